/*
 * Decides whether a pm2 instance is online by running pm2 show in a hidden window and searching
 * its captured output.
 */
using System.Text.RegularExpressions;


namespace MMSProcessManager.Activities
{
    //responsible for checking if pm2 instance is running
    class QueryServerConnection : BaseExecuteExternalProcessActivity
    {
        string InstanceName;
        internal override bool Execute()
        {

            // Matches a table row where "status" is followed, across │ separators and whitespace,
            // by "online"; the output is read as UTF-8 so │ can match, and any other status yields
            // false.
            string serverOnlineRegexPattern = "status\\s*│\\s*(online)(?=\\s*│)";
            string pm2CommandOutput = ExecuteExternalProcessNoShell(BuildPm2CommandWithInstanceName("/C",
                "show", InstanceName));

            Match match =  Regex.Match(pm2CommandOutput,serverOnlineRegexPattern,RegexOptions.IgnoreCase);
            return match.Success;
        }

        public QueryServerConnection(string instanceName) => InstanceName = instanceName;
    }
}
