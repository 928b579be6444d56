/*
 * Opens a visible command window, kept open by /K, running pm2 monit for the named instance;
 * Execute always returns true.
 */
namespace MMSProcessManager.Activities
{
    class MonitorServerProcess : BaseExecuteExternalProcessActivity
    {
        private string InstanceName {get;set;}
        internal override bool Execute()
        {
            ExecuteExternalProcess(BuildPm2CommandWithInstanceName("/K", "monit", InstanceName));
            return true;
        }

        public MonitorServerProcess(string instanceName) => InstanceName = instanceName;
    }
}
