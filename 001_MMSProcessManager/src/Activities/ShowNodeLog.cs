/*
 * Execute performs no action and returns true.
 */
namespace MMSProcessManager.Activities
{
    class ShowNodeLog : BaseExecuteExternalProcessActivity
    {
        internal override bool Execute()
        {
            return true;
        }
    }
}
