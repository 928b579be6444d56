/*
 * Works out whether the program runs as a store or a central setup, and reads the configuration
 * that drives the per-server tray entries. IsStoreEnvironment compares the name of the folder
 * holding the executing assembly with a fixed name. GetPm2EcosystemFilePath picks the 64- or
 * 32-bit ecosystem JSON in the application base directory. GetPM2InstancesConfig parses that JSON
 * and builds one PM2Instance per app for a store, or a single one from the first app for central,
 * handing the tray view to each.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static System.Environment;

namespace MMSProcessManager.Activities
{
    static class ActivityHelper
    {
        /// <summary>
        /// check if the application runs as a store environment
        /// based on the name of its installation directory
        /// </summary>
        /// <returns>bool</returns>
        internal static bool IsStoreEnvironment()
        {
            string expectedDirectoryName = "Modern Mobile Suite For RMH";
            string executionPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var executingDirectory = new DirectoryInfo(executionPath);

            // Only the last folder name is compared, and string.Equals is ordinal, so case must
            // match exactly.
            return expectedDirectoryName.Equals(executingDirectory.Name);
        }

        /// <summary>
        /// build pm2 json ecosystem file path 
        /// </summary>
        /// <returns></returns>
        internal static string GetPm2EcosystemFilePath()
        {
            string appBasePath = AppDomain.CurrentDomain.BaseDirectory;
            // Is64BitOperatingSystem tests the OS rather than the process, so a 32-bit process on
            // 64-bit Windows still reads Ecosystem.json.
            return Is64BitOperatingSystem ? appBasePath + @"\Ecosystem.json" : appBasePath + @"\Ecosystem32.json";
        }

        /// <summary>
        /// get store environment file names
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetStoreEnvironmentFileNames()
        {
            DirectoryInfo info = new DirectoryInfo(@"C:\ProgramData\BelraLio\Modern Mobile Suite");
            // GetFiles throws if the folder does not exist.
            FileInfo[] envfiles = info.GetFiles("*.env");
            List<string> envFileNames = new List<string>();
            foreach (FileInfo envFile in envfiles)
            {
                //remove central env file
                if (envFile.ToString().ToLower().Contains("central"))
                    continue;

                // Replace removes every ".env" in the name, not only the extension: "Store1.env"
                // gives "Store1".
                envFileNames.Add(envFile.ToString().Replace(".env", ""));
            }
            return envFileNames;
        }

        /// <summary>
        /// return pm2 instances object with properties for display
        /// </summary>
        /// <param name="mmsTrayView"></param>
        /// <returns></returns>
        internal static List<PM2Instance> GetPM2InstancesConfig(MMSTrayView mmsTrayView)
        {
            // The file is read and parsed on every call; a missing file or invalid JSON throws to
            // the caller.
            JObject ecosystemJsonConfig = JObject.Parse(System.IO.File.ReadAllText(GetPm2EcosystemFilePath()));

            //Build pm2 instances configurations for store environment
            if (IsStoreEnvironment())
            {
                List<PM2Instance> pm2Instances = new List<PM2Instance>();
                int storeCounter = 0;
                foreach (JToken app in ecosystemJsonConfig["apps"])
                {
                    // The counter is 1-based, so an app without overrides gets defaults
                    // Store1/4441, the next Store2/4442, and so on.
                    storeCounter++;
                    string jsonStoreName = "Store" + storeCounter.ToString();
                    int jsonStorePort = 4440 + storeCounter;

                    // Each app must have an "env" object, because indexing a missing one throws
                    // before the null check.
                    if (app["env"]["MS_SERVER_NAME"] != null)
                        jsonStoreName = (string)app["env"]["MS_SERVER_NAME"];
                    if (app["env"]["MS_SERVER_PORT"] != null)
                        jsonStorePort = (int)app["env"]["MS_SERVER_PORT"];

                    var pm2Instance = new PM2Instance(jsonStoreName, jsonStorePort, mmsTrayView);
                    pm2Instances.Add(pm2Instance);
                }
                return pm2Instances;
            }
            else
            {
                //build pm2 instances configurationsfor central enviroment

                List<PM2Instance> pm2Instances = new List<PM2Instance>();
                int centralServerPort = 4440;
                string centralServerName = "ModernSuiteCentral";

                // Only the first app is consulted in the central case; any others are ignored, and
                // an empty "apps" array throws here.
                if (ecosystemJsonConfig["apps"][0]["env"]["MSC_SERVER_NAME"] != null)
                    centralServerName = (string)ecosystemJsonConfig["apps"][0]["env"]["MSC_SERVER_NAME"];

                if (ecosystemJsonConfig["apps"][0]["env"]["MSC_SERVER_PORT"] != null)
                    centralServerPort = (int)ecosystemJsonConfig["apps"][0]["env"]["MSC_SERVER_PORT"];

                var pm2Instance = new PM2Instance(centralServerName, centralServerPort, mmsTrayView);
                pm2Instances.Add(pm2Instance);
                return pm2Instances;
            }
        }
    }
}
