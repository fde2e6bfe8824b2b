using System;
using System.Collections.Generic;
using System.Linq;
using GetText;
using RalraRex.DatabaseV2;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Utilities;

namespace SharedStack.GlobalSettings
{
    /// <summary>
    /// The app's settings, stored in the settings table of the app's database (one row per
    /// SettingKey, named as the key). cachedSettings holds them typed; it is reloaded after every
    /// write made here and by populateCacheFromDB.
    /// </summary>
    public static partial class Settings
    {
        public enum SettingsConsumer { BackupApp }

        [Flags]
        public enum ImportFlags
        {
            none = 0,
            settings = 1,
            external_drives = 2,
            account = 4,
            stats = 8,
            all = settings | external_drives | account | stats,
            All = all
        }

        public enum SettingKey
        {
            // The keys the files name.
            BackupFileSizePopupShown, BackupSelectionType, BackupUserMaxFileSize, Currency, DayOfWeek,
            DisableTrayNotifications, ENABLED_VSS_ON_DRIVES, ENABLE_VSS, ExternalDrivePopupShown, LICENCE_PLAN_NAME,
            LastBackupStartTime, LastInvitationPopup, LastLowSpacePopupShown, LastLowSpaceTrayPopupShown,
            OnlyBackupWhenScreenSaverActive, PauseBackupOnBattery, PerformanceSelector, ProduceStorageMaxDiscount,
            REPORT_DIALOG, SHOW_SUMMARY_MAIN, ScheduleType, StartTimeStr, USE_HTTPS, UserFileExclusions,
            WINDOWS_INTEGRATION_KIND_SELECTION, WINDOWS_INTEGRATION_RESTORE, WindowsExplorerContextMenuIconShown,
            WindowsExplorerFileFolderIconShown, apiVersion, backupAutoPauseConfig, backupStartTime, device_type,
            firstTimeRun, licence_days_remaining, local_firstBackupRun, local_firstTelemetryAppLaunchHasBeenSent,
            no_login_command_line, restoreReportPopupEnabled, stackAdvancedScheduleXML, user_id, username,
            winimo_deviceName, winimo_ui_locale, winimo_userShowBackupReport,

            // One key per cached value that has none among the above, named as the value.
            AccountDeleted, AllowBackupCompleteReport, AutoVideoBackup, BusinessAccount, DeviceLicenceExpired,
            HasActiveSubscription, HasMaxFileSizeUpgrade, HourlyBackup, PrimaryComputer, UnlimitedPlan,
            ComputerIdentity, ComputerSourceID, LicenceExpiry, PoweredBy, SubscriptionType, SyncFolderPath,
            BackupFileCount, BackupSpaceUsed, FileSizeLimit, FileSizeLimitUpgradeableTo, LicenceID,
            ResourceLimitAsBytes, DiscountEligibility, RenewalDiscountEligibilty, LastBackupTime, LastManualBackupTime,

            // Account features and the places of the stand-in services on this machine.
            NetworkBackup, ExternalDriveLicences, RemotingPort, ServerStorePath
        }

        private const string table = "settings";

        public static SettingsConsumer settingsConsumer { get; set; }
        public static string appVersion { get; set; }

        public static event EventHandler SettingsChaged;
        public static event EventHandler UpgradedFromTrial;
        public static event EventHandler<SpaceIncreasedEventArgs> SpaceIncreased;
        public static event EventHandler AutoVideoUpgraded;
        public static event EventHandler NetworkBackupUpgraded;
        public static event EventHandler MaxFileSizeUpgraded;
        public static event EventHandler ExternalDriveLicencesUpdated;
        public static event EventHandler HourlyBackupUpgraded;

        private static volatile CachedSettings _cachedSettings;

        /// <summary>
        /// The typed settings, loaded from the database on first use.
        /// </summary>
        public static CachedSettings cachedSettings
        {
            get
            {
                if( _cachedSettings == null )
                {
                    populateCacheFromDB();
                }
                return _cachedSettings;
            }
        }

        public static void populateCacheFromDB()
        {
            _cachedSettings = new CachedSettings( Database.getAll( table ) );
        }

        /// <summary>
        /// Reads the stored value (not the cache), so a value the backup service wrote is seen.
        /// </summary>
        public static Setting GetSetting( SettingKey key )
        {
            return new Setting( Database.getValue( table, key.ToString() ) );
        }

        public static void SetValue( SettingKey key, string value )
        {
            Database.setValues( table, new[] { new KeyValuePair<string, string>( key.ToString(), value ) } );
            populateCacheFromDB();
        }

