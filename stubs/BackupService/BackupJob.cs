// STAND-IN for the background backup service (see Program.cs): the backup it runs on BACKUP.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using PELSAREXBackup.Request.RequestObjects;
using RalraRex;
using RalraRex.DatabaseV2;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using SharedStack.RemoteData.Backup;
using BackupState = RalraRex.InterApp.Remoting.RemotedObjects.RemoteCommands.BackupState;

namespace BackupService
{
    /// <summary>
    /// Copies the selected files that are new or changed into the store of the online service
    /// stand-in under this device, keeping the progress object current and honouring pause,
    /// resume and stop. Commands are decided under one lock; the backup runs on its own thread.
    /// </summary>
    internal class BackupJob
    {
        private static readonly Dictionary<CounterType, string[]> kinds = new Dictionary<CounterType, string[]>
        {
            { CounterType.Document, new[] { "doc", "docx", "pdf", "txt", "rtf", "odt", "xls", "xlsx", "ods", "csv", "ppt", "pptx", "odp" } },
            { CounterType.Audio, new[] { "mp3", "wav", "wma", "aac", "flac", "ogg", "m4a" } },
            { CounterType.Image, new[] { "jpg", "jpeg", "png", "gif", "bmp", "tif", "tiff", "heic" } },
            { CounterType.Video, new[] { "mp4", "avi", "mov", "wmv", "mkv", "mpg", "mpeg", "m4v" } },
        };

        private readonly RemoteCommands _commands;
        private readonly RemoteBackupProgress _progress;
        private readonly int _fileDelay;
        private readonly object _lock = new object();
        private bool _running;

        public BackupJob( RemoteCommands commands, RemoteBackupProgress progress, int fileDelay )
        {
            _commands = commands;
            _progress = progress;
            _fileDelay = fileDelay;
        }

        public void onCommand( SafeClientCommands.COMMAND command )
        {
            Logger.logMessage( "command received: " + command, Logger.LogFile.Service );
            BackupState? next = null;
            Thread worker = null;
            lock( _lock )
            {
                BackupState state = _commands.backupState;
                switch( command )
                {
                    case SafeClientCommands.COMMAND.BACKUP:
                        if( !_running )
                        {
                            _running = true;
                            _progress.reset();
                            next = BackupState.InProgress;
                            worker = new Thread( run );
                            worker.IsBackground = true;
                        }
                        break;
                    case SafeClientCommands.COMMAND.PAUSE_BACKUP:
                        if( state == BackupState.InProgress )
                        {
                            next = BackupState.Paused;
                        }
                        break;
                    case SafeClientCommands.COMMAND.RESUME_BACKUP:
                        if( state == BackupState.Paused )
                        {
                            next = BackupState.InProgress;
                        }
                        break;
                    case SafeClientCommands.COMMAND.STOP_BACKUP:
                        if( state == BackupState.InProgress || state == BackupState.Paused )
                        {
                            next = BackupState.Stopped;
                        }
                        break;
                }
            }
            // The state change calls the app's handlers back, so it happens outside the lock.
            if( next.HasValue )
            {
                _commands.backupState = next.Value;
            }
            if( worker != null )
            {
                worker.Start();
            }
        }

