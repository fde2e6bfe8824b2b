using System;
using System.Collections.Generic;
using System.Threading;
using Mono.Data.Sqlite;
using RalraRex.DatabaseV2;
using RalraRex.Models;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Xunit;
using Key = SharedStack.GlobalSettings.Settings.SettingKey;

namespace RalraRex.Tests
{
    /// <summary>
    /// Every class in the "App" collection runs one at a time under xUnit, because they share one
    /// settings database and the static settings cache.
    /// </summary>
    [Collection( "App" )]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Every key a test here writes must be listed. A key left out keeps its value in the
        /// database and the cache, and the next test starts from it.
        /// </summary>
        private static readonly Key[] touched = { Key.winimo_deviceName, Key.ENABLE_VSS, Key.PerformanceSelector,
            Key.LICENCE_PLAN_NAME, Key.LicenceExpiry, Key.ResourceLimitAsBytes, Key.BackupSpaceUsed, Key.UnlimitedPlan,
            Key.LastBackupTime, Key.LastManualBackupTime, Key.HourlyBackup, Key.ExternalDriveLicences };

        public SettingsTests()
        {
            // Clearing in the constructor too means a test starts from unset values even when an
            // earlier run stopped before its Dispose.
            Dispose();
        }

        // Deletes the rows these tests write, so each test starts from unset values.
        public void Dispose()
        {
            using( SqliteConnection conn = Database.open() )
            {
                foreach( Key key in touched )
                {
                    using( SqliteCommand cmd = new SqliteCommand( "DELETE FROM settings WHERE key = @key", conn ) )
                    {
                        cmd.Parameters.AddWithValue( "@key", key.ToString() );
                        cmd.ExecuteNonQuery();
                    }
                }
                // These two tables are emptied whole for the KVStore and selection round-trip
                // tests.
                using( SqliteCommand cmd = new SqliteCommand( "DELETE FROM kvstore; DELETE FROM selection;", conn ) )
                {
                    cmd.ExecuteNonQuery();
                }
            }
            // The reload must come after the deletes, or cachedSettings would still hold the last
            // test's values.
            Settings.populateCacheFromDB();
        }

        private static void set( Key key, string value )
        {
            Settings.SetValue( key, value );
        }

        [Fact]
        public void ValueWrittenIsReadByAFreshLoad()
        {
            // An unset setting reads as an empty string and an unset number as 0, not as null.
            Assert.Equal( "", Settings.GetSetting( Key.winimo_deviceName ).value );
            Assert.Equal( 0, Settings.cachedSettings.PerformanceSelector );
            set( Key.winimo_deviceName, "Desk PC" );
            set( Key.ENABLE_VSS, "true" );
            set( Key.PerformanceSelector, "3" );
            // A second reader of the same file, as the backup service is.
            using( SqliteConnection conn = Database.open() )
            using( SqliteCommand cmd = new SqliteCommand( "SELECT value FROM settings WHERE key = 'winimo_deviceName'", conn ) )
            {
                Assert.Equal( "Desk PC", cmd.ExecuteScalar() );
            }
            // Reloading from the database shows the values were stored and not only cached.
            Settings.populateCacheFromDB();
            Assert.Equal( "Desk PC", Settings.cachedSettings.DeviceName );
            Assert.True( Settings.cachedSettings.EnableVSS );
            Assert.Equal( 3, Settings.cachedSettings.PerformanceSelector );
        }

        [Fact]
        public void SetIfDiffWritesOnlyAChange()
        {
            Assert.False( Settings.SetIfDiff( Key.winimo_deviceName, "", "" ) );
            Assert.True( Settings.SetIfDiff( Key.winimo_deviceName, "", "Laptop" ) );
            Assert.Equal( "Laptop", Settings.cachedSettings.DeviceName );
            // The comparison is only between the given old and new values, not with the stored
            // one: "Old" equals "Old", so nothing is written and "Laptop" stays.
            Assert.False( Settings.SetIfDiff( Key.winimo_deviceName, "Old", "Old" ) );
            Assert.Equal( "Laptop", Settings.GetSetting( Key.winimo_deviceName ).value );
        }

