using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using PELSAREXBackup.Utilities;
using RalraRex.DatabaseV2;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Models;
using RalraRex.Panels;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    /// <summary>
    /// Starts the BackupService stand-in of the test folder (a pause of 100 ms after each file)
    /// on its own port, signed in on a test account, and kills it at the end.
    /// </summary>
    public sealed class BackupServiceFixture : IDisposable
    {
        public const int port = 8741;
        public const string deviceId = "remoting-test-device";
        private readonly Process _service;

        public BackupServiceFixture()
        {
            // The test account is created on first sign-in. Every setting the service needs is
            // written before the process starts.
            new MPBClient().login( "remoting@example.test", Hash.MD5( "remoting" ), Environment.MachineName, deviceId, 1 );
            Settings.Import( Settings.ImportFlags.all );
            Settings.SetValue( Settings.SettingKey.RemotingPort, port.ToString() );
            // With manual selection, the backup takes the folders that makeFolder marks as
            // checked.
            Settings.SetValue( Settings.SettingKey.BackupSelectionType, "manual" );
            // This exclusion is why skip.tmp is never stored in the backup test.
            Settings.SetValue( Settings.SettingKey.UserFileExclusions, "tmp" );
            ProcessStartInfo start = new ProcessStartInfo( "mono", "\"" + Path.Combine( SystemInfo.getAppPath(), "BackupService.exe" ) + "\" --file-delay 100" );
            start.UseShellExecute = false;
            _service = Process.Start( start );
            // Until the service answers ping, exceptions count as not ready. waitFor fails the
            // fixture after 30 s.
            RemotingTests.waitFor( () => { try { return SafeClientCommands.getCommands().ping(); } catch( Exception ) { return false; } } );
        }

        public void Dispose()
        {
            _service.Kill();
            // Waits at most 5 s for the killed process to exit.
            _service.WaitForExit( 5000 );
        }
    }

    /// <summary>
    /// Records, in the test process, the events the service calls back.
    /// </summary>
    public class EventRecorder : MarshalByRefObject
    {
        public int stateChanges;
        public BackupCompleteArgs complete;
        public readonly ManualResetEvent completed = new ManualResetEvent( false );

        public void onStateChanged( object sender, EventArgs e )
        {
            // Callbacks come in on remoting threads, not the test's, so the count is raised
            // atomically.
            Interlocked.Increment( ref stateChanges );
        }

        public void onComplete( object sender, BackupCompleteArgs e )
        {
            complete = e;
            completed.Set();
        }
    }

    [Collection( "App" )]
    public class RemotingTests : IClassFixture<BackupServiceFixture>
    {
        /// <summary>
        /// Polls every 50 ms and fails the test with "timed out" after 30 s.
        /// </summary>
        internal static void waitFor( Func<bool> condition )
        {
            DateTime end = DateTime.UtcNow.AddSeconds( 30 );
            while( !condition() )
            {
                Assert.True( DateTime.UtcNow < end, "timed out" );
                Thread.Sleep( 50 );
            }
        }

        private static string makeFolder( params string[] files )
        {
            // A fresh GUID folder per call keeps files from earlier tests out of the counts. The
            // tests filter stored paths by this prefix.
            string folder = Path.Combine( SystemInfo.getAppPath(), "RemotingTests", Guid.NewGuid().ToString( "N" ) );
            foreach( string file in files )
            {
                Directory.CreateDirectory( Path.GetDirectoryName( Path.Combine( folder, file ) ) );
                File.WriteAllText( Path.Combine( folder, file ), file );
            }
            using( FileBrowserStatePersistence fb = new FileBrowserStatePersistence() )
            {
                fb.setDirCheckState( folder, true );
                StatePersistence.setStatePersistence( fb );
            }
            return folder;
        }

        private static EventRecorder runBackup()
        {
            SingleInstanceClients.initAllClients();
            SingleInstanceClients.connectClients();
            waitFor( () => SingleInstanceClients.commands.remoteObject != null );
            RemoteCommands commands = (RemoteCommands)SingleInstanceClients.commands.remoteObject.remotedObject;
            EventRecorder recorder = new EventRecorder();
            // Handlers are attached before the command is sent, so no state change or completion
            // is missed.
            commands.BackupStateChanged.addHandler( recorder.onStateChanged );
            commands.BackupComplete.addHandler( recorder.onComplete );
            new SingleCommanderClient().runCommandAsync( SafeClientCommands.COMMAND.BACKUP );
            // Waits up to 30 s for BackupComplete.
            Assert.True( recorder.completed.WaitOne( 30000 ) );
            // InProgress, then Idle.
            waitFor( () => recorder.stateChanges == 2 );
            Assert.Equal( RemoteCommands.BackupState.Idle, SafeClientCommands.getBackupState() );
            return recorder;
        }

        private static List<string> storedPaths()
        {
            using( MPBClient client = new MPBClient() )
            {
                return client.getDeviceFiles( BackupServiceFixture.deviceId ).Select( f => f.path ).ToList();
            }
        }

        [Fact]
        public void BackupCommandStoresNewThenChangedFilesAndCallsHandlersBack()
        {
            // Four files are created, but the "tmp" exclusion leaves three to add.
            string folder = makeFolder( "a.txt", "b.jpg", Path.Combine( "sub", "c.mp3" ), "skip.tmp" );
            EventRecorder first = runBackup();
            Assert.Equal( 3, first.complete.filesAdded );
            Assert.Equal( 0, first.complete.filesUpdated );
            List<string> stored = storedPaths();
            Assert.Equal( 3, stored.Count( p => p.StartsWith( folder ) ) );
            Assert.DoesNotContain( Path.Combine( folder, "skip.tmp" ), stored );

            // Only a.txt changes, so the second run adds nothing and updates one file.
            File.AppendAllText( Path.Combine( folder, "a.txt" ), " changed" );
            EventRecorder second = runBackup();
            Assert.Equal( 0, second.complete.filesAdded );
            Assert.Equal( 1, second.complete.filesUpdated );
        }

        [Fact]
        public void BackupPanelButtonsPauseResumeAndStopTheService()
        {
            // With the fixture's 100 ms pause per file, 30 files take about 3 s. That leaves time
            // to pause, resume and stop before all are stored, which the last assertion relies on.
            string folder = makeFolder( Enumerable.Range( 0, 30 ).Select( i => i + ".txt" ).ToArray() );
            BackupPanel panel = new BackupPanel();
            // The button handlers are private, so they are invoked by reflection with a null
            // sender.
            Action<string> click = name => typeof( BackupPanel ).GetMethod( name, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( panel, new object[] { null, EventArgs.Empty } );
            new SingleCommanderClient().runCommandAsync( SafeClientCommands.COMMAND.BACKUP );
            waitFor( () => SafeClientCommands.getBackupState() == RemoteCommands.BackupState.InProgress );

            click( "pauseResumeButton_Click" );
            waitFor( () => SafeClientCommands.getBackupState() == RemoteCommands.BackupState.Paused );
            click( "pauseResumeButton_Click" );
            waitFor( () => SafeClientCommands.getBackupState() == RemoteCommands.BackupState.InProgress );
            click( "stopButton_Click" );
            waitFor( () => SafeClientCommands.getBackupState() == RemoteCommands.BackupState.Idle );
            Assert.True( storedPaths().Count( p => p.StartsWith( folder ) ) < 30 );
        }

        [Fact]
        public void BackupStateIsIdleWithNoService()
        {
            // No service listens on 8749, so getBackupState must give Idle rather than throw. The
            // finally block restores the fixture's port for later tests.
            Settings.SetValue( Settings.SettingKey.RemotingPort, "8749" );
            try
            {
                Assert.Equal( RemoteCommands.BackupState.Idle, SafeClientCommands.getBackupState() );
            }
            finally
            {
                Settings.SetValue( Settings.SettingKey.RemotingPort, BackupServiceFixture.port.ToString() );
            }
        }

        [Fact]
        public void ProgressPanelShowsTheCountsOfAProgressObject()
        {
            // Processed bytes include the current file's done part: 1024 + 1024 = 2048. Pending is
            // 4 - 1 = 3 files and 4096 - 2048 = 2048 bytes. Both percentages are 0.5: 1024 of 2048
            // and 2048 of 4096.
            RemoteBackupProgress progress = new RemoteBackupProgress { totalFiles = 4, filesDone = 1, totalBytes = 4096, bytesDone = 1024, currentFile = "x.doc", currentFileBytes = 2048, currentFileBytesDone = 1024 };
            ProgressPanel panel = new ProgressPanel();
            panel.setProgressObject( progress );
            panel.updateDisplay();
            Assert.Equal( "1 (" + Converters.autoConvertBytes( 2048 ) + ")", panel.processedLabel.text );
            Assert.Equal( "3 (" + Converters.autoConvertBytes( 2048 ) + ")", panel.pendingLabel.text );
            Assert.Equal( "x.doc", panel.currentFileLabel.text );
            Assert.Equal( string.Format( "{0:00.00%}", 0.5f ), panel.filePercent.text );
            Assert.Equal( string.Format( "{0:00.00%}", 0.5f ), panel.totalPercent.text );
        }
    }
}
