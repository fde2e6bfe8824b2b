using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELSAREXBackup.Utilities;
using RalraRex.Controls.SkinV2;
using RalraRex.Panels;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    /// <summary>
    /// Tests in the "App" collection run one at a time, because they share the static Settings, the
    /// signed-in account and the UI thread.
    /// </summary>
    [Collection( "App" )]
    public class RestoreDragDropTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own temp folder and its
        /// own form.
        /// </summary>
        readonly string dir = Path.Combine( Path.GetTempPath(), "rdd-" + Guid.NewGuid().ToString( "N" ) );
        readonly Form form = new Form();

        public RestoreDragDropTests()
        {
            // A new account for each test: a trial whose device has nothing stored yet.
            using( MPBClient client = new MPBClient() )
            {
                client.login( "rdd-" + Guid.NewGuid().ToString( "N" ) + "@example.com", Hash.MD5( "secret" ), Environment.MachineName, "rdd-device-0001", 1 );
            }
            // Import runs after login, so the cached settings that later asserts read (isTrial,
            // ResourceLimitAsBytes) come from the account just created.
            Settings.Import( Settings.ImportFlags.all );
            Directory.CreateDirectory( dir );
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive delete also removes whatever the test restored or created inside the
            // folder.
            Directory.Delete( dir, true );
        }

        [Fact]
        public void RestorePutsTheStoredFilesBackAtTheirOriginalPaths()
        {
            Dictionary<string, string> files = new Dictionary<string, string>
            {
                { Path.Combine( dir, "a.txt" ), "first" },
                { Path.Combine( dir, "sub", "b.txt" ), "second file" },
            };
            // The local copies are deleted, so the later File.ReadAllText calls only succeed if
            // the restore writes the files back.
            storeAndDelete( files );
            RestorePanel panel = show( new RestorePanel() );
            bool okClicked = false;
            panel.RestoreCompleteOKClicked += ( s, e ) => okClicked = true;

            panel.updatePanelAsync();
            Control restoreButton = find( panel, "restoreButton" );
            waitFor( () => restoreButton.Visible );
            // 16 bytes is "first" (5) plus "second file" (11).
            Assert.Equal( "You have 2 files stored online (16 bytes)", ( (ShadowLabel)find( panel, "infoLabel" ) ).text );

            click( restoreButton );
            RestoreCompletePanel complete = (RestoreCompletePanel)find( panel, "restoreCompletePanel" );
            waitFor( () => complete.Visible );

            foreach( KeyValuePair<string, string> file in files )
            {
                Assert.Equal( file.Value, File.ReadAllText( file.Key ) );
            }
            Assert.Equal( "Restored 2 files (16 bytes)", ( (ShadowLabel)find( complete, "statsLabel" ) ).text );
            click( complete.okButton );
            Assert.True( okClicked );
        }

        [Fact]
        public void CancelAsyncStopsARestoreUnderWay()
        {
            // Forty files give the restore enough work to still be running when cancelAsync is
            // called. The last assert needs at least one file left missing.
            Dictionary<string, string> files = Enumerable.Range( 0, 40 ).ToDictionary( i => Path.Combine( dir, "f" + i + ".txt" ), i => "content " + i );
            storeAndDelete( files );
            RestorePanel panel = show( new RestorePanel() );
            panel.updatePanelAsync();
            Control restoreButton = find( panel, "restoreButton" );
            waitFor( () => restoreButton.Visible );

            click( restoreButton );
            // The cancel is called before any UI messages are pumped, so it reaches the restore
            // while it is under way.
            panel.cancelAsync( false );

            // The stopped restore goes back to the summary, without the complete panel.
            waitFor( () => restoreButton.Visible );
            Assert.False( find( panel, "restoreCompletePanel" ).Visible );
            Assert.True( files.Keys.Count( File.Exists ) < files.Count );
        }

        [Fact]
        public void DropOfAFolderStoresItsFiles()
        {
            string folder = Path.Combine( dir, "dropped" );
            string[] paths = { Path.Combine( folder, "x.txt" ), Path.Combine( folder, "deep", "y.txt" ) };
            foreach( string path in paths )
            {
                Directory.CreateDirectory( Path.GetDirectoryName( path ) );
                // Each file holds its own path, so every file has distinct, non-empty content.
                File.WriteAllText( path, path );
            }
            DragDropPanel panel = show( new DragDropPanelContainer( new ButtonStyle() ) ).dragDropPanel;
            bool complete = false;
            panel.DragDropOperationComplete += ( s, e ) => complete = true;

            DragEventArgs drag = dragOf( folder );
            // The handlers are called directly with the form as sender; no real drag takes place.
            panel.DragDropPanel_DragEnter( form, drag );
            // The allowed effects are Copy|Move and the effect starts as None, so DragEnter must
            // choose Copy itself.
            Assert.Equal( DragDropEffects.Copy, drag.Effect );
            panel.DragDropPanel_DragDrop( form, drag );
            waitFor( () => complete );

            // Dropping the folder stores both files, the nested one included. Both sides are
            // sorted the same way, so the order of the upload does not matter.
            Assert.Equal( paths.OrderBy( p => p ), storedPaths() );
        }

        [Fact]
        public void TrialAtItsLimitStopsTheDropAndStoresNothing()
        {
            // This is a precondition: a new account starts as a trial.
            Assert.True( Settings.isTrial );
            File.WriteAllText( Path.Combine( dir, "z.txt" ), "z" );
            // Used space is set equal to the limit, so even the one-byte file goes over it.
            Settings.SetValue( Settings.SettingKey.BackupSpaceUsed, Settings.cachedSettings.ResourceLimitAsBytes.ToString() );
            DragDropPanel panel = show( new DragDropPanelContainer( new ButtonStyle() ) ).dragDropPanel;
            bool limit = false, complete = false;
            panel.DragDropReachedTrialLimit += ( s, e ) => limit = true;
            panel.DragDropOperationComplete += ( s, e ) => complete = true;

            panel.DragDropPanel_DragDrop( form, dragOf( dir ) );
            waitFor( () => limit );

            // Hitting the limit raises DragDropReachedTrialLimit instead of the completion event.
            Assert.False( complete );
            Assert.Empty( storedPaths() );
        }

        T show<T>( T panel ) where T : Control
        {
            panel.Dock = DockStyle.Fill;
            form.Size = new System.Drawing.Size( 640, 560 );
            form.Controls.Add( panel );
            // The form must be shown so the panels have window handles; their workers Invoke onto
            // the UI thread, and that needs a handle.
            form.Show();
            return panel;
        }

        void storeAndDelete( Dictionary<string, string> files )
        {
            using( MPBClient client = new MPBClient() )
            {
                foreach( KeyValuePair<string, string> file in files )
                {
                    Directory.CreateDirectory( Path.GetDirectoryName( file.Key ) );
                    File.WriteAllText( file.Key, file.Value );
                    client.uploadFile( client.deviceId, file.Key );
                    File.Delete( file.Key );
                }
            }
        }

        static List<string> storedPaths()
        {
            using( MPBClient client = new MPBClient() )
            {
                return client.getDeviceFiles( client.deviceId ).Select( f => f.path ).OrderBy( p => p ).ToList();
            }
        }

        static DragEventArgs dragOf( string path )
        {
            DataObject data = new DataObject( DataFormats.FileDrop, new string[] { path } );
            return new DragEventArgs( data, 0, 0, 0, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None );
        }

        static Control find( Control parent, string name )
        {
            // Find searches all descendants. Indexing [0] throws when no control has that name.
            return parent.Controls.Find( name, true )[0];
        }

        static void click( Control control )
        {
            // OnClick is protected, so it is invoked by reflection. This raises Click on any
            // Control, including labels that have no PerformClick.
            typeof( Control ).GetMethod( "OnClick", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( control, new object[] { EventArgs.Empty } );
        }

        // Pumps the UI thread, which the panels' workers Invoke onto, until the condition holds.
        static void waitFor( Func<bool> condition )
        {
            // The deadline is 30 seconds; after that the Assert fails with "timed out".
            DateTime end = DateTime.UtcNow.AddSeconds( 30 );
            while( !condition() )
            {
                Assert.True( DateTime.UtcNow < end, "timed out" );
                Application.DoEvents();
                Thread.Sleep( 20 );
            }
        }
    }
}
