/*
 * Opens a visible command window, kept open by /K, showing pm2's details for the named instance;
 * Execute returns true without checking the outcome.
 */
namespace MMSProcessManager.Activities
{
    class ShowServerProcess : BaseExecuteExternalProcessActivity
    {
        private string InstanceName {get; set;}
        internal override bool Execute()
        {
            ExecuteExternalProcess(BuildPm2CommandWithInstanceName("/K"
                , "show", InstanceName));

            return true;
        }

        public ShowServerProcess(string instanceName) => InstanceName = instanceName;
    }
}
