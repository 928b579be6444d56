namespace MMSProcessManager
{
    //connection state of a pm2 server instance
    public enum ServerState
    {
        /// <summary>
        /// Offline is the default value, so an unset state reads as Offline.
        /// </summary>
        Offline,
        Online
    }
}
