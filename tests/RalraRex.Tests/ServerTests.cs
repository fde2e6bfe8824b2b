using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PELSAREXBackup.Request;
using PELSAREXBackup.Request.RequestObjects;
using PELSAREXBackup.Utilities;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    [Collection( "App" )]
    public class ServerTests
    {
        internal const string DeviceId = "testdevice01";

        /// <summary>Empties the default Server store, signs a new account in and imports it.</summary>
        internal static string signIn( string username = "tester@example.com" )
        {
            Settings.SetValue( Settings.SettingKey.ServerStorePath, "" );
            string store = Path.Combine( SystemInfo.getAppPath(), "Server" );
            if( Directory.Exists( store ) )
                Directory.Delete( store, true );
            File.Delete( MPBClient.credentialsPath );
            using( MPBClient client = new MPBClient() )
                client.login( username, Hash.MD5( "secret" ), Environment.MachineName, DeviceId, 1 );
            Settings.Import( Settings.ImportFlags.all );
            return Settings.cachedSettings.UserID;
        }

        internal static bool waitFor( Func<bool> condition )
        {
            for( int i = 0; i < 100 && !condition(); i++ )
                Thread.Sleep( 50 );
            return condition();
        }

        [Fact]
        public void SignInWritesCredentialsAndStartsATrial()
        {
            string userId = signIn();
            Assert.Contains( "user_id=" + userId, File.ReadAllLines( MPBClient.credentialsPath ) );
            Assert.True( Settings.isTrial );
            Assert.Equal( 30, Settings.cachedSettings.TrialDaysLeft );
            Assert.Equal( DeviceId, Settings.cachedSettings.ComputerSourceID );

            using( MPBClient client = new MPBClient() )
            {
                GridException ex = Assert.Throws<GridException>( () =>
                    client.login( "tester@example.com", Hash.MD5( "wrong" ), "host", DeviceId, 1 ) );
                Assert.Equal( "The username or password is incorrect.", ex.Message );
                ex = Assert.Throws<GridException>( () =>
                    client.validateLoginCredentials( 0, "nobody@example.com", Hash.MD5( "secret" ), 1 ) );
                Assert.Equal( "No account was found with that username.", ex.Message );
                Assert.Equal( userId, client.validateLoginCredentials( 0, "Tester@example.com", Hash.MD5( "secret" ), 1 ).User_ID.ToString() );
            }
        }

        [Fact]
        public void TokenUpgradeRenewsTheCredentialsAndCallsNeedThem()
        {
            signIn();
            KVStore.SetValue( KVStore.KVKey.CREDENTIALS_VERSION, "" );
            string old = File.ReadAllText( MPBClient.credentialsPath );
            // The one-time token upgrade renews the token once.
            RalraRex.OneTime.OneTimeUpdates.runOneTimeUpdates();
            Assert.Equal( "true", KVStore.GetValue( KVStore.KVKey.CREDENTIALS_VERSION ).Value );
            using( MPBClient client = new MPBClient() )
            {
                Assert.Equal( 3, client.getInvitesRemaining() );
                File.WriteAllText( MPBClient.credentialsPath, old );
                Assert.Equal( "Your sign-in is no longer valid. Please sign in again.",
                    Assert.Throws<GridException>( () => client.getInvitesRemaining() ).Message );
                File.Delete( MPBClient.credentialsPath );
                Assert.Equal( "not signed in", Assert.Throws<GridException>( () => client.getDeviceFiles( DeviceId ) ).Message );
            }
        }

        [Fact]
        public void ImportOfUpgradedAccountRaisesEventsAndUpdatesCache()
        {
            signIn();
            foreach( KeyValuePair<string, string> v in new Dictionary<string, string> {
                { "LICENCE_PLAN_NAME", "Premium" }, { "LicenceID", "7" },
                { "LicenceExpiry", DateTime.UtcNow.AddDays( 365 ).Timestamp().ToString() },
                { "ResourceLimitAsBytes", ( 50L << 30 ).ToString() }, { "HourlyBackup", "True" },
                { "AutoVideoBackup", "True" }, { "NetworkBackup", "True" }, { "HasMaxFileSizeUpgrade", "True" },
                { "ExternalDriveLicences", "2" } } )
                ServerStore.setAccountValue( "tester@example.com", v.Key, v.Value );

            List<string> raised = new List<string>();
            EventHandler trial = ( s, e ) => raised.Add( "trial" ), hourly = ( s, e ) => raised.Add( "hourly" ),
                video = ( s, e ) => raised.Add( "video" ), network = ( s, e ) => raised.Add( "network" ),
                size = ( s, e ) => raised.Add( "size" ), drives = ( s, e ) => raised.Add( "drives" ),
                changed = ( s, e ) => raised.Add( "changed" );
            EventHandler<RalraRex.InterApp.Remoting.RemotedObjects.SpaceIncreasedEventArgs> space = ( s, e ) => raised.Add( "space" );
            Settings.UpgradedFromTrial += trial; Settings.HourlyBackupUpgraded += hourly; Settings.AutoVideoUpgraded += video;
            Settings.NetworkBackupUpgraded += network; Settings.MaxFileSizeUpgraded += size;
            Settings.ExternalDriveLicencesUpdated += drives; Settings.SettingsChaged += changed; Settings.SpaceIncreased += space;
            try
            {
                Settings.Import( Settings.ImportFlags.all );
                Assert.Equal( new[] { "changed", "drives", "hourly", "network", "size", "space", "trial", "video" }, raised.OrderBy( r => r ) );
                Assert.False( Settings.isTrial );
                Assert.True( Settings.cachedSettings.HourlyBackup );
                Assert.True( Settings.cachedSettings.HasActiveSubscription );
                Assert.Equal( 7, Settings.cachedSettings.LicenceID );

                raised.Clear();
                Settings.Import( Settings.ImportFlags.all );
                Assert.Empty( raised );
            }
            finally
            {
                Settings.UpgradedFromTrial -= trial; Settings.HourlyBackupUpgraded -= hourly; Settings.AutoVideoUpgraded -= video;
                Settings.NetworkBackupUpgraded -= network; Settings.MaxFileSizeUpgraded -= size;
                Settings.ExternalDriveLicencesUpdated -= drives; Settings.SettingsChaged -= changed; Settings.SpaceIncreased -= space;
            }
        }

        [Fact]
        public void UploadReplacesSamePathAndDownloadRestoresIt()
        {
            signIn();
            string local = Path.Combine( SystemInfo.getAppPath(), "ServerTestFiles", "a.txt" );
            Directory.CreateDirectory( Path.GetDirectoryName( local ) );
            using( MPBClient client = new MPBClient() )
            {
                File.WriteAllText( local, "one" );
                client.uploadFile( DeviceId, local );
                File.WriteAllText( local, "second" );
                client.uploadFile( DeviceId, local );
                FileDetail stored = client.getDeviceFiles( DeviceId ).Single();
                Assert.Equal( 6, stored.size );

                string restored = Path.Combine( SystemInfo.getAppPath(), "ServerTestFiles", "restored", "a.txt" );
                client.downloadFile( stored, restored );
                Assert.Equal( "second", File.ReadAllText( restored ) );
                Assert.Throws<GridException>( () => client.uploadFile( "otherdevice", local ) );

                client.recordBackupStats( DeviceId, 12, 3456, DateTime.UtcNow );
            }
            Settings.Import( Settings.ImportFlags.stats );
            Assert.Equal( 12, Settings.cachedSettings.BackupFileCount );
            Assert.Equal( 3456, Settings.cachedSettings.BackupSpaceUsed );
        }

        [Fact]
        public void DriveArrivalSendsTheDriveList()
        {
            string userId = signIn();
            string drives = Path.Combine( ServerStore.deviceDir( userId, DeviceId ), "drives.txt" );
            Dolinay.DriveDetector detector = RalraRex.ExternalDrives.DriveDetection.Initialize().DriveDetector;
            Func<IEnumerable<string>> real = Dolinay.DriveDetector.listDrives;
            Dolinay.DriveDetector.listDrives = () => real().Concat( new[] { "/media/usbstick/" } );
            try
            {
                detector.poll();
                Assert.True( waitFor( () => File.Exists( drives ) ) );
            }
            finally
            {
                Dolinay.DriveDetector.listDrives = real;
            }
        }
    }
}
