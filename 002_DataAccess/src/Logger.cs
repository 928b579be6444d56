/*
 * Forwards log messages unchanged to the POS core LogHelper.
 */
using RetailHero.POS.Core.Shared.Helpers.Log;

namespace VeldaNor
{
    public static class Logger
    {
        public static void Log(string message)
        {
            LogHelper.Write(message);
        }
    }
}
