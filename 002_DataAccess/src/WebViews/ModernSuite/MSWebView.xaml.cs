/*
 * Hosts a WPF WebView2 window that opens the server URL read from the database. The POS session
 * key is passed as a token query parameter, first Base64-encoded and then URL-escaped. After each
 * navigation, the page's "token" cookie replaces the token when one exists. A wait cursor shows
 * from the first content load until a navigation completes. Escape closes the window and F5
 * reloads the page.
 */
using VeldaNor.WebViews.SpecialOrderWorkflow;
using Microsoft.Web.WebView2.Core;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Contracts.Views;
using CookieHelpers;
using System;
using System.Text;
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
            InitializeComponent();
            _transaction = transaction;
            // This has to run before ModernSuiteServerUrl is read below, because only this
            // database query fills that static value.
            ExtendedPropertyHandler.SetModernSuiteServerUrl();
            headerEncodedAuthToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(posMainWindow.SessionKey));
            PridaLinLauncherURL = ExtendedPropertyHandler.ModernSuiteServerUrl;
            webView.NavigationCompleted += OnNavigationCompleted;
            webView.SourceChanged += OnSourceChanged;
            webView.ContentLoading += OnContentLoading;
            KeyDown += OnKeyDown;
            // Setting Source starts the first navigation, so it comes after the handlers are
            // attached and none of its events are missed.
            webView.Source = new Uri(PridaLinLauncherURL + "?token=" + Uri.EscapeDataString(headerEncodedAuthToken));
        }

        private async void OnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            Cursor = null;
            // When the cookie is absent, ExtractCookieValue returns null and the previous token is
            // kept.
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

        private async void OnKeyDown(object sender, RoutedEventArgs e)
        {
            switch (((System.Windows.Input.KeyEventArgs)e).Key)
            {
                case System.Windows.Input.Key.Escape:
                    Close();
                    break;
                case System.Windows.Input.Key.F5:
                    await webView.EnsureCoreWebView2Async();
                    webView.CoreWebView2.Reload();
                    break;
            }
        }
    }
}
