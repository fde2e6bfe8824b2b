// STAND-IN for the background backup service (a Windows service on the real system, not part of
// this program). It publishes RemoteCommands and RemoteBackupProgress over remoting on 127.0.0.1 at
// the RemotingPort setting, runs a backup on BACKUP (BackupJob.cs) and runs until it is killed.
// Usage: BackupService.exe [--file-delay MILLISECONDS]  (a pause after each copied file, so that a
// short backup lasts long enough to be paused or stopped). It keeps the local sync folder: a plain
// folder "Sync" in the user's home, unless the SyncFolderPath setting names one that exists.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Remoting;
using System.Threading;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace BackupService
{
    internal static class Program
    {
        private static int Main( string[] args )
        {
            int fileDelay = 0;
            int at = Array.IndexOf( args, "--file-delay" );
            if( at >= 0 && at + 1 < args.Length )
            {
                fileDelay = int.Parse( args[at + 1], CultureInfo.InvariantCulture );
            }

            try
            {
                int port = RemotingEndpoint.port;
                RemotingEndpoint.registerChannel( port );
                RemoteCommands commands = new RemoteCommands();
                RemoteBackupProgress progress = new RemoteBackupProgress();
                RemotingServices.Marshal( commands, RemotingEndpoint.commandsUri, typeof( RemoteCommands ) );
                RemotingServices.Marshal( progress, RemotingEndpoint.backupProgressUri, typeof( RemoteBackupProgress ) );
                BackupJob job = new BackupJob( commands, progress, fileDelay );
                commands.CommandReceived += job.onCommand;
                if( !Directory.Exists( Settings.GetSetting( Settings.SettingKey.SyncFolderPath ).value ) )
                {
                    string sync = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ), "Sync" );
                    Directory.CreateDirectory( sync );
                    Settings.SetValue( Settings.SettingKey.SyncFolderPath, sync );
                }
                Logger.logMessage( "backup service listening on 127.0.0.1:" + port, Logger.LogFile.Service );
                Console.WriteLine( "backup service listening on 127.0.0.1:" + port );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Service );
                Console.Error.WriteLine( ex.Message );
                return 1;
            }
            Thread.Sleep( Timeout.Infinite );
            return 0;
        }
    }
}
