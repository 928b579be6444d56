/*
 * Drives the tray program against pm2, run as "cmd.exe /C pm2". Each pm2 test writes
 * Ecosystem.json beside the test binaries, starts its apps, checks the tray menu or a server
 * action, and deletes the apps in finally so later tests start clean. Apps run ms-server.js with a
 * name and port in their environment, and QueryServerConnection tells whether a named server
 * answers. Windows opened by the code under test are found through Application.OpenForms, from a
 * background thread or an Application.Idle handler, because the actions block while those windows
 * are shown.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MMSProcessManager;
using MMSProcessManager.Activities;
using MMSProcessManager.Views;
using Xunit;

namespace ModernSuite.Tests
{
    // The tray program against real pm2, through the cmd.exe stand-in on PATH (see README).
    public class TrayTests
    {
        /// <summary>
        /// Every test overwrites this one file.
        /// </summary>
        private static readonly string EcosystemFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ecosystem.json");

        private static void WriteEcosystem(string apps) => File.WriteAllText(EcosystemFile, "{ \"apps\": [" + apps + "] }");

        /// <summary>
        /// One app entry: the script is the repository's ms-server.js, and the name and port are
        /// passed as MSC_SERVER_NAME and MSC_SERVER_PORT.
        /// </summary>
        private static string App(string name, int port)
        {
            string server = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/ms-server.js"));
            return "{ \"name\": \"" + name + "\", \"script\": \"" + server + "\", \"env\": { \"MSC_SERVER_NAME\": \"" + name + "\", \"MSC_SERVER_PORT\": " + port + " } }";
        }

        private static void RunPm2(string command)
        {
            // Waiting for exit means the apps are started or deleted before the test goes on.
            var process = Process.Start(new ProcessStartInfo("cmd.exe", "/C pm2 " + command) { UseShellExecute = false });
            process.WaitForExit();
        }

        // Application.OpenForms is shared with the other tests' threads, which may change it while it is read: null then
        private static Form FindOpenForm(Func<Form, bool> match)
        {
            try
            {
                return Application.OpenForms.Cast<Form>().FirstOrDefault(match);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        [Fact]
        public void TrayMenuShowsAndStopsTheCentralServer()
        {
            WriteEcosystem(App("TestCentral", 4450));
            RunPm2("start \"" + EcosystemFile + "\"");
            try
            {
                var trayView = new MMSTrayView();
                var items = trayView.trayContextMenu.Items.Cast<ToolStripItem>().ToList();
                // One submenu for the one app, then the separator with empty text, Stop All and
                // Exit.
                Assert.Equal(new[] { "TestCentral", "", "Stop All", "Exit" }, items.Select(item => item.Text));
                var actions = ((ToolStripMenuItem)items[0]).DropDownItems.Cast<ToolStripItem>().ToList();
                // Each instance submenu holds ten action items.
                Assert.Equal(10, actions.Count);
                Assert.True(new QueryServerConnection("TestCentral").Execute());

                // Clicking the instance's Stop item stops its server, so the connection query then
                // fails.
                actions.Single(item => item.Text == "Stop TestCentral").PerformClick();
                Assert.False(new QueryServerConnection("TestCentral").Execute());
                // ExitThread runs the ExitThreadCore override, which removes the tray icon.
                trayView.ExitThread();
            }
            finally
            {
                RunPm2("delete TestCentral");
            }
        }

        [Fact]
        public void StopAllStopsEveryServerOfTheEcosystem()
        {
            // with many apps, pm2's process list outgrows the output pipe
            WriteEcosystem(App("TestNorth", 4451) + ", " + App("TestSouth", 4452) + string.Concat(Enumerable.Range(0, 300)
                .Select(store => ", { \"name\": \"TestIdle" + store + "\", \"script\": \"/bin/true\", \"interpreter\": \"none\", \"autorestart\": false }")));
            RunPm2("start \"" + EcosystemFile + "\"");
            try
            {
                Assert.True(new QueryServerConnection("TestSouth").Execute());
                var trayView = new MMSTrayView();
                var stopAll = trayView.trayContextMenu.Items.Cast<ToolStripItem>().Single(item => item.Text == "Stop All");
                // The click runs on a background thread so this thread can look for the status
                // window, and a hung click cannot keep the test process alive.
                var click = new Thread(stopAll.PerformClick) { IsBackground = true };
                click.Start();
                Form statusView = null;
                // Polls until the status window has a handle or the click ends without one.
                while (statusView == null && click.IsAlive)
                {
                    statusView = FindOpenForm(form => form is MMSServiceStatusView && form.IsHandleCreated);
                }

                // the status window answers while the servers stop
                IAsyncResult answer = statusView.BeginInvoke(new Func<bool>(() => statusView.Visible));
                Assert.True(answer.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(30)) && (bool)statusView.EndInvoke(answer));
                // The whole stop must finish within a minute, even with 300 idle apps in the list.
                Assert.True(click.Join(TimeSpan.FromMinutes(1)));
                Assert.False(new QueryServerConnection("TestNorth").Execute());
                Assert.False(new QueryServerConnection("TestSouth").Execute());
                trayView.ExitThread();
            }
            finally
            {
                // Deleting by the file removes every app in it, the idle ones too.
                RunPm2("delete \"" + EcosystemFile + "\"");
            }
        }

        [Fact]
        public void RestartThatFailsShowsWhyAndReportsFailure()
        {
            // Mono does not implement ServiceController on Linux
            string shown = null;
            EventHandler closeErrorBox = null;
            // The error box runs its own message loop inside Execute, so this Idle handler finds
            // it there; its text is read from Mono's private msgbox_text field, then closing it
            // lets Execute return.
            closeErrorBox = (sender, e) =>
            {
                Form errorBox = FindOpenForm(form => form.Text == "MS service StartUp");
                if (errorBox != null)
                {
                    Application.Idle -= closeErrorBox;
                    shown = (string)errorBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(errorBox);
                    errorBox.Close();
                }
            };
            Application.Idle += closeErrorBox;
            // A failing start makes RestartServer return false.
            Assert.False(new RestartServer("TestGone", "MS Startup Service - TestGone").Execute());
            // The shown text ends with a new line and the caught exception's message.
            Assert.EndsWith(Environment.NewLine + new NotImplementedException().Message, shown);
        }

        [Fact]
        public void StoreEnvironmentReadsEachAppWithDefaults()
        {
            // the store environment is told by the program's folder name
            string storeFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Modern Mobile Suite For RMH");
            Directory.CreateDirectory(storeFolder);
            string program = Path.Combine(storeFolder, "MMSProcessManager.exe");
            // The assembly is copied into a folder with that name, so the loaded copy's location
            // carries it.
            File.Copy(typeof(MMSTrayView).Assembly.Location, program);
            // The second app has an empty env, so it must get default values.
            WriteEcosystem("{ \"env\": { \"MS_SERVER_NAME\": \"North\", \"MS_SERVER_PORT\": 4460 } }, { \"env\": { } }");

            // LoadFile loads the copy as a separate assembly whose types differ from the
            // referenced ones, so it is reached by reflection.
            Type helper = Assembly.LoadFile(program).GetType("MMSProcessManager.Activities.ActivityHelper");
            // The method is not public; null goes in for the tray view, and each instance is
            // turned into "Name:Port:StoreServiceName".
            var instances = ((IEnumerable)helper.GetMethod("GetPM2InstancesConfig", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null }))
                .Cast<object>().Select(instance => string.Join(":", new[] { "Name", "Port", "StoreServiceName" }.Select(name => instance.GetType().GetProperty(name).GetValue(instance))));

            // The first app keeps its env values; the second, with an empty env, gets Store2 and
            // port 4442, and in both cases the service name is the prefix plus the name.
            Assert.Equal(new[] { "North:4460:MS Startup Service - North", "Store2:4442:MS Startup Service - Store2" }, instances);
        }
    }
}
