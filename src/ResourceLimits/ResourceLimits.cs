using System.Globalization;
using SharedStack.GlobalSettings;

namespace RalraRex.ResourceLimits
{
    public static class ResourceLimits
    {
        /// <summary>
        /// The file count and bytes the backup last recorded for this device, read from the stored
        /// settings (not the cache, which the backup service in its own process does not reload).
        /// </summary>
        public static BackupQuickStat getBackupStats()
        {
            return new BackupQuickStat( stored( Settings.SettingKey.BackupFileCount ), stored( Settings.SettingKey.BackupSpaceUsed ) );
        }

        /// <summary>
        /// A trial whose backed-up bytes reach the account's space limit.
        /// </summary>
        public static bool trialLimitationReached()
        {
            long limit = Settings.cachedSettings.ResourceLimitAsBytes;
            return Settings.isTrial && limit > 0 && getBackupStats().totalSize >= limit;
        }

        private static long stored( Settings.SettingKey key )
        {
            long value;
            return long.TryParse( Settings.GetSetting( key ).value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value ) ? value : 0;
        }
    }
}
