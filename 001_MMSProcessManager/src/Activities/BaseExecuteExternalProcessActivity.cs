using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MMSProcessManager.Activities
{
    //base activity responsible executing external process windows command prompt
    abstract class BaseExecuteExternalProcessActivity
    {
        /// <summary>
        /// Every process is started through the command prompt, so each argument string must begin
        /// with a cmd switch, which callers supply as commandPromptOption (for example "/C").
        /// </summary>
        private const string shellCommand = "cmd.exe";

        /// <summary>
        /// execute the activity
        /// </summary>
        /// <returns></returns>
        abstract internal bool Execute();

        /// <summary>
        /// build and execute command to execute external process in back ground and return output
        /// </summary>
        /// <param name="pm2Command">command passed to windows command prompt</param>
        /// <returns>pm2 command prompt output</returns>
        protected string ExecuteExternalProcessNoShell(string pm2Command)
        {
            Process process = new Process();
            process.StartInfo.FileName = shellCommand;
            process.StartInfo.Arguments = pm2Command;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.RedirectStandardOutput = true;
            // Redirecting standard output or error requires UseShellExecute to be false; with it
            // true, Start throws.
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            // Standard error is drained asynchronously so a full error pipe cannot stall the child
            // while standard output is read; its text is not part of the returned output.
            process.BeginErrorReadLine();
            // Standard output is decoded as UTF-8 from the raw stream, whatever
            // StandardOutputEncoding would choose.
            StreamReader reader = new StreamReader(process.StandardOutput.BaseStream, Encoding.UTF8);
            // Reading to the end before WaitForExit keeps the child from blocking on a full output
            // pipe. This call blocks until the command exits, which is why callers run it inside
            // Task.Run.
            string output = reader.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        /// <summary>
        /// build and execute command windows command prompt
        /// </summary>
        /// <param name="pm2Command">pm2 command</param>
        protected void ExecuteExternalProcess(string pm2Comand)
        {
            ExecuteExternalProcess(pm2Comand, string.Empty);
        }

        /// <summary>
        /// build and execute command windows command prompt
        /// </summary>
        /// <param name="pm2Command">pm2 command</param>
        /// <param name="executePath">execute path</param>
        protected void ExecuteExternalProcess(string pm2Comand, string executePath)
        {
            // Shell execution opens a visible console, captures no output and returns as soon as
            // the process starts, without waiting for it.
            Process process = new Process();         
            process.StartInfo.FileName = shellCommand;
            process.StartInfo.Arguments = pm2Comand;
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            // Null, empty or whitespace keeps the default working directory.
            if (!string.IsNullOrWhiteSpace(executePath))
                process.StartInfo.WorkingDirectory = executePath;       
            process.Start();
        }

        /// <summary>
        /// wait for a background task while the UI keeps painting and answering, and rethrow what the task threw
        /// </summary>
        /// <param name="task">background task</param>
        protected void WaitKeepingUIResponsive(Task task)
        {
            // Must be called on the UI thread. Messages are pumped every 50 ms, so menu clicks and
            // timer ticks can run inside this loop while the task is pending.
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // GetResult rethrows the task's original exception rather than wrapping it in an
            // AggregateException.
            task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Open Browser
        /// </summary>
        /// <param name="arguments">sting arguments</param>
        protected void RunBrowserProcess(string arguments)
        {
            // The window is hidden and the process is not waited on.
            Process process = new Process();
            process.StartInfo.FileName = shellCommand;
            process.StartInfo.Arguments = arguments;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.Start();
        }

        /// <summary>
        /// get the pm2 command path 
        /// </summary>
        /// <returns></returns>
        private string GetPm2CommandPath()
        {
            // The caret escapes each space for cmd, so the path is read as one token without
            // quotes.
            string pm2Win64CommandPath = @"C:\Program^ Files\nodejs\node_modules\pm2\node_modules\.bin\pm2";
            string pm2Win32CommandPath = @"C:\Program^ Files^ (x86)\nodejs\node_modules\pm2\node_modules\.bin\pm2";

            // A 64-bit Windows uses the Program Files path, and a 32-bit one the "(x86)" path.
            return Environment.Is64BitOperatingSystem ? pm2Win64CommandPath : pm2Win32CommandPath;
        }

        /// <summary>
        /// Pm2OptionWithParamater("opt", 5) gives "opt 5".
        /// </summary>
        protected string Pm2OptionWithParamater(string option, int parameter)
        {
            return string.Format("{0} {1}", option, parameter);
        }

        protected string BuildPm2CommandWithInstanceNameWithOption(string commandLineInterfaceOption, string pm2Command, string instanceName, string pm2Option)
        {
            return BuildPm2Command(commandLineInterfaceOption, pm2Command, instanceName, pm2Option);
        }

        protected string BuildPm2CommandWithInstanceName(string commandPromptOption, string pm2Command, string instanceName)
        {
           return BuildPm2Command(commandPromptOption, pm2Command, instanceName, string.Empty);
        }

        protected string BuildPm2Command(string commandPromptOption, string pm2Command)
        {
            return BuildPm2Command(commandPromptOption, pm2Command, string.Empty, string.Empty);
        }

        /// <summary>
        /// BuildPm2Command("/C", "delete", "app", "") gives "/C &lt;pm2 path&gt; delete \"app\"".
        /// Double quotes are stripped from the instance name so it cannot end its own quoting. The
        /// option is appended with surrounding spaces, which cmd ignores.
        /// </summary>
        protected string BuildPm2Command(string commandPromptOption, string pm2Command, string pm2Instance, string pm2Option)
        {
            StringBuilder pm2CommandOptions = new StringBuilder(commandPromptOption).Append(" ")
                .Append(GetPm2CommandPath()).Append(" ").Append(pm2Command);
            if (!string.IsNullOrWhiteSpace(pm2Instance))
                pm2CommandOptions.Append(" ").Append("\"" + pm2Instance.Replace("\"", string.Empty) + "\"");

            if (!string.IsNullOrWhiteSpace(pm2Option))
                pm2CommandOptions.Append(" ").Append(" " + pm2Option + " ");

            return pm2CommandOptions.ToString();
        }
    }
}
