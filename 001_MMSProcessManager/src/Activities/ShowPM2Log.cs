namespace MMSProcessManager.Activities
{
    class ShowPM2Log : BaseExecuteExternalProcessActivity
    {
        protected string InstanceName { get; set; }

        internal override bool Execute()
        {
            // Shows the last 50 log lines for this instance.
            ExecuteExternalProcess(BuildPm2CommandWithInstanceNameWithOption("/K",
                "logs", InstanceName, Pm2OptionWithParamater("--lines", 50)));
            return true;
        }

        public ShowPM2Log(string instanceName) => InstanceName = instanceName;
    }
}
