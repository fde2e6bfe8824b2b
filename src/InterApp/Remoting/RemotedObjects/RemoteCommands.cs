using System;
using RalraRex.InterApp.Remoting.ClientServer;

namespace RalraRex.InterApp.Remoting.RemotedObjects
{
    /// <summary>
    /// The backup service's command object, published over remoting for the service's lifetime:
    /// the current backup state, the commands the app sends, and the events the app subscribes to.
    /// </summary>
    public class RemoteCommands : RemotedObject
    {
        public enum BackupState { Idle, InProgress, Paused, Stopped }

        public enum SpaceType { BackupSpace, SyncSpace }

        private BackupState _backupState = BackupState.Idle;

        /// <summary>
        /// Raised in the service's process for each command a client sends.
        /// </summary>
        public event Action<SafeClientCommands.COMMAND> CommandReceived;

        public RemoteEvent<EventArgs> BackupStateChanged { get; } = new RemoteEvent<EventArgs>();
        public RemoteEvent<BackupCompleteArgs> BackupComplete { get; } = new RemoteEvent<BackupCompleteArgs>();
        public RemoteEvent<FileTooLargeEventArgs> FileTooLarge { get; } = new RemoteEvent<FileTooLargeEventArgs>();
        public RemoteEvent<EventArgs> UpgradedFromTrial { get; } = new RemoteEvent<EventArgs>();
        public RemoteEvent<SpaceIncreasedEventArgs> SpaceIncreased { get; } = new RemoteEvent<SpaceIncreasedEventArgs>();
        public RemoteEvent<EventArgs> ApplicationUpdated { get; } = new RemoteEvent<EventArgs>();
        public RemoteEvent<EventArgs> ExecuteExternalDrivePopup { get; } = new RemoteEvent<EventArgs>();
        public RemoteEvent<ReportDataEventArgs> BackupCompleteReportDataReceived { get; } = new RemoteEvent<ReportDataEventArgs>();

        /// <summary>
        /// The service sets it; a change raises BackupStateChanged on the setting thread.
        /// </summary>
        public BackupState backupState
        {
            get { return _backupState; }
            set
            {
                if( _backupState == value )
                {
                    return;
                }
                _backupState = value;
                BackupStateChanged.raise( this, EventArgs.Empty );
            }
        }

        public void runCommand( SafeClientCommands.COMMAND command )
        {
            Action<SafeClientCommands.COMMAND> handler = CommandReceived;
            if( handler != null )
            {
                handler( command );
            }
        }
    }
}
