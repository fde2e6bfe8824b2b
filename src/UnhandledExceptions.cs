using RalraRex.Utilities;
using System;
using System.Windows.Forms;
using RalraRex;
using MPCBClient.Utilities;
using SharedStack.GlobalSettings;
using RalraRex.UserSettings.SyncSettings;
using MPCBClient.FileSystem.LongPathHandling;

namespace RalraRex
{
    /// <summary>
    /// Both handlers log the exception and then end the process with exit code 1.
    /// </summary>
    public static class UnhandledExceptions
    {
        public static void handleException(object sender, UnhandledExceptionEventArgs e)
        {
            LoggerM.logException((Exception)e.ExceptionObject, MPCBClient.Utilities.LoggerM.LogFile.Exceptions);
            // One raised while the process already exits (a finalizer's) must not start a second exit.
            if (!Environment.HasShutdownStarted)
                Environment.Exit(1);
        }

        public static void handleThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Ends the whole process on any UI thread exception, rather than letting the
            // application continue.
            LoggerM.logException((Exception)e.Exception, MPCBClient.Utilities.LoggerM.LogFile.Exceptions);
            Environment.Exit(1);
        }
    }
}
