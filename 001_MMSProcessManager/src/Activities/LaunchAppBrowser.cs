using System;


namespace MMSProcessManager.Activities
{
    class LaunchAppBrowser : BaseExecuteExternalProcessActivity
    {
        private int ServerPort;
        internal override bool Execute()
        {
            try
            {
                // Any exception here is discarded, so Execute returns true whether or not the
                // browser opened.
                RunBrowserProcess("/C" + " start https://localhost:" + ServerPort.ToString());
            }
            catch(Exception) { }
            return true;
        }

        public LaunchAppBrowser(int storePort)
        {
            ServerPort = storePort;
        }
    }
}
