/*
 * Restarts a server in two steps: a hidden pm2 delete of the instance, whose output is ignored,
 * then a restart of the Windows service named at construction. The service restart runs on a
 * background task while a status window is shown and the UI keeps handling messages. Any failure,
 * including a missing service, is shown in a message box and returns false, and the status window
 * is closed in every case. Both steps are virtual, so a subclass can replace either.
 */
using MMSProcessManager.Views;
using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MMSProcessManager.Activities
{
    class RestartServer : BaseExecuteExternalProcessActivity
    {
        /// <summary>
        /// Both timeouts are seconds, used as TimeSpan(0, 0, n).
        /// </summary>
        private const int stopWaitTimeOut = 10;
        private const int startWaitTimeOut = 20;

        private string instanceName;
        private string serviceName;
  
        internal override bool Execute()
        {
            // The delete result is discarded, so Execute's result depends only on the service
            // restart.
            DeletePM2ServerProcess();
            return StartPM2ServerProcess();
        }

        protected virtual string DeletePM2ServerProcess()
        {
            return ExecuteExternalProcessNoShell(BuildPm2CommandWithInstanceName("/C", "delete", instanceName));
        }

        protected virtual bool StartPM2ServerProcess()
        {
            MMSServiceStatusView mssStatusView = null;

            try
            {
               // The blocking ServiceController waits run on this task so the UI thread is not
               // frozen for up to 30 seconds.
               var mssRestartTask = Task.Run(() =>
               {
                 RestartLocalMMSService();
               });
               mssStatusView = new MMSServiceStatusView("Starting " + instanceName + "MS Application Service");
               mssStatusView.Show();
               // An exception thrown on the task is rethrown here and handled by the catch below.
               WaitKeepingUIResponsive(mssRestartTask);
               return true;
            }
            catch (Exception ex) 
            {
                MessageBox.Show("Error starting up MS service! Check the event viewer log for detailed error info." + Environment.NewLine + ex.Message, "MS service StartUp", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            { 
              // The view is null when the failure happened before it was created.
              if(mssStatusView!= null)
                mssStatusView.Close();
            }
        }

        private void RestartLocalMMSService()
        {
            var i = 0;
            var isFound = false;
            var  services = ServiceController.GetServices();
            ServiceController controlledService = null;

            // Linear search, case-insensitive under the current culture, stopping at the first
            // matching service name.
            while (!isFound && i < services.Length)
            {
                if (!services[i].ServiceName.Equals(serviceName, StringComparison.CurrentCultureIgnoreCase))
                {
                    i++;
                    continue;
                }

                isFound = true;
                controlledService = services[i];
            }

            // Restart the service if we have found it

            if (controlledService != null)
            {
                // Ensure we have the latest info about our service
                controlledService.Refresh();

                // Stop it if it's already running
                if (controlledService.Status == ServiceControllerStatus.Running)
                {
                    // Only a Running service is stopped; a service in another pending state is
                    // not, and the wait below then times out.
                    controlledService.Stop();
                }

                // WaitForStatus throws a timeout exception if the service is not Stopped within 10
                // seconds.
                controlledService.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, stopWaitTimeOut));

                controlledService.Start();
                // Same here with 20 seconds for reaching Running.
                controlledService.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0,0,startWaitTimeOut));
            }
            else
            {
                // Thrown on the background task, this reaches the message box through
                // WaitKeepingUIResponsive.
                throw new InvalidOperationException("The service " + serviceName + " is not installed.");
            }
        }

        public RestartServer(string instanceName, string serviceName)
        {
            this.instanceName = instanceName;
            this.serviceName = serviceName;
        }
    }
}
