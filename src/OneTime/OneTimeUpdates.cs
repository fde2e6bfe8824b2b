using System;
using System.IO;
using RalraRex.Brands;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace RalraRex.OneTime
{
    /// <summary>
    /// Settings migrations run at startup; each step guards itself so that repeating it does
    /// nothing.
    /// </summary>
    public class OneTimeUpdates
    {
        public static void runOneTimeUpdates()
        {
            // Each step runs in turn; only the token upgrade catches and logs its own exceptions.
            runTokenUpgrade();
            setShowBackupReport();
            setDefaultWindowsIntegration();
        }

        private static void runTokenUpgrade()
        {
            // Any failure is logged and swallowed so startup goes on; the upgrade is tried again
            // next run.
            try
            {
                // Check to see if we're already on the new system.
                if (KVStore.GetValue(KVStore.KVKey.CREDENTIALS_VERSION).Value.ToLower().Contains("flow"))
                    return;

                // First we want to make sure we have a credentials file that we can work with.
                if (!File.Exists(SystemInfo.getAppPath() + @"\Config\api.cred"))
                    return;

                // Second if we've already done an upgrade don't do one now.
                if (KVStore.GetValue(KVStore.KVKey.CREDENTIALS_VERSION).Value.ToLower().Contains("true"))
                    return;

                // Third we need to call the getNewToken command on the server..
                using (MPBClient client = new MPBClient())
                    client.getNewToken((long)Brand.partnerId);
            }
            catch (Exception ex)
            {
                // Written to the general log.
                Logger.logException(ex, Logger.LogFile.GENERAL);
            }
        }

        /// <summary>
        /// Defaults SHOW_SUMMARY_MAIN to "True" only when it is empty, leaving any user choice
        /// alone.
        /// </summary>
        private static void setShowBackupReport()
        {
            // This will ensure a value exists or a very first time install.
            if (String.IsNullOrEmpty(SharedStack.GlobalSettings.Settings.GetSetting(SharedStack.GlobalSettings.Settings.SettingKey.SHOW_SUMMARY_MAIN).value))
                SharedStack.GlobalSettings.Settings.SetValue(SharedStack.GlobalSettings.Settings.SettingKey.SHOW_SUMMARY_MAIN, true.ToString());
        }

        /// <summary>
        /// Turns on both Windows integration settings once, then marks the SET_INTEGRATE_WINDOWS
        /// flag so later runs skip it.
        /// </summary>
        private static void setDefaultWindowsIntegration()
        {
            // Uses a KVStore value to determine that this has been done. There is a possibility of a user manually changing
            // this value back to false, so that this code will continue to run and do nothing but hit the disk to check for the value. 
            // However this does not warrant an "upgrade code removal" as in other one timne update code.

            // We only want this to run one time.
            if (KVStore.GetValue(KVStore.KVKey.SET_INTEGRATE_WINDOWS).Value.ToLower() != "true")
            {
                // This makes an assumption that a user has never opened the application before upgrading to MPB+ from non plus, so values will not exist.
                // For si remaining versions of base-mpb we want to set these values to the db.
                Settings.SetValue(Settings.SettingKey.WINDOWS_INTEGRATION_KIND_SELECTION, "true");
                // Both settings are written before the flag, so a failure in between means the
                // step runs again on the next start.
                Settings.SetValue(Settings.SettingKey.WINDOWS_INTEGRATION_RESTORE, "true");

                // This flags it so that this code only runs the first tme.
                KVStore.SetValue(KVStore.KVKey.SET_INTEGRATE_WINDOWS, "true");
            }
        }
    }
}
