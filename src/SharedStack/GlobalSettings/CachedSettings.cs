using System;
using System.Collections.Generic;
using System.Globalization;
using RalraRex.Utilities;
using SettingKey = SharedStack.GlobalSettings.Settings.SettingKey;

namespace SharedStack.GlobalSettings
{
    /// <summary>
    /// The settings as typed values, read once from the stored rows. An unset or unreadable value
    /// gives the plain default: "", false, 0, TimeSpan.Zero or DateTime.MinValue. Stored formats:
    /// bools "True"/"False" (any case), numbers in the invariant culture, times as unix seconds.
    /// </summary>
    public class CachedSettings
    {
        /// <summary>
        /// Under this share of the space limit left, the account is low on backup space.
        /// </summary>
        private const double LowSpaceFraction = 0.10;

        private readonly Dictionary<string, string> _values;

        internal CachedSettings( Dictionary<string, string> values )
        {
            _values = values;
        }

        internal string raw( SettingKey key )
        {
            string value;
            return _values.TryGetValue( key.ToString(), out value ) && value != null ? value : "";
        }

        private bool flag( SettingKey key )
        {
            bool value;
            return bool.TryParse( raw( key ).Trim(), out value ) && value;
        }

        private long number( SettingKey key )
        {
            double value;
            return tryParseDouble( raw( key ), out value ) ? (long)value : 0;
        }

        private DateTime time( SettingKey key )
        {
            double value;
            // A stored 0 (no backup yet) is no time, not 1970.
            return tryParseDouble( raw( key ), out value ) && value != 0 ? value.Timestamp() : DateTime.MinValue;
        }

        internal static bool tryParseDouble( string s, out double value )
        {
            return double.TryParse( s, NumberStyles.Float, CultureInfo.InvariantCulture, out value );
        }

        public bool AccountDeleted { get { return flag( SettingKey.AccountDeleted ); } }
        public bool AllowBackupCompleteReport { get { return flag( SettingKey.AllowBackupCompleteReport ); } }
        public bool AutoVideoBackup { get { return flag( SettingKey.AutoVideoBackup ); } }
        public bool BackupFileSizePopupShown { get { return flag( SettingKey.BackupFileSizePopupShown ); } }
        public bool BusinessAccount { get { return flag( SettingKey.BusinessAccount ); } }
        public bool DeviceLicenceExpired { get { return flag( SettingKey.DeviceLicenceExpired ); } }
        public bool DisableTrayNotifications { get { return flag( SettingKey.DisableTrayNotifications ); } }
        public bool EnableVSS { get { return flag( SettingKey.ENABLE_VSS ); } }
        public bool FirstBackupRun { get { return flag( SettingKey.local_firstBackupRun ); } }
        public bool HasActiveSubscription { get { return flag( SettingKey.HasActiveSubscription ); } }
        public bool HasMaxFileSizeUpgrade { get { return flag( SettingKey.HasMaxFileSizeUpgrade ); } }
        public bool HourlyBackup { get { return flag( SettingKey.HourlyBackup ); } }
        public bool NetworkBackup { get { return flag( SettingKey.NetworkBackup ); } }
        public bool OnlyBackupWhenScreenSaverActive { get { return flag( SettingKey.OnlyBackupWhenScreenSaverActive ); } }
        public bool PauseBackupOnBattery { get { return flag( SettingKey.PauseBackupOnBattery ); } }
        public bool PrimaryComputer { get { return flag( SettingKey.PrimaryComputer ); } }
        public bool UnlimitedPlan { get { return flag( SettingKey.UnlimitedPlan ); } }
        public bool UseHTTPS { get { return flag( SettingKey.USE_HTTPS ); } }
        public bool UserShowBackupReport { get { return flag( SettingKey.winimo_userShowBackupReport ); } }
        public bool WindowsExplorerContextMenuIconShown { get { return flag( SettingKey.WindowsExplorerContextMenuIconShown ); } }
        public bool WindowsExplorerFileFolderIconShown { get { return flag( SettingKey.WindowsExplorerFileFolderIconShown ); } }

