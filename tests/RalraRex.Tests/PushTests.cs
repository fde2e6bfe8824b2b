using System.Collections.Generic;
using System.IO;
using EvveLio.Messages;
using RalraRex.Push;
using Xunit;

namespace RalraRex.Tests
{
    [Collection( "App" )]
    public class PushTests
    {
        /// <summary>
        /// The message is written as .tmp and then renamed. A reader of *.msg files never sees it
        /// half written.
        /// </summary>
        private static void drop( string userId, string name, string text )
        {
            string dir = ServerStore.pushDir( userId );
            Directory.CreateDirectory( dir );
            File.WriteAllText( Path.Combine( dir, name + ".tmp" ), text );
            File.Move( Path.Combine( dir, name + ".tmp" ), Path.Combine( dir, name + ".msg" ) );
        }

        [Fact]
        public void MessageReachesOnlyTheSubscribedUsersListener()
        {
            string userId = ServerTests.signIn();
            List<object> received = new List<object>();
            PushListener listener = new PushListener( "key" );
            listener.UpgradeMessageReceived += ( s, m ) => { lock( received ) received.Add( m ); };
            listener.OpenFolderMessageReceived += ( s, m ) => { lock( received ) received.Add( m ); };
            listener.start( userId, PushType.Update | PushType.Other );
            try
            {
                // This message belongs to another user. Assert.Single below and the File.Exists
                // check at the end show it was neither delivered nor taken.
                drop( "999999", "1", "type=upgrade\nupgrade_type=account_upgraded\n" );
                drop( userId, "2", "type=open_folder\ndevice_id=dev1\nresource_id=res1\n" );
                Assert.True( ServerTests.waitFor( () => { lock( received ) return received.Count > 0; } ) );
                OpenFolderMessage open = Assert.IsType<OpenFolderMessage>( Assert.Single( received ) );
                Assert.Equal( "dev1", open.device_id );
                Assert.Equal( "res1", open.resource_id );

                drop( userId, "3", "type=upgrade\nupgrade_type=external_drive_upgraded\n" );
                Assert.True( ServerTests.waitFor( () => { lock( received ) return received.Count > 1; } ) );
                Assert.Equal( UpgradeType.external_drive_upgraded, Assert.IsType<UpgradeMessage>( received[1] ).upgrade_type );
                Assert.True( File.Exists( Path.Combine( ServerStore.pushDir( "999999" ), "1.msg" ) ) );
            }
            finally
            {
                // The listener is stopped in finally, so it stops running before later tests
                // whether or not an assertion failed.
                listener.stop();
            }
        }
    }
}
