using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELSAREXBackup.Request;
using PELSAREXBackup.Request.RequestObjects;
using PELSAREXBackup.Utilities;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    /// <summary>
    /// This shares the "App" collection with the UI tests, so it never runs alongside them.
    /// </summary>
    [Collection( "App" )]
    public class ServerTests
    {
        /// <summary>
        /// The device id is fixed so that DriveArrivalSendsTheDriveList can locate the device's
        /// folder in the store.
        /// </summary>
        internal const string DeviceId = "testdevice01";

        /// <summary>Empties the default Server store, signs a new account in and imports it.</summary>
        internal static string signIn( string username = "tester@example.com" )
        {
            // With the store path empty, the default "Server" folder under the app path is used.
            // That folder is deleted next, so each sign-in starts from an empty store.
            Settings.SetValue( Settings.SettingKey.ServerStorePath, "" );
            string store = Path.Combine( SystemInfo.getAppPath(), "Server" );
            if( Directory.Exists( store ) )
                Directory.Delete( store, true );
            // File.Delete does not throw when the file is absent. Removing the file makes login
            // write fresh credentials.
            File.Delete( MPBClient.credentialsPath );
            using( MPBClient client = new MPBClient() )
                client.login( username, Hash.MD5( "secret" ), Environment.MachineName, DeviceId, 1 );
            Settings.Import( Settings.ImportFlags.all );
            return Settings.cachedSettings.UserID;
        }

        internal static bool waitFor( Func<bool> condition )
        {
            // This polls up to 100 times at 50 ms, about 5 seconds. It returns the last result
            // instead of failing, so callers must assert it. It never pumps messages, so it cannot
            // wait on work that is Invoked onto the UI thread.
            for( int i = 0; i < 100 && !condition(); i++ )
                Thread.Sleep( 50 );
            return condition();
        }

        // Clicks the Update Password button of the settings page with this password; returns the
        // caption and text of the message box it shows, or null when it shows none.
        private static string updatePassword( RalraRex.UserSettings.Panels.AuthPanel panel, string password )
        {
            Func<string, TextBox> box = name => (TextBox)typeof( RalraRex.UserSettings.Panels.AuthPanel )
                .GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( panel );
            box( "passwordTextbox" ).Text = password;
            box( "confirmPasswordTextbox" ).Text = password;
            string shown = null;
            // The message box is modal, so the Invoke below blocks. The WinForms timer still ticks
            // inside the box's message loop, on the UI thread, and closes it.
            using( System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 } )
            {
                timer.Tick += ( s, e ) =>
                {
                    // The list is copied first because Close changes Application.OpenForms.
                    foreach( Form f in Application.OpenForms.Cast<Form>().Where( f => f.GetType().Name.Contains( "MessageBox" ) ).ToList() )
                    {
                        // msgbox_text is a private field of the message box form. When the field
                        // is absent, only the caption is kept.
                        FieldInfo text = f.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance );
                        // The result looks like "caption: text". If several boxes open, the last
                        // one closed wins.
                        shown = f.Text + ": " + ( text == null ? "" : text.GetValue( f ) );
                        f.Close();
                    }
                };
                timer.Start();
                typeof( RalraRex.UserSettings.Panels.AuthPanel ).GetMethod( "changePasswordButton_Click", BindingFlags.NonPublic | BindingFlags.Instance )
                    .Invoke( panel, new object[] { null, EventArgs.Empty } );
            }
            return shown;
        }

        [Fact]
        public void PasswordUpdateSignsInAgainAndAWrongPasswordShowsTheServiceMessage()
        {
            string userId = signIn();
            RalraRex.Brands.Brand.partnerId = 1;
            // The password was changed on the site; the settings page signs in with the new one.
            ServerStore.setAccountValue( "tester@example.com", "password_hash", Hash.MD5( "changed" ) );
            File.Delete( MPBClient.credentialsPath );
            RalraRex.UserSettings.Panels.AuthPanel panel = new RalraRex.UserSettings.Panels.AuthPanel();
            panel.load();

            // The old password is refused: an error box is shown and no credentials file is
            // written.
            string shown = updatePassword( panel, "secret" );
            Assert.StartsWith( "Error", shown );
            Assert.Contains( "The username or password is incorrect.", shown );
            Assert.False( File.Exists( MPBClient.credentialsPath ) );

            // Null means no message box was shown.
            Assert.Null( updatePassword( panel, "changed" ) );
            // The credentials are written again for the same user id that signIn returned.
            Assert.Contains( "user_id=" + userId, File.ReadAllLines( MPBClient.credentialsPath ) );
            Assert.Equal( "tester@example.com", Settings.GetSetting( Settings.SettingKey.username ).value );
        }

        [Fact]
        public void TokenUpgradeRenewsTheCredentials()
        {
            signIn();
            // Clearing the version makes runOneTimeUpdates perform the token upgrade again.
            KVStore.SetValue( KVStore.KVKey.CREDENTIALS_VERSION, "" );
            // The pre-upgrade credentials are kept so they can be written back below and shown to
            // be rejected.
            string old = File.ReadAllText( MPBClient.credentialsPath );
            // The one-time token upgrade renews the token once.
            RalraRex.OneTime.OneTimeUpdates.runOneTimeUpdates();
            Assert.Equal( "true", KVStore.GetValue( KVStore.KVKey.CREDENTIALS_VERSION ).Value );
            using( MPBClient client = new MPBClient() )
            {
                Assert.Equal( 3, client.getInvitesRemaining() );
                // Writing the old token back must make the next call fail with the sign-in
                // message.
                File.WriteAllText( MPBClient.credentialsPath, old );
                Assert.Equal( "Your sign-in is no longer valid. Please sign in again.",
                    Assert.Throws<GridException>( () => client.getInvitesRemaining() ).Message );
            }
        }

        [Fact]
        public void ImportOfUpgradedAccountRaisesEventsAndUpdatesCache()
        {
            signIn();
            // All values are set on the server side. 50L << 30 is 53,687,091,200 bytes.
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
            // Settings' events are static, so the handlers are removed in finally; otherwise they
            // would run in later tests.
            try
            {
                Settings.Import( Settings.ImportFlags.all );
                // The order in which the events fire is not asserted, so both sides are compared
                // sorted.
                Assert.Equal( new[] { "changed", "drives", "hourly", "network", "size", "space", "trial", "video" }, raised.OrderBy( r => r ) );
                Assert.False( Settings.isTrial );
                Assert.True( Settings.cachedSettings.HourlyBackup );
                Assert.True( Settings.cachedSettings.HasActiveSubscription );
                Assert.Equal( 7, Settings.cachedSettings.LicenceID );

                raised.Clear();
                // A second import of unchanged values raises none of the events.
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
        public void ImportOfAnEndedTrialMarksTheDeviceLicenceExpired()
        {
            signIn();
            Assert.False( Settings.cachedSettings.DeviceLicenceExpired );
            // Starting the trial 31 days back is what drives TrialDaysLeft below zero in this
            // test. The timestamp is formatted with the invariant culture.
            ServerStore.setAccountValue( "tester@example.com", "trial_start", DateTime.UtcNow.AddDays( -31 ).Timestamp().ToString( System.Globalization.CultureInfo.InvariantCulture ) );
            Settings.Import( Settings.ImportFlags.all );
            Assert.True( Settings.isTrial );
            Assert.True( Settings.cachedSettings.TrialDaysLeft < 0 );
            Assert.True( Settings.cachedSettings.DeviceLicenceExpired );
        }

        [Fact]
        public void DriveArrivalSendsTheDriveList()
        {
            string userId = signIn();
            string drives = Path.Combine( ServerStore.deviceDir( userId, DeviceId ), "drives.txt" );
            Dolinay.DriveDetector detector = RalraRex.ExternalDrives.DriveDetection.Initialize().DriveDetector;
            // listDrives is a static delegate. It is wrapped to add a fake drive and restored in
            // finally.
            Func<IEnumerable<string>> real = Dolinay.DriveDetector.listDrives;
            Dolinay.DriveDetector.listDrives = () => real().Concat( new[] { "/media/usbstick/" } );
            try
            {
                detector.poll();
                // waitFor does not fail on timeout, so its result is asserted.
                Assert.True( waitFor( () => File.Exists( drives ) ) );
            }
            finally
            {
                Dolinay.DriveDetector.listDrives = real;
            }
        }
    }
}
