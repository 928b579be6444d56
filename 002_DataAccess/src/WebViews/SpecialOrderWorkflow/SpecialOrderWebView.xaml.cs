using VeldaNor.Properties;
using Microsoft.Web.WebView2.Core;
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.Views;
using System;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Web.WebView2.Wpf;
using VeldaNor.DataAccess;

namespace VeldaNor.WebViews.SpecialOrderWorkflow
{
    public partial class SpecialOrderWebView : Window
    {
        private ITransaction _transaction;
        private string headerEncodedAuthToken;
        private readonly string specialOrderWorkFlowURL;
        private readonly string secureConn;
        private readonly string pwd;
        private bool isSplashInitialized = false;
        public SpecialOrderWebView(ITransaction transaction, IPOSMainWindow posMainWindow)
        {
           
        }

        private async void OnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
           
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
           
        }

        private void OnContentLoading(object sender, EventArgs e)
        {
           
        }

        private Uri GetSpecialOrderWorkFlowURL()
        {
            return null;
        }



        private async void OnKeyDown(object sender, RoutedEventArgs e)
        {
          
        }
    }
}