        public string BackupAutoPauseSelection { get { return raw( SettingKey.backupAutoPauseConfig ); } }
        public string BackupSelectionType { get { return raw( SettingKey.BackupSelectionType ); } }
        public string ComputerIdentity { get { return raw( SettingKey.ComputerIdentity ); } }
        public string ComputerSourceID { get { return raw( SettingKey.ComputerSourceID ); } }
        public string ComputerType { get { return raw( SettingKey.device_type ); } }
        public string Currency { get { return raw( SettingKey.Currency ); } }
        public string DeviceName { get { return raw( SettingKey.winimo_deviceName ); } }
        public string EnabledVSSDrives { get { return raw( SettingKey.ENABLED_VSS_ON_DRIVES ); } }
        public string LicenceExpiry { get { return raw( SettingKey.LicenceExpiry ); } }
        public string PoweredBy { get { return raw( SettingKey.PoweredBy ); } }
        public string ScheduleType { get { return raw( SettingKey.ScheduleType ); } }
        public string SubscriptionType { get { return raw( SettingKey.SubscriptionType ); } }
        public string SyncFolderPath { get { return raw( SettingKey.SyncFolderPath ); } }
        public string UserFileExclusions { get { return raw( SettingKey.UserFileExclusions ); } }
        public string UserID { get { return raw( SettingKey.user_id ); } }
        public string Username { get { return raw( SettingKey.username ); } }

        public long BackupFileCount { get { return number( SettingKey.BackupFileCount ); } }
        public long BackupSpaceUsed { get { return number( SettingKey.BackupSpaceUsed ); } }
        public long BackupUserMaxFileSize { get { return number( SettingKey.BackupUserMaxFileSize ); } }
        public long FileSizeLimit { get { return number( SettingKey.FileSizeLimit ); } }
        public long FileSizeLimitUpgradeableTo { get { return number( SettingKey.FileSizeLimitUpgradeableTo ); } }
        public long LicenceID { get { return number( SettingKey.LicenceID ); } }
        public long ResourceLimitAsBytes { get { return number( SettingKey.ResourceLimitAsBytes ); } }
        public int DiscountEligibility { get { return (int)number( SettingKey.DiscountEligibility ); } }
        public int PerformanceSelector { get { return (int)number( SettingKey.PerformanceSelector ); } }
        public int RenewalDiscountEligibilty { get { return (int)number( SettingKey.RenewalDiscountEligibilty ); } }
        public int TrialDaysLeft { get { return (int)number( SettingKey.licence_days_remaining ); } }

        /// <summary>
        /// The UTC time of day backups start, as SchedulingPanel stores it ("02:30:00").
        /// </summary>
        public TimeSpan BackupStartTime
        {
            get
            {
                TimeSpan value;
                return TimeSpan.TryParse( raw( SettingKey.backupStartTime ), CultureInfo.InvariantCulture, out value ) ? value : TimeSpan.Zero;
            }
        }

        public DateTime LastBackupTime { get { return time( SettingKey.LastBackupTime ); } }
        public DateTime LastManualBackupTime { get { return time( SettingKey.LastManualBackupTime ); } }
        public DateTime LastInvitationPopup { get { return time( SettingKey.LastInvitationPopup ); } }
        public DateTime LastLowSpacePopupShown { get { return time( SettingKey.LastLowSpacePopupShown ); } }
        public DateTime LastLowSpaceTrayPopupShown { get { return time( SettingKey.LastLowSpaceTrayPopupShown ); } }

        /// <summary>
        /// Bytes left of the account's limit; negative when over it.
        /// </summary>
        public long DeviceBackupSpaceRemaining
        {
            get { return ResourceLimitAsBytes - BackupSpaceUsed; }
        }

        /// <summary>
        /// The share of the space limit left, from 0 to 1 (0.08 shows as "8%" in {0:#0%}); 1 for
        /// an unlimited plan or while no limit is known.
        /// </summary>
        public double PercentBackupSpaceRemaining
        {
            get
            {
                if( UnlimitedPlan || ResourceLimitAsBytes <= 0 )
                {
                    return 1;
                }
                return Math.Max( 0, Math.Min( 1, (double)DeviceBackupSpaceRemaining / ResourceLimitAsBytes ) );
            }
        }

        /// <summary>
        /// The space used reaches the limit. Never on an unlimited plan, nor while no limit is known.
        /// </summary>
        public bool IsOutOfSpace()
        {
            return !UnlimitedPlan && ResourceLimitAsBytes > 0 && BackupSpaceUsed >= ResourceLimitAsBytes;
        }

        /// <summary>
        /// Less than LowSpaceFraction of the limit left, or out of space.
        /// </summary>
        public bool IsLowOnBackupSpace()
        {
            return IsOutOfSpace() || ( !UnlimitedPlan && ResourceLimitAsBytes > 0 && PercentBackupSpaceRemaining < LowSpaceFraction );
        }
    }
}
