using System;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Utilities;

namespace RalraRex.InterApp.Remoting.ClientServer
{
    /// <summary>
    /// Calls on the service's command object that never fail the caller.
    /// </summary>
    public static class SafeClientCommands
    {
        public enum COMMAND { BACKUP, PAUSE_BACKUP, RESUME_BACKUP, STOP_BACKUP }

        /// <summary>
        /// The service's backup state, or Idle when the service can't be reached.
        /// </summary>
        public static RemoteCommands.BackupState getBackupState()
        {
            try
            {
                return getCommands().backupState;
            }
            catch( Exception ex )
            {
                Logger.logMessage( "backup state unknown, service unreachable: " + ex.Message, Logger.LogFile.Remoting );
                return RemoteCommands.BackupState.Idle;
            }
        }

        internal static RemoteCommands getCommands()
        {
            RemotingEndpoint.registerChannel( 0 );
            return (RemoteCommands)Activator.GetObject( typeof( RemoteCommands ), RemotingEndpoint.url( RemotingEndpoint.commandsUri ) );
        }
    }
}
