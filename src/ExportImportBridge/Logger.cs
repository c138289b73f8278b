/*
 * Builds prefixed log lines from messages or exceptions and hands them to Log.Write, discarding
 * any exception thrown while writing so logging failures never reach callers.
 */
using System;
using ZallaDor.Common;

namespace ExportImportBridge
{
    internal static class Logger
    {
        public static void LogMessage(string message, string component = null)
        {
            try
            {
                Log.Write(CreateLogMessage(message, component, false));
            }
            catch(Exception)
            {
            }
        }

        public static void LogError(string message, string component = null)
        {
            try
            {
                Log.Write(CreateLogMessage(message, component, true));
            }
            catch(Exception)
            {
            }
        }

        public static void LogError(Exception ex, string component = null)
        {
            // A null exception is recorded as an error message instead of calling ToString on it.
            if(ex == null)
            {
                LogError("LogError called with null exception", component);
                return;
            }
            try
            {
                // ToString includes the exception type, message and stack trace.
                Log.Write(CreateLogMessage(ex.ToString(), component, true));
            }
            catch(Exception)
            {
            }
        }

        private static string CreateLogMessage(string message, string component, bool isError)
        {
            string errorStatus = isError ? " ERROR" : "";
            // Whitespace-only components are dropped; for example component "Sync" with an error
            // gives "ExportImportBridge/Sync ERROR: text".
            string componentFullName = !String.IsNullOrWhiteSpace(component) ? "/" + component : "";
            return "ExportImportBridge" + componentFullName + errorStatus + ": " + message;
        }
    }
}