        /// <summary>
        /// A stopped backup keeps what it stored but records no stats and raises no completion.
        /// </summary>
        private void run()
        {
            try
            {
                Settings.populateCacheFromDB();
                using( MPBClient client = new MPBClient() )
                {
                    string deviceId = client.deviceId;
                    Dictionary<string, FileDetail> stored = new Dictionary<string, FileDetail>();
                    foreach( FileDetail detail in client.getDeviceFiles( deviceId ) )
                    {
                        stored[detail.path] = detail;
                    }
                    List<FileInfo> toCopy = selectedFiles().Where( file => isWanted( file ) && isNewOrChanged( file, stored ) ).ToList();
                    _progress.totalFiles = toCopy.Count;
                    _progress.totalBytes = toCopy.Sum( file => file.Length );

                    BackupCompleteArgs complete = new BackupCompleteArgs();
                    Dictionary<CounterType, UpsellCounterResultItem> report = Enum.GetValues( typeof( CounterType ) ).Cast<CounterType>().ToDictionary( kind => kind, kind => new UpsellCounterResultItem() );
                    foreach( FileInfo file in toCopy )
                    {
                        if( !waitWhilePaused() )
                        {
                            return;
                        }
                        copy( client, deviceId, file, stored.ContainsKey( file.FullName ), complete, report );
                    }
                    if( !waitWhilePaused() )
                    {
                        return;
                    }
                    recordStats( client, deviceId );
                    _commands.BackupComplete.raise( _commands, complete );
                    _commands.BackupCompleteReportDataReceived.raise( _commands, new ReportDataEventArgs { ReportData = report } );
                }
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Service );
            }
            finally
            {
                _commands.backupState = BackupState.Idle;
                lock( _lock )
                {
                    _running = false;
                }
            }
        }

