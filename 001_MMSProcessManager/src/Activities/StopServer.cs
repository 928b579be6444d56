/*
 * Stops one pm2 instance, or, for the name "all", passes the ecosystem file path to pm2 stop
 * instead of an instance name. The stop runs on a background task while a status window is shown
 * and the UI keeps handling messages. Only exceptions count as failure: they are shown in a
 * message box and make Execute return false, while pm2's output is not inspected.
 */
using MMSProcessManager.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MMSProcessManager.Activities
{
    class StopServer : BaseExecuteExternalProcessActivity
    {
        private string InstanceName { get; set; }

        internal override bool Execute()
        {
            MMSServiceStatusView mssStatusView = null;

            try
            {
                var mssStopTask = Task.Run(() =>
                {
                    // The comparison is exact and case-sensitive, so "All" is treated as an
                    // instance name.
                    if (InstanceName == "all")
                    {
                        // BuildPm2Command strips quotes from the path and wraps it in quotes, so
                        // spaces in the path stay one argument.
                        ExecuteExternalProcessNoShell(BuildPm2CommandWithInstanceName("/C", "stop",
                                                      ActivityHelper.GetPm2EcosystemFilePath()));

                    }
                    else
                    {                    
                        ExecuteExternalProcessNoShell(BuildPm2CommandWithInstanceName("/C", "stop",
                                                      InstanceName));
                    }
                });
                mssStatusView = new MMSServiceStatusView("Stopping MS Application Service");
                mssStatusView.Show();
                WaitKeepingUIResponsive(mssStopTask);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error stop MS service! Check the event viewer log for detailed error info." + Environment.NewLine + ex.Message, "Stop MS Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (mssStatusView != null)
                    mssStatusView.Close();
            }

            return true;
        }

        public StopServer(string storeName) => InstanceName = storeName;
    }
}