        [Fact]
        public void TrialAndExpiryRules()
        {
            // The "0" format writes the timestamp as a whole number with no fraction.
            string past = ( DateTime.UtcNow.AddDays( -1 ).Timestamp() ).ToString( "0" );
            string future = ( DateTime.UtcNow.AddDays( 1 ).Timestamp() ).ToString( "0" );
            Assert.False( Settings.isTrial );
            Assert.False( Settings.isNotTrialAndLicenseIsExpired );
            set( Key.LICENCE_PLAN_NAME, "30 Day TRIAL" );
            set( Key.LicenceExpiry, past );
            Assert.True( Settings.isTrial );
            // A trial is never reported as an expired licence, even with an expiry in the past.
            Assert.False( Settings.isNotTrialAndLicenseIsExpired );
            set( Key.LICENCE_PLAN_NAME, "Premium" );
            Assert.False( Settings.isTrial );
            Assert.True( Settings.isNotTrialAndLicenseIsExpired );
            set( Key.LicenceExpiry, future );
            Assert.False( Settings.isNotTrialAndLicenseIsExpired );
        }

        /// <summary>
        /// Remaining is (limit - used) / limit, floored at 0. For example, 1000 and 910 give 0.09,
        /// which is under 0.10 and so low. An empty limit gives 1.0 and neither flag.
        /// </summary>
        [Theory]
        [InlineData( "", "500", false, false, 1.0 )]       // no limit known yet
        [InlineData( "1000", "890", false, false, 0.11 )]
        [InlineData( "1000", "910", true, false, 0.09 )]   // under 10 % left
        [InlineData( "1000", "1000", true, true, 0.0 )]    // exactly at the limit
        [InlineData( "1000", "1200", true, true, 0.0 )]    // over it
        public void SpaceRules( string limit, string used, bool low, bool outOfSpace, double remaining )
        {
            set( Key.ResourceLimitAsBytes, limit );
            set( Key.BackupSpaceUsed, used );
            CachedSettings cache = Settings.cachedSettings;
            Assert.Equal( low, cache.IsLowOnBackupSpace() );
            Assert.Equal( outOfSpace, cache.IsOutOfSpace() );
            Assert.Equal( remaining, cache.PercentBackupSpaceRemaining, 6 );
            set( Key.UnlimitedPlan, "True" );
            Assert.False( Settings.cachedSettings.IsLowOnBackupSpace() || Settings.cachedSettings.IsOutOfSpace() );
        }

        [Fact]
        public void LatestBackupTimeIsTheLaterOfScheduledAndManual()
        {
            Assert.Equal( DateTime.MinValue, Settings.getLatestBackupTime() );
            Assert.Equal( 0, Settings.getLatestBackupTimestamp() );
            // A stored 0 (a new device) is no backup.
            set( Key.LastBackupTime, "0" );
            // A stored 0 counts as no backup, the same as an unset value.
            Assert.Equal( DateTime.MinValue, Settings.getLatestBackupTime() );
            set( Key.LastBackupTime, "2000" );
            set( Key.LastManualBackupTime, "1000" );
            // The scheduled 2000 beats the manual 1000. Then the manual 3000 wins.
            Assert.Equal( 2000.0.Timestamp(), Settings.getLatestBackupTime() );
            set( Key.LastManualBackupTime, "3000" );
            Assert.Equal( 3000, Settings.getLatestBackupTimestamp() );
        }

        [Fact]
        public void KVStoreRoundTrip()
        {
            Assert.Equal( "", KVStore.GetValue( KVStore.KVKey.AutoResumeBackup ).Value );
            KVStore.SetValue( KVStore.KVKey.AutoResumeBackup, "True" );
            Assert.Equal( "True", KVStore.GetValue( KVStore.KVKey.AutoResumeBackup ).Value );
        }