        private void copy( MPBClient client, string deviceId, FileInfo file, bool update, BackupCompleteArgs complete, Dictionary<CounterType, UpsellCounterResultItem> report )
        {
            _progress.currentFile = file.FullName;
            _progress.currentFileBytes = file.Length;
            _progress.currentFileBytesDone = 0;
            try
            {
                client.uploadFile( deviceId, file.FullName );
                if( update )
                {
                    complete.filesUpdated++;
                }
                else
                {
                    complete.filesAdded++;
                }
                UpsellCounterResultItem item = report[kindOf( file )];
                item.fileCount++;
                item.bytes += file.Length;
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Service );
            }
            _progress.filesDone++;
            _progress.bytesDone += file.Length;
            _progress.currentFileBytes = 0;
            if( _fileDelay > 0 )
            {
                Thread.Sleep( _fileDelay );
            }
        }

        /// <summary>
        /// False once the backup is stopped.
        /// </summary>
        private bool waitWhilePaused()
        {
            while( _commands.backupState == BackupState.Paused )
            {
                Thread.Sleep( 100 );
            }
            return _commands.backupState == BackupState.InProgress;
        }

        private void recordStats( MPBClient client, string deviceId )
        {
            List<FileDetail> all = client.getDeviceFiles( deviceId );
            long bytes = all.Sum( detail => detail.size );
            DateTime now = DateTime.UtcNow;
            client.recordBackupStats( deviceId, all.Count, bytes, now );
            Settings.SetValue( Settings.SettingKey.BackupFileCount, all.Count.ToString( CultureInfo.InvariantCulture ) );
            Settings.SetValue( Settings.SettingKey.BackupSpaceUsed, bytes.ToString( CultureInfo.InvariantCulture ) );
            Settings.SetValue( Settings.SettingKey.LastBackupTime, now.Timestamp().ToString( CultureInfo.InvariantCulture ) );
        }

        /// <summary>
        /// The files below every checked path of the selection (anything but "manual", as the
        /// Backup Selection page reads it: Documents and Desktop), leaving out what lies below a
        /// path the selection unchecks, and the app's own folder and the store.
        /// </summary>
        private static IEnumerable<FileInfo> selectedFiles()
        {
            Dictionary<string, bool> states = new Dictionary<string, bool>();
            if( Settings.cachedSettings.BackupSelectionType != "manual" )
            {
                string documents = Environment.GetFolderPath( Environment.SpecialFolder.MyDocuments );
                // Mono answers the home folder for MyDocuments; the Documents folder lies in it.
                if( documents == Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ) )
                {
                    documents = Path.Combine( documents, "Documents" );
                }
                states[documents] = true;
                states[Environment.GetFolderPath( Environment.SpecialFolder.Desktop )] = true;
            }
            else
            {
                foreach( KeyValuePair<string, bool> state in StatePersistence.getSelection() )
                {
                    states[normalize( state.Key )] = state.Value;
                }
            }
            HashSet<string> excludedPaths = new HashSet<string>( states.Where( s => !s.Value ).Select( s => s.Key ) );
            excludedPaths.Add( normalize( SystemInfo.getAppPath() ) );
            string store = Settings.GetSetting( Settings.SettingKey.ServerStorePath ).value;
            if( store.Length > 0 )
            {
                excludedPaths.Add( normalize( store ) );
            }
            HashSet<string> seen = new HashSet<string>();
            foreach( string root in states.Where( s => s.Value && s.Key.Length > 0 ).Select( s => s.Key ) )
            {
                foreach( FileInfo file in walk( root, excludedPaths ) )
                {
                    if( seen.Add( file.FullName ) )
                    {
                        yield return file;
                    }
                }
            }
        }

        private static IEnumerable<FileInfo> walk( string path, HashSet<string> excludedPaths )
        {
            if( File.Exists( path ) )
            {
                yield return new FileInfo( path );
                yield break;
            }
            Stack<DirectoryInfo> pending = new Stack<DirectoryInfo>();
            if( Directory.Exists( path ) )
            {
                pending.Push( new DirectoryInfo( path ) );
            }
            while( pending.Count > 0 )
            {
                DirectoryInfo dir = pending.Pop();
                FileSystemInfo[] entries;
                try
                {
                    entries = dir.GetFileSystemInfos();
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Service );
                    continue;
                }
                foreach( FileSystemInfo entry in entries )
                {
                    if( excludedPaths.Contains( entry.FullName ) || ( entry.Attributes & FileAttributes.ReparsePoint ) != 0 )
                    {
                        continue;
                    }
                    if( entry is DirectoryInfo )
                    {
                        pending.Push( (DirectoryInfo)entry );
                    }
                    else
                    {
                        yield return (FileInfo)entry;
                    }
                }
            }
        }

        private static string normalize( string path )
        {
            try
            {
                string full = Path.GetFullPath( path );
                string trimmed = full.TrimEnd( Path.DirectorySeparatorChar );
                return trimmed.Length > 0 ? trimmed : Path.GetPathRoot( full );
            }
            catch( Exception )
            {
                return "";
            }
        }

        /// <summary>
        /// Leaves out the excluded extensions and raises FileTooLarge for a file over the limit:
        /// the user's maximum in MB (5 when unset), capped by the account's FileSizeLimit.
        /// </summary>
        private bool isWanted( FileInfo file )
        {
            string extension = file.Extension.TrimStart( '.' );
            string[] excluded = ( Settings.cachedSettings.UserFileExclusions ?? "" ).Split( new[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
            if( excluded.Any( e => string.Equals( e.Trim().TrimStart( '.' ), extension, StringComparison.OrdinalIgnoreCase ) ) )
            {
                return false;
            }
            long userMax = Convert.ToInt64( Settings.cachedSettings.BackupUserMaxFileSize );
            long limit = ( userMax > 0 ? userMax : 5 ) * 1024 * 1024;
            long accountLimit = Convert.ToInt64( Settings.cachedSettings.FileSizeLimit );
            if( accountLimit > 0 )
            {
                limit = Math.Min( limit, accountLimit );
            }
            if( file.Length <= limit )
            {
                return true;
            }
            _commands.FileTooLarge.raise( _commands, new FileTooLargeEventArgs { path = file.FullName, size = file.Length, limit = limit } );
            return false;
        }

        private static bool isNewOrChanged( FileInfo file, Dictionary<string, FileDetail> stored )
        {
            FileDetail copy;
            if( !stored.TryGetValue( file.FullName, out copy ) )
            {
                return true;
            }
            return copy.size != file.Length || Math.Abs( ( copy.modified_utc.ToUniversalTime() - file.LastWriteTimeUtc ).TotalSeconds ) >= 1;
        }

        private static CounterType kindOf( FileInfo file )
        {
            string extension = file.Extension.TrimStart( '.' ).ToLowerInvariant();
            foreach( KeyValuePair<CounterType, string[]> kind in kinds )
            {
                if( kind.Value.Contains( extension ) )
                {
                    return kind.Key;
                }
            }
            return CounterType.Other;
        }
    }
}
