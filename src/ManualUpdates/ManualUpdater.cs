using System;
using System.Diagnostics;
using System.Threading;
using RalraRex.Utilities;

namespace RalraRex.ManualUpdates
{
    /// <summary>
    /// Starts the bundled updater on a background thread and raises UpdateFinished when it ends or
    /// fails to start.
    /// </summary>
    static class ManualUpdater
    {
        static Thread updateThread;
        public static event EventHandler UpdateFinished;
        public static bool IsUpdating = false;

        /// <summary>
        /// Checks for an updated version of the application and installs it if necessary.
        /// </summary>
        /// <remarks>This operation is non-blocking. It will simply call the updater provided
        /// that one is not already running.</remarks>
        public static void checkForUpdatesAsync()
        {
            try
            {
                // Only one updater run at a time; a second call while the thread is alive returns
                // without raising UpdateFinished.
                if (updateThread != null && updateThread.IsAlive)
                    return;
                updateThread = new Thread(checkForUpdates);
                // Below-normal priority keeps the check from competing with the UI thread.
                updateThread.Priority = ThreadPriority.BelowNormal;
                updateThread.Name = "updateThread";
                updateThread.Start();
            }
            catch (Exception)
            {
                // Listeners still get UpdateFinished when the thread cannot be created or started,
                // so nothing waits forever.
                OnUpdateDone();
            }
        }

        /// <summary>
        /// Checks for an updated version of the application and installs it if necessary.
        /// </summary>
        static void checkForUpdates()
        {
            try
            {
                // Stays true for the whole updater run, including the wait of up to an hour.
                IsUpdating = true;
                using (Process updatePrc = new Process())
                {
                    updatePrc.StartInfo.FileName = SystemInfo.getAppPath() + "\\Updater.exe";
                    // The runas verb asks for elevation; it is skipped on XP or lower.
                    if(SystemInfo.isXPOrLower() == false)
                        updatePrc.StartInfo.Verb = "runas";

                    updatePrc.Start();
                    // If we don't wait here, the thread will exit and the Thread object will be disposed, possibly
                    // leaving the updater dangling.
                    updatePrc.WaitForExit(60 * 60000 /* An hour */);
                }
            }
            catch (Exception) { }
            finally
            {
                // Cleared in finally so a failed launch does not leave IsUpdating stuck at true.
                IsUpdating = false;
            }

            // Raised on the updater thread, so UI handlers must marshal back to the UI thread
            // themselves.
            OnUpdateDone();
        }


        static void OnUpdateDone()
        {
            // Sender is null because the class is static.
            if (UpdateFinished != null)
                UpdateFinished(null, new EventArgs());
        }
    }
}
