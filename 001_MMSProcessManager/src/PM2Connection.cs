/*
 * Holds a single lazily created connection state for the process, starting Offline with monitoring
 * enabled. PM2Instance copies State into its own state when it is built, and both properties can
 * be set by any caller.
 */
namespace MMSProcessManager
{
    //keep connection state variables
    public class PM2Connection
    {
        private static PM2Connection _instance;

        public ServerState State { get; set; }
        public bool ShouldMonitorState { get; set; }

        private PM2Connection()
        {
            ShouldMonitorState = true;
            State = ServerState.Offline;
        }

        public static PM2Connection Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PM2Connection();
                }
                return _instance;
            }
        }
    }
}