        /// <summary>
        /// Writes newValue only when it differs from currentValue; says whether it wrote.
        /// </summary>
        public static bool SetIfDiff( SettingKey key, string currentValue, string newValue )
        {
            if( String.Equals( currentValue ?? "", newValue ?? "", StringComparison.Ordinal ) )
            {
                return false;
            }
            SetValue( key, newValue );
            return true;
        }

        public static void TriggerSettingsChangedEvent()
        {
            raise( SettingsChaged );
        }

        public static bool isTrial
        {
            get { return cachedSettings.raw( SettingKey.LICENCE_PLAN_NAME ).IndexOf( "trial", StringComparison.OrdinalIgnoreCase ) >= 0; }
        }

        /// <summary>
        /// A paid plan whose LicenceExpiry (unix seconds) lies in the past. Unset means no expiry.
        /// </summary>
        public static bool isNotTrialAndLicenseIsExpired
        {
            get
            {
                double expiry;
                if( isTrial || !CachedSettings.tryParseDouble( cachedSettings.LicenceExpiry, out expiry ) )
                {
                    return false;
                }
                return expiry < DateTime.UtcNow.Timestamp();
            }
        }

        /// <summary>
        /// The drives VSS is on for, from ENABLED_VSS_ON_DRIVES ("C:\|D:\|" as VSSPanel writes it).
        /// </summary>
        public static List<string> EnabledVSSDrives
        {
            get { return cachedSettings.EnabledVSSDrives.Split( new[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries ).ToList(); }
        }

        /// <summary>
        /// The later of the last scheduled and the last manual backup; DateTime.MinValue when
        /// neither has run.
        /// </summary>
        public static DateTime getLatestBackupTime()
        {
            CachedSettings cache = cachedSettings;
            return cache.LastBackupTime > cache.LastManualBackupTime ? cache.LastBackupTime : cache.LastManualBackupTime;
        }

        /// <summary>
        /// getLatestBackupTime as unix seconds; 0 when no backup has run.
        /// </summary>
        public static double getLatestBackupTimestamp()
        {
            DateTime latest = getLatestBackupTime();
            return latest == DateTime.MinValue ? 0 : latest.Timestamp();
        }

        public static void intiateLocale()
        {
            try
            {
                L.setLanguage( GetSetting( SettingKey.winimo_ui_locale ).value );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Error );
            }
        }

        /// <summary>
        /// Writes imported values, reloads the cache and raises the event of each change an import
        /// can bring, then SettingsChaged when any value changed. Settings.Import calls this.
        /// </summary>
        internal static void applyImport( IDictionary<SettingKey, string> values )
        {
            populateCacheFromDB();
            CachedSettings before = _cachedSettings;
            bool wasTrial = isTrial;

            List<KeyValuePair<string, string>> changes = values
                .Where( kv => before.raw( kv.Key ) != ( kv.Value ?? "" ) )
                .Select( kv => new KeyValuePair<string, string>( kv.Key.ToString(), kv.Value ) )
                .ToList();
            if( changes.Count == 0 )
            {
                return;
            }
            Database.setValues( table, changes );
            populateCacheFromDB();
            CachedSettings after = _cachedSettings;

            if( wasTrial && !isTrial )
            {
                raise( UpgradedFromTrial );
            }
            if( after.ResourceLimitAsBytes > before.ResourceLimitAsBytes && SpaceIncreased != null )
            {
                try
                {
                    SpaceIncreased( null, new SpaceIncreasedEventArgs { spaceType = RemoteCommands.SpaceType.BackupSpace, newSpace = after.ResourceLimitAsBytes } );
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Error );
                }
            }
            if( !before.HasMaxFileSizeUpgrade && after.HasMaxFileSizeUpgrade )
            {
                raise( MaxFileSizeUpgraded );
            }
            if( !before.HourlyBackup && after.HourlyBackup )
            {
                raise( HourlyBackupUpgraded );
            }
            if( !before.AutoVideoBackup && after.AutoVideoBackup )
            {
                raise( AutoVideoUpgraded );
            }
            if( !before.NetworkBackup && after.NetworkBackup )
            {
                raise( NetworkBackupUpgraded );
            }
            if( before.raw( SettingKey.ExternalDriveLicences ) != after.raw( SettingKey.ExternalDriveLicences ) )
            {
                raise( ExternalDriveLicencesUpdated );
            }
            raise( SettingsChaged );
        }

        /// <summary>
        /// A failing subscriber is logged and does not stop the others' events.
        /// </summary>
        private static void raise( EventHandler handler )
        {
            try
            {
                if( handler != null )
                {
                    handler( null, EventArgs.Empty );
                }
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Error );
            }
        }
    }
}
