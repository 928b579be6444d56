/*
 * Returns the value of the first cookie named "token" from a WebView2 cookie list, or null when
 * there is no such cookie.
 */
using Microsoft.Web.WebView2.Core;
using VeldaNor.DataAccess.ExtendedPropertyRepository;
using RetailHero.POS.Core.Shared.Contracts.Models;

using System.Collections.Generic;
using System.Linq;

namespace CookieHelpers
{
    internal static class CookieHelper
    {
		
        public static string ExtractCookieValue(List<CoreWebView2Cookie> cookies)
        {
            return cookies.Where(cookie => cookie.Name == "token").Select(cookie => cookie.Value).FirstOrDefault();
        }
    }
}
