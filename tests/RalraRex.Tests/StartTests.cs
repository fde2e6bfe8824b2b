using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Models;
using RalraRex.DatabaseV2;
using RalraRex.Popups;
using RalraRex.Popups.Dialogs;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    /// <summary>
    /// The program as ValvaRo.exe joins it: the brand, MainForm with its views, remoting clients
    /// and push listener, the start path and its popups.
    /// </summary>
    [Collection( "App" )]
    public class StartTests : IClassFixture<BackupServiceFixture>
    {
        /// <summary>
        /// The forms read these static brand fields, so other test classes call this before
        /// building any UI.
        /// </summary>
        internal static void brand()
        {
            Brand.appName = "BeldaTia Backup";
            Brand.appIcon = SystemIcons.Application;
            Brand.websiteUrl = "productsite.example";
            Brand.partnerId = 1;
            Brand.appLogo = Brand.LogoWithName = Brand.congratsPopupSideImage = new Bitmap( 10, 10 );
            Brand.adConfig = new AdConfig( true, true, true, true, true, true, true, true, true );
        }

        private static void pump( Func<bool> condition )
        {
            // DoEvents lets queued window messages and invokes run while the test waits on the UI
            // thread. The condition is checked after each pump.
            RemotingTests.waitFor( () => { Application.DoEvents(); return condition(); } );
        }

        /// <summary>
        /// The main window as the app shows it, without the automatic first backup of a trial.
        /// </summary>
        private static MainForm showMainForm()
        {
            brand();
            // Clients left connected by other tests would not signal a new MainForm.
            SingleInstanceClients.stopAllClients();
            // With this set, MainForm does not start a trial's automatic first backup when shown.
            Settings.SetValue( Settings.SettingKey.local_firstBackupRun, "True" );
            MainForm form = new MainForm( true );
            form.Show();
            return form;
        }

        private static T field<T>( object o, string name )
        {
            // A renamed field makes GetField return null, and the test fails with a
            // NullReferenceException.
            return (T)o.GetType().GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( o );
        }

        private static void click( MainForm form, NavButtons button )
        {
            // A navigation click is simulated by calling the form's handler directly.
            typeof( MainForm ).GetMethod( "navigation1_NavButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance )
                .Invoke( form, new object[] { null, new NavButtonClickedEventArgs( button ) } );
        }

        [Fact]
        public void BackupButtonStartsFromHomeShowsProgressAndHomeGetsTheNewCounts()
        {
            string folder = Path.Combine( SystemInfo.getAppPath(), "StartTests", Guid.NewGuid().ToString( "N" ) );
            Directory.CreateDirectory( folder );
            // Forty files make the stored-count check below meaningful.
            for( int i = 0; i < 40; i++ )
                File.WriteAllText( Path.Combine( folder, i + ".txt" ), "file " + i );
            using( FileBrowserStatePersistence fb = new FileBrowserStatePersistence() )
            {
                fb.setDirCheckState( folder, true );
                StatePersistence.setStatePersistence( fb );
            }
            // No congratulations dialog: the test drives the backup.
            Settings.SetValue( Settings.SettingKey.BackupFileSizePopupShown, "True" );

            using( MainForm form = showMainForm() )
            {
                // The BACKUP click sends its command through this remoting client, so the test
                // waits until it exists.
                pump( () => form.view == MainForm.VIEWS.BACKUP_HOME && field<RemoteCommands>( form, "_remoteCommands" ) != null );

                // Idle and away from home: the button only goes home.
                click( form, NavButtons.DRAGDROP );
                // Leaving home first tests the idle-and-away case, where the button must not start
                // a backup.
                click( form, NavButtons.BACKUP );
                Assert.Equal( MainForm.VIEWS.BACKUP_HOME, form.view );
                Assert.Equal( RemoteCommands.BackupState.Idle, SafeClientCommands.getBackupState() );

                // Idle at home: the button starts a backup, and the view follows it to progress.
                int sent = logLines( "Remoting.log", "command sent: BACKUP" );
                click( form, NavButtons.BACKUP );
                pump( () => form.view == MainForm.VIEWS.BACKUP_PROGRESS );

                // Running: the button shows the progress view from anywhere.
                click( form, NavButtons.RESTORE );
                Assert.Equal( MainForm.VIEWS.RESTORE, form.view );
                click( form, NavButtons.BACKUP );
                Assert.Equal( MainForm.VIEWS.BACKUP_PROGRESS, form.view );

                // At the end the view goes home with the imported counts.
                pump( () => form.view == MainForm.VIEWS.BACKUP_HOME );
                Controls.SkinV2.ShadowLabel caption = field<Controls.SkinV2.ShadowLabel>( field<Panels.BackupHomePanel>( form, "backupHomePanel" ), "captionLabel" );
                long stored;
                using( MPBClient client = new MPBClient() )
                    stored = client.getDeviceFiles( BackupServiceFixture.deviceId ).Count;
                // ">=" allows for files this device stored in earlier runs.
                Assert.True( stored >= 40 );
                // The caption groups thousands with N0, so 1234 appears as "1,234" in a culture
                // that groups with commas.
                pump( () => caption.text.StartsWith( string.Format( "You have {0:N0} files backed up", stored ) ) );
                Assert.Equal( stored, Settings.cachedSettings.BackupFileCount );
                // The service was asked once.
                Assert.Equal( sent + 1, logLines( "Remoting.log", "command sent: BACKUP" ) );
            }
        }

        private static int logLines( string log, string end )
        {
            string path = Path.Combine( SystemInfo.getAppPath(), "Logs", log );
            // EndsWith ignores whatever prefix each log line has. A missing log counts as 0.
            return File.Exists( path ) ? File.ReadAllLines( path ).Count( l => l.EndsWith( end ) ) : 0;
        }

        [Fact]
        public void ALoadRaisedAgainStartsNothingAgain()
        {
            using( MainForm form = showMainForm() )
            {
                pump( () => form.view == MainForm.VIEWS.BACKUP_HOME );
                object tray = field<object>( form, "_trayIcon" );
                // Mono raises Load again when a reopen from the tray re-creates the handle.
                typeof( Form ).GetMethod( "OnLoad", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( form, new object[] { EventArgs.Empty } );
                // The same tray object after a second Load shows that the start-up steps did not
                // run again.
                Assert.Same( tray, field<object>( form, "_trayIcon" ) );
            }
        }

        [Fact]
        public void SpaceIncreaseTellsALimitedPlanItsNewSizeAndAnUnlimitedOneUnlimited()
        {
            brand();
            // The current value is kept so the finally block can restore it.
            string unlimited = Settings.GetSetting( Settings.SettingKey.UnlimitedPlan ).value;
            TrayIcon.TrayIcon tray = new TrayIcon.TrayIcon( new System.ComponentModel.Container() );
            try
            {
                foreach( bool plan in new[] { false, true } )
                {
                    Settings.SetValue( Settings.SettingKey.UnlimitedPlan, plan.ToString() );
                    // 10L << 30 is 10,737,418,240 bytes, which the limited plan shows as "10 GB".
                    tray.doSpaceIncreasedNotification( new SpaceIncreasedEventArgs { spaceType = RemoteCommands.SpaceType.BackupSpace, newSpace = 10L << 30 } );
                    Assert.Contains( Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "BalloonWindow"
                        && f.Text == ( plan ? "Your backup space has increased to Unlimited" : "Your backup space has increased to 10 GB" ) );
                }
            }
            finally
            {
                tray.Dispose();
                Settings.SetValue( Settings.SettingKey.UnlimitedPlan, unlimited );
            }
        }

        [Fact]
        public void DailyNextBackupIsTodayAtTheStartTimeWhenTheLastRanBeforeIt()
        {
            // The Backup Schedule page stores the start as a UTC time of day.
            DateTime start = DateTime.Today.AddHours( 23 );
            Settings.SetValue( Settings.SettingKey.ScheduleType, "daily" );
            // 23:00 local today is stored as the equivalent UTC time of day.
            Settings.SetValue( Settings.SettingKey.backupStartTime, start.ToUniversalTime().TimeOfDay.ToString() );
            // The last start, 00:01 today, is before 23:00, so the next daily run is today at
            // 23:00 and not tomorrow.
            Settings.SetValue( Settings.SettingKey.LastBackupStartTime, DateTime.Today.AddMinutes( 1 ).Timestamp().ToString( System.Globalization.CultureInfo.InvariantCulture ) );
            try
            {
                using( Panels.BackupStatsPanel panel = new Panels.BackupStatsPanel() )
                {
                    // Reading Handle creates the window handle, so the async update has a window
                    // to post its result to.
                    Assert.NotEqual( IntPtr.Zero, panel.Handle );
                    panel.updateStatsAsync();
                    Controls.SkinV2.ShadowLabel next = field<Controls.SkinV2.ShadowLabel>( panel, "nextBackupValueLabel" );
                    pump( () => next.text == start.ToShortDateString() + " " + start.ToShortTimeString() );
                }
            }
            finally
            {
                Settings.SetValue( Settings.SettingKey.ScheduleType, "" );
                Settings.SetValue( Settings.SettingKey.LastBackupStartTime, "" );
            }
        }

        [Fact]
        public void PushUpgradeMessageImportsTheAccount()
        {
            Assert.True( Settings.isTrial );
            using( MainForm form = showMainForm() )
            {
                pump( () => form.view == MainForm.VIEWS.BACKUP_HOME );
                // The account value is set on the server first, so the import triggered by the
                // push brings HourlyBackup in as true.
                ServerStore.setAccountValue( "remoting@example.test", Settings.SettingKey.HourlyBackup.ToString(), "True" );
                string dir = ServerStore.pushDir( Settings.cachedSettings.UserID );
                Directory.CreateDirectory( dir );
                File.WriteAllText( Path.Combine( dir, "up.tmp" ), "type=upgrade\nupgrade_type=oem_computer_upgraded\n" );
                // The message is written under another name and then renamed, so the listener
                // never reads a half-written .msg file.
                File.Move( Path.Combine( dir, "up.tmp" ), Path.Combine( dir, "up.msg" ) );
                pump( () => Settings.cachedSettings.HourlyBackup );
            }
            ServerStore.setAccountValue( "remoting@example.test", Settings.SettingKey.HourlyBackup.ToString(), "False" );
        }

        [Fact]
        public void ManualBackupOfATrialAtItsLimitShowsTheUpgradePopupAndStops()
        {
            brand();
            // The fixture's account is a trial on the primary computer, and the popup path depends
            // on both.
            Assert.True( Settings.isTrial && Settings.cachedSettings.PrimaryComputer );
            string limit = Settings.cachedSettings.ResourceLimitAsBytes.ToString();
            string used = Settings.GetSetting( Settings.SettingKey.BackupSpaceUsed ).value;
            // Below the limit, the popups let the backup go ahead.
            Assert.True( PopupHelper.runManualBackupStartedPopups() );

            // Setting used equal to the limit reaches the trial limit.
            Settings.SetValue( Settings.SettingKey.BackupSpaceUsed, limit );
            string shown = null;
            // The call does not return while the popup is open. A Forms timer still ticks on this
            // thread's message loop, so it reads the title and closes the popup.
            using( System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 } )
            {
                timer.Tick += ( s, e ) =>
                {
                    GenericUpgradePopup popup = Application.OpenForms.OfType<GenericUpgradePopup>().FirstOrDefault();
                    if( popup != null )
                    {
                        shown = popup.Controls.Find( "h1Label", true ).Cast<Controls.SkinV2.ShadowLabel>().First().text;
                        popup.Close();
                    }
                };
                timer.Start();
                try
                {
                    Assert.False( PopupHelper.runManualBackupStartedPopups() );
                }
                finally
                {
                    Settings.SetValue( Settings.SettingKey.BackupSpaceUsed, used );
                }
            }
            Assert.Equal( "To Backup More Files...", shown );
        }

        [Fact]
        public void StartWithoutCredentialsStartsTheSignupWizardAndExits()
        {
            string cred = Path.Combine( SystemInfo.getAppPath(), "Config", "api.cred" );
            string saved = cred + ".saved";
            // The file is copied before it is deleted so that the finally block can always put it
            // back.
            File.Copy( cred, saved, true );
            File.Delete( cred );
            try
            {
                ProcessStartInfo start = new ProcessStartInfo( "mono", "\"" + Path.Combine( SystemInfo.getAppPath(), "ValvaRo.exe" ) + "\" windowlaunch" );
                start.UseShellExecute = false;
                start.RedirectStandardError = true;
                using( Process app = Process.Start( start ) )
                {
                    // Standard error is read to the end before waiting. Otherwise a full pipe
                    // could block the child, and WaitForExit would time out.
                    string err = app.StandardError.ReadToEnd();
                    Assert.True( app.WaitForExit( 60000 ) );
                    Assert.Equal( 0, app.ExitCode );
                    Assert.Contains( "Signup Wizard.exe", err );
                }
                // The wizard path must not create the credentials file.
                Assert.False( File.Exists( cred ) );
            }
            finally
            {
                File.Copy( saved, cred, true );
            }
        }

        [Fact]
        public void PreSignupRotationSignalsWhenItsPopupsHaveClosed()
        {
            brand();
            // With 700 ms per popup, the rotation cannot be done within 300 ms but must signal
            // well within 20 s.
            PreSignupRotation.popupDisplayMilliseconds = 700;
            PreSignupRotation rotation = new PreSignupRotation( true, "http://www.productsite.example/signup" );
            Assert.False( rotation.popupsdone.WaitOne( 300 ) );
            Assert.True( rotation.popupsdone.WaitOne( 20000 ) );

            // Closed while it fades in: the fade ends, and the Closed handlers run.
            bool closed = false;
            PPI.PreSignupPopup popup = new PPI.PreSignupPopup( "", new Bitmap( 300, 200 ), "t", "x" );
            popup.Closed += ( s, e ) => closed = true;
            popup.Show();
            popup.Close();
            // fadingDone is set when the fade finishes. The wait shows that closing mid-fade does
            // not leave it unset.
            System.Threading.ManualResetEvent faded = (System.Threading.ManualResetEvent)typeof( PPI.AbstractTrayPopup ).GetField( "fadingDone", BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( popup );
            pump( () => faded.WaitOne( 0 ) );
            Assert.True( closed );
        }

        [Fact]
        public void StartFromAPopupWithCredentialsShowsTheApp()
        {
            int starts = logLines( "Main.log", "initializing tray icon" );
            Settings.SetValue( Settings.SettingKey.firstTimeRun, "False" );
            Settings.SetValue( Settings.SettingKey.local_firstBackupRun, "True" );
            using( Process app = Process.Start( new ProcessStartInfo( "mono", "\"" + Path.Combine( SystemInfo.getAppPath(), "ValvaRo.exe" ) + "\" frompopup" ) { UseShellExecute = false } ) )
            {
                try
                {
                    // A new "initializing tray icon" line shows that this run reached the app. An
                    // exit first means the start failed.
                    RemotingTests.waitFor( () => app.HasExited || logLines( "Main.log", "initializing tray icon" ) > starts );
                    Assert.False( app.HasExited );
                }
                finally
                {
                    // The app keeps running after a good start, so it is killed to keep it from
                    // outliving the test.
                    if( !app.HasExited )
                        app.Kill();
                }
            }
        }
    }
}
