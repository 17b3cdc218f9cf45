/*
 * Static wrappers that send trace and error messages to one NLog logger named "Quavevia.Rm", so
 * NLog's configuration for that name decides where they go.
 */
using NLog;

namespace Quavevia.Rm
{
    /// <summary>
    /// Журнал надстройки (NLog)
    /// </summary>
    public static class LogMod
    {
        private static readonly Logger Log = LogManager.GetLogger("Quavevia.Rm");

        public static void SendToLog_Trace(string message)
        {
            Log.Trace(message);
        }

        public static void SendToLog_Error(string message)
        {
            Log.Error(message);
        }
    }
}
