/*
 * Hosts a WPF WebView2 window on the special order page of the server whose base URL is read from
 * the database. The POS session key is passed as a token query parameter, first Base64-encoded and
 * then URL-escaped. After each navigation, the page's "token" cookie replaces the token when one
 * is present. A wait cursor covers the first load until a navigation completes. Escape closes the
 * window and F5 reloads it.
 */
using VeldaNor.Properties;
using Microsoft.Web.WebView2.Core;
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.Views;
using CookieHelpers;
using System;
using System.Text;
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
            InitializeComponent();
            _transaction = transaction;
            // This fills the static server URL that GetSpecialOrderWorkFlowURL reads, so it has to
            // run before Source is set.
            ExtendedPropertyHandler.SetModernSuiteServerUrl();
            headerEncodedAuthToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(posMainWindow.SessionKey));
            specialOrderWorkFlowURL = "specialorder";
            webView.NavigationCompleted += OnNavigationCompleted;
            webView.SourceChanged += OnSourceChanged;
            webView.ContentLoading += OnContentLoading;
            KeyDown += OnKeyDown;
            webView.Source = GetSpecialOrderWorkFlowURL();
        }

        private async void OnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            Cursor = null;
            headerEncodedAuthToken = CookieHelper.ExtractCookieValue(await webView.CoreWebView2.CookieManager.GetCookiesAsync(webView.Source.AbsoluteUri)) ?? headerEncodedAuthToken;
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
            Title = webView.Source.GetLeftPart(UriPartial.Path);
        }

        private void OnContentLoading(object sender, EventArgs e)
        {
            if (!isSplashInitialized)
            {
                Cursor = System.Windows.Input.Cursors.Wait;
                isSplashInitialized = true;
            }
        }

        private Uri GetSpecialOrderWorkFlowURL()
        {
            // The relative page is resolved against the base by Uri rules. When the base path ends
            // in a slash the page is appended, so /app/ becomes /app/specialorder. Without the
            // slash the last segment is replaced, so /app becomes /specialorder.
            return new Uri(new Uri(ExtendedPropertyHandler.ModernSuiteServerUrl), specialOrderWorkFlowURL + "?token=" + Uri.EscapeDataString(headerEncodedAuthToken));
        }



        private async void OnKeyDown(object sender, RoutedEventArgs e)
        {
            switch (((System.Windows.Input.KeyEventArgs)e).Key)
            {
                case System.Windows.Input.Key.Escape:
                    Close();
                    break;
                case System.Windows.Input.Key.F5:
                    // This waits for the browser core to exist, because CoreWebView2 is null until
                    // initialization finishes.
                    await webView.EnsureCoreWebView2Async();
                    webView.CoreWebView2.Reload();
                    break;
            }
        }
    }
}
