using VeldaNor.WebViews.SpecialOrderWorkflow;
using Microsoft.Web.WebView2.Core;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Web.WebView2.Wpf;
using VeldaNor.DataAccess;

namespace VeldaNor.WebViews.ModernSuite
{
    public partial class MSWebView : Window
    {
        private ITransaction _transaction;
        private string headerEncodedAuthToken;
        private readonly string PridaLinLauncherURL;
        private bool isSplashInitialized = false;
        public MSWebView(ITransaction transaction, IPOSMainWindow posMainWindow)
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

        private async void OnKeyDown(object sender, RoutedEventArgs e)
        {
         
        }
    }
}
