/*
 * Runs the tray icon of the process manager. The constructor reads the configured pm2 instances
 * once, builds one submenu per instance from its action items, calls PM2Instance_Load on each,
 * then adds Stop All and Exit entries and shows the icon. A counter of online servers, raised and
 * lowered only through the two public methods, feeds UpdateTrayStatus, which rewrites the tooltip
 * and icon after every change. Exit ends the message loop through ExitThread, and the
 * ExitThreadCore override hides and disposes the icon before the base class stops the loop.
 */
using MMSProcessManager.Activities;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MMSProcessManager
{
    //tray view holding a menu for each pm2 instance and the count of running servers
    public class MMSTrayView : ApplicationContext
    {
        private int numberOfOnlineStores;
        private readonly NotifyIcon notifyIcon = new NotifyIcon();
        internal readonly ContextMenuStrip trayContextMenu = new ContextMenuStrip();
        private readonly List<PM2Instance> pm2Instances;

        public MMSTrayView()
        {
            // The list is read only here, so its Count is the fixed total in the status text for
            // the whole run.
            pm2Instances = ActivityHelper.GetPM2InstancesConfig(this);
            foreach (PM2Instance pm2Instance in pm2Instances)
            {
                var instanceMenuItem = new ToolStripMenuItem(pm2Instance.Name);
                instanceMenuItem.DropDownItems.AddRange(pm2Instance.ActionItems);
                trayContextMenu.Items.Add(instanceMenuItem);
                pm2Instance.PM2Instance_Load();
            }

            trayContextMenu.Items.Add(new ToolStripSeparator());
            // Each click builds a new StopServer for the name "all", so this entry is not tied to
            // any single listed instance.
            trayContextMenu.Items.Add("Stop All", null, (sender, e) => new StopServer("all").Execute());
            trayContextMenu.Items.Add("Exit", null, (sender, e) => ExitThread());
            notifyIcon.ContextMenuStrip = trayContextMenu;
            notifyIcon.Visible = true;
            // Sets the status once after all loads, so the tooltip is filled even if no instance
            // ever reports coming online.
            UpdateTrayStatus();
        }

        /// <summary>
        /// a server instance came online
        /// </summary>
        public void IncreaseNumberOfOnlineStores()
        {
            numberOfOnlineStores++;
            UpdateTrayStatus();
        }

        /// <summary>
        /// a server instance went offline
        /// </summary>
        public void DecreaseNumberOfOnlineStores()
        {
            numberOfOnlineStores--;
            UpdateTrayStatus();
        }

        /// <summary>
        /// show the count of running servers on the tray text and icon
        /// </summary>
        private void UpdateTrayStatus()
        {
            // With 2 of 3 instances online the text reads "2 of 3 MS servers running" with the
            // Information icon; with 0 the Warning icon is shown.
            notifyIcon.Text = numberOfOnlineStores + " of " + pm2Instances.Count + " MS servers running";
            notifyIcon.Icon = numberOfOnlineStores > 0 ? SystemIcons.Information : SystemIcons.Warning;
        }

        protected override void ExitThreadCore()
        {
            // Hiding and disposing the icon before base.ExitThreadCore takes it out of the
            // notification area at once, before the message loop started by Application.Run ends.
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
            base.ExitThreadCore();
        }
    }
}