        [Fact]
        public void SelectionRoundTripAndReplace()
        {
            using( FileBrowserStatePersistence fb = new FileBrowserStatePersistence() )
            {
                fb.setDirCheckState( "/home/u/Docs", true );
                fb.setDirCheckState( "/home/u/Docs/tmp", false );
                StatePersistence.setStatePersistence( fb );
            }
            Dictionary<string, bool> saved = StatePersistence.getSelection();
            Assert.Equal( 2, saved.Count );
            Assert.True( saved[ "/home/u/Docs" ] );
            Assert.False( saved[ "/home/u/Docs/tmp" ] );

            using( FileBrowserStatePersistence fb = new FileBrowserStatePersistence() )
            {
                fb.setDirCheckState( "/home/u/Desktop", true );
                // The write happens off this thread, so the loop polls for up to 100 × 50 ms = 5
                // s.
                StatePersistence.setStatePersistenceAsync( fb );
            }
            for( int i = 0; i < 100 && !StatePersistence.getSelection().ContainsKey( "/home/u/Desktop" ); i++ )
            {
                Thread.Sleep( 50 );
            }
            // The whole key list is compared, so the two earlier paths must be gone: saving
            // replaces the selection rather than merging into it.
            Assert.Equal( new[] { "/home/u/Desktop" }, StatePersistence.getSelection().Keys );
        }

        [Fact]
        public void TrialLimitationReachedAtTheLimit()
        {
            set( Key.LICENCE_PLAN_NAME, "Trial" );
            set( Key.ResourceLimitAsBytes, "1000" );
            set( Key.BackupSpaceUsed, "999" );
            Assert.False( ResourceLimits.ResourceLimits.trialLimitationReached() );
            set( Key.BackupSpaceUsed, "1000" );
            // The limit is reached when used equals the limit, not only when it is above it.
            Assert.True( ResourceLimits.ResourceLimits.trialLimitationReached() );
            set( Key.LICENCE_PLAN_NAME, "Premium" );
            Assert.False( ResourceLimits.ResourceLimits.trialLimitationReached() );
        }

        [Fact]
        public void ApplyImportRaisesTheEventsOfItsChanges()
        {
            set( Key.LICENCE_PLAN_NAME, "Trial" );
            set( Key.ResourceLimitAsBytes, "1000" );
            List<string> raised = new List<string>();
            EventHandler upgraded = ( s, e ) => raised.Add( "trial" ), hourly = ( s, e ) => raised.Add( "hourly" ),
                drives = ( s, e ) => raised.Add( "drives" ), changed = ( s, e ) => raised.Add( "changed" );
            EventHandler<RalraRex.InterApp.Remoting.RemotedObjects.SpaceIncreasedEventArgs> space = ( s, e ) => raised.Add( "space " + e.newSpace );
            Settings.UpgradedFromTrial += upgraded;
            Settings.HourlyBackupUpgraded += hourly;
            Settings.ExternalDriveLicencesUpdated += drives;
            Settings.SettingsChaged += changed;
            Settings.SpaceIncreased += space;
            try
            {
                Dictionary<Key, string> values = new Dictionary<Key, string> {
                    { Key.LICENCE_PLAN_NAME, "Premium" }, { Key.ResourceLimitAsBytes, "5000" }, { Key.HourlyBackup, "True" } };
                Settings.applyImport( values );
                // Order matters: the upgrade from trial, then the new limit, then hourly, and one
                // general change event last.
                Assert.Equal( new[] { "trial", "space 5000", "hourly", "changed" }, raised );
                Assert.Equal( 5000, Settings.cachedSettings.ResourceLimitAsBytes );

                raised.Clear();
                Settings.applyImport( values );
                // Applying the same values again raises nothing.
                Assert.Empty( raised );
                values[ Key.ResourceLimitAsBytes ] = "4000";
                values[ Key.ExternalDriveLicences ] = "2";
                Settings.applyImport( values );
                // A lower limit (5000 to 4000) raises no space event; only an increase does.
                Assert.Equal( new[] { "drives", "changed" }, raised );
            }
            finally
            {
                // The events are static. Handlers left attached after a failed assert would keep
                // firing in later tests.
                Settings.UpgradedFromTrial -= upgraded;
                Settings.HourlyBackupUpgraded -= hourly;
                Settings.ExternalDriveLicencesUpdated -= drives;
                Settings.SettingsChaged -= changed;
                Settings.SpaceIncreased -= space;
            }
        }
    }
}
