using MMSProcessManager.Activities;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MMSProcessManager
{
    //pm2 instance object holding UI and activities class
    public class PM2Instance
    {
        /// <summary>
        /// Milliseconds, so each instance is checked every 20 s. Until the first tick the menu
        /// shows "Checking status...".
        /// </summary>
        private const int timerInterval = 20000;
        private MMSTrayView mmsTrayView;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, which the menu updates in the tick
        /// handler rely on.
        /// </summary>
        readonly private Timer timerCheckState = new Timer();
        /// <summary>
        /// Starts from the shared PM2Connection state. If that is already Online, the first Online
        /// check does not increase the tray count.
        /// </summary>
        private ServerState ConnectionState;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restartToolStripMenuItem;
        private ToolStripMenuItem showProcessToolStripMenuItem;
        private ToolStripMenuItem monitorToolStripMenuItem;
        private ToolStripMenuItem logsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem openBrowserToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem stopToolStripMenuItem;

        public string Name { get; set; }
        public int Port { get; set; }
        public string StoreServiceName { get; set; }
        public ToolStripItem[] ActionItems { get; set; }

        /// <summary>
        /// call the appopriate activity to restart a server and update the UI accordingly 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event handler args</param>
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread until the check finishes. Task.Run keeps the awaited
            // continuation off the UI thread, which .Result would otherwise deadlock.
            new Activities.RestartServer(Name, StoreServiceName).Execute();

            //save currently running instances
            Task<bool> connectionFlag = Task.Run(async () => await CheckServerConnection());
            if (connectionFlag.Result)
            {
                // Saving happens only when the instance answers after the restart.
                new SaveServer().Execute();
            }
        }

        /// <summary>
        /// call the appopriate activity to show the current process from its command line process manager 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event handler args</param>
        private void showProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Activities.ShowServerProcess(Name).Execute();
        }

        /// <summary>
        /// call the appopriate activity to monitor the process from its command line process manager 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event handler args</param>
        private void monitorProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new MonitorServerProcess(Name).Execute();
        }

        /// <summary>
        /// call the appopriate activity to show the logs from its command line process manager 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event handler args</param>
        private void logsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ShowPM2Log(Name).Execute();
        }

        /// <summary>
        /// call the appopriate activity to open the browser with server url
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event handler args</param>
        private void openBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new LaunchAppBrowser(Port).Execute();
        }

        /// <summary>
        /// call the appopriate activity to stop the server instance
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event handler args</param>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new StopServer(Name).Execute();
        }

        /// <summary>
        /// check the connection state when the timer tick event fires
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void timerCheckState_Tick(object sender, EventArgs e)
        {
            // Ticks do not wait for each other, so a query slower than the interval lets checks
            // overlap. This async void handler lets an exception surface on the UI thread.
            await CheckServerConnection();
            // Runs after the await on the UI thread, so the menu reflects the state just stored.
            UpdateServerStatus();
        }

        /// <summary>
        /// start the timer to check the instance process connection state
        /// </summary>
        public void PM2Instance_Load()
        {
            // Setting Enabled and calling Start have the same effect; either is enough.
            timerCheckState.Interval = timerInterval;
            timerCheckState.Enabled = true;
            timerCheckState.Start();
        }

        private async Task<bool> CheckServerConnection() //User of the Task/await pattern
        {
            // The query blocks on an external command, so it runs on the thread pool.
            bool currentConnectionState = await Task.Run(() => QueryConnection());
            SetConnectionState(currentConnectionState);
            return currentConnectionState;
        }


        /// <summary>
        /// set the current connection state
        /// </summary>
        /// <param name="currentConnectionState">bool</param>
        private void SetConnectionState( bool currentConnectionState)
        {
            // The tray count changes only on transitions. Offline to Online adds 1, Online to
            // Offline subtracts 1, and a repeated state changes nothing.
            ServerState previousConnectionState = ConnectionState; 
            ConnectionState = currentConnectionState ? ServerState.Online : ServerState.Offline;

            if (previousConnectionState != ServerState.Online && ConnectionState == ServerState.Online)
            {
                mmsTrayView.IncreaseNumberOfOnlineStores();
                // Both branches cannot apply to the same change, so it stops here.
                return;
            }

            if (previousConnectionState == ServerState.Online && ConnectionState != ServerState.Online)
            {
                mmsTrayView.DecreaseNumberOfOnlineStores();
            }
        }
        /// <summary>
        /// update the server status icon based on the server isntance connection state
        /// </summary>
        private void UpdateServerStatus()
        {
            string serverOnlineText = "Server Running...";
            string serverOfflIneText = "Server Offline";

            statusToolStripMenuItem.Text = ConnectionState == ServerState.Online ? serverOnlineText : serverOfflIneText;
            if (ConnectionState != ServerState.Online)
            {
                //update status icon and disable action button based on server status
                statusToolStripMenuItem.ForeColor = Color.Red;
                // Restart is offered only while offline, and Stop only while online.
                restartToolStripMenuItem.Enabled = true;
                stopToolStripMenuItem.Enabled = false;
            }
            else
            {
               //update status icon and disable action button based on server status
               statusToolStripMenuItem.ForeColor = Color.Green;
               restartToolStripMenuItem.Enabled = false;
               stopToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// instance of pm2 instance with properties for display and action buttton event linking
        /// </summary>
        /// <param name="name"></param>
        /// <param name="port"></param>
        public PM2Instance(string name, int port, MMSTrayView mmsTrayView)
        {
            this.mmsTrayView = mmsTrayView;

            // initiatte status item
            this.statusToolStripMenuItem = new ToolStripMenuItem();
            this.statusToolStripMenuItem.AutoSize = false;
            this.statusToolStripMenuItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusToolStripMenuItem.ForeColor = Color.Green;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new Size(160, 22);
            this.statusToolStripMenuItem.Text = "Checking status...";

            // initiate seperators items
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(208, 6);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(208, 6);
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(208, 6);

            // initiate restart action items
            this.restartToolStripMenuItem = new ToolStripMenuItem();
            // Restart stays disabled until the first status update decides.
            this.restartToolStripMenuItem.Enabled = false;
            this.restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            this.restartToolStripMenuItem.Size = new Size(211, 28);
            this.restartToolStripMenuItem.Text = "Restart " + name;
            this.restartToolStripMenuItem.Click += new EventHandler(this.restartToolStripMenuItem_Click);

            // initiate showProcessToolStripMenuItem action items
            this.showProcessToolStripMenuItem = new ToolStripMenuItem();
            this.showProcessToolStripMenuItem.Name = "showProcessToolStripMenuItem";
            this.showProcessToolStripMenuItem.Size = new Size(211, 28);
            this.showProcessToolStripMenuItem.Text = "Show Process";
            this.showProcessToolStripMenuItem.Click += new EventHandler(this.showProcessToolStripMenuItem_Click);

            // initiate monitor Process action items
            this.monitorToolStripMenuItem = new ToolStripMenuItem();
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Size = new Size(211, 28);
            this.monitorToolStripMenuItem.Text = "Monitor Process";
            this.monitorToolStripMenuItem.Click += new EventHandler(this.monitorProcessToolStripMenuItem_Click);

            // initiate logs action items
            this.logsToolStripMenuItem = new ToolStripMenuItem();
            this.logsToolStripMenuItem.Name = "logsToolStripMenuItem";
            this.logsToolStripMenuItem.Size = new Size(211, 28);
            this.logsToolStripMenuItem.Text = "Show Logs";
            this.logsToolStripMenuItem.Click += new EventHandler(this.logsToolStripMenuItem_Click);


            // initiate open browser action items
            this.openBrowserToolStripMenuItem = new ToolStripMenuItem();
            this.openBrowserToolStripMenuItem.Name = "openBrowserToolStripMenuItem";
            this.openBrowserToolStripMenuItem.Size = new Size(211, 28);
            this.openBrowserToolStripMenuItem.Text = "Open MS Browser";
            this.openBrowserToolStripMenuItem.Click += new EventHandler(this.openBrowserToolStripMenuItem_Click);

            // initiate stop action items
            this.stopToolStripMenuItem = new ToolStripMenuItem();
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new Size(211, 28);
            this.stopToolStripMenuItem.Text = "Stop " + name;
            this.stopToolStripMenuItem.Click += new EventHandler(this.stopToolStripMenuItem_Click);

            //check to see if it store environment or pos installer
            bool isStoreEnvironment = ActivityHelper.IsStoreEnvironment();

            Name = name;
            Port = port;
            ConnectionState = PM2Connection.Instance.State;
            StoreServiceName = isStoreEnvironment ? "MS Startup Service - " + name : "MS Central Startup Service";
            // This array order is the order of the instance's submenu.
            ActionItems = new ToolStripItem[]{ this.statusToolStripMenuItem, 
            this.toolStripSeparator1 , this.restartToolStripMenuItem, this.showProcessToolStripMenuItem,
            this.monitorToolStripMenuItem, this.logsToolStripMenuItem, this.toolStripSeparator2,
            this.openBrowserToolStripMenuItem, this.toolStripSeparator3, this.stopToolStripMenuItem};


            // The handler is attached here, but ticks begin only when PM2Instance_Load starts the
            // timer.
            timerCheckState.Tick += new EventHandler(timerCheckState_Tick);
        }

        /// <summary>
        /// build and execute appopriate activity to see if pm2 instance is running
        /// </summary>
        /// <returns></returns>
        private bool QueryConnection()
        {
            // Runs on a thread-pool thread via CheckServerConnection, never on the UI thread.
            return new Activities.QueryServerConnection(Name).Execute();
        }

    }
}
