/*
 * Runs pm2 save in a hidden window, discarding its output, and always returns true.
 */
namespace MMSProcessManager.Activities
{
    class SaveServer : BaseExecuteExternalProcessActivity
    {
        internal override bool Execute()
        {
            ExecuteExternalProcessNoShell(BuildPm2Command("/C", "save"));          
            return true;
        }
    }
}
