/*
 * Extension method that writes an exception's message and stack trace to the Windows Application
 * event log under a fixed source, as Error or Information depending on IsError.
 */
using System;
using System.Diagnostics;

namespace MMSProcessManager
{
    //Responsible for system eventviewer logging
    public static class EventLogging
    {
        private const string EventLogSource = "MSProcessManager";
        public static void Log(this Exception ex, bool IsError)
        {
            if (!EventLog.SourceExists(EventLogSource))
            {
                EventLog.CreateEventSource(EventLogSource, "Application");
            }

            // A null exception still creates the source but writes nothing; only one level of
            // InnerException is logged, and deeper ones are dropped.
            if (ex != null)
            {
                EventLog.WriteEntry(EventLogSource, ex.Message + "\r\n" + ex.StackTrace, IsError ? EventLogEntryType.Error : EventLogEntryType.Information);
                if (ex.InnerException != null)
                {
                    EventLog.WriteEntry(EventLogSource, ex.InnerException.Message + "\r\n" + ex.InnerException.StackTrace, IsError ? EventLogEntryType.Error : EventLogEntryType.Information);
                }
            }
        }
    }
}
