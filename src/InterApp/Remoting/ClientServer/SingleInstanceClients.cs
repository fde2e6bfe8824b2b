using System;
using RalraRex.InterApp.Remoting.RemotedObjects;

namespace RalraRex.InterApp.Remoting.ClientServer
{
    /// <summary>
    /// The app's one client for each object of the backup service.
    /// </summary>
    public static class SingleInstanceClients
    {
        public static RemotingClient backupProgress { get; private set; }
        public static RemotingClient commands { get; private set; }

        /// <summary>
        /// Calling this again keeps the existing clients and only creates the missing ones.
        /// </summary>
        public static void initAllClients()
        {
            RemotingEndpoint.registerChannel( 0 );
            if( backupProgress == null )
            {
                backupProgress = new RemotingClient( typeof( RemoteBackupProgress ), RemotingEndpoint.backupProgressUri );
            }
            if( commands == null )
            {
                commands = new RemotingClient( typeof( RemoteCommands ), RemotingEndpoint.commandsUri );
            }
        }

        /// <summary>
        /// initAllClients must run first. Before it, both properties are null and this throws
        /// NullReferenceException.
        /// </summary>
        public static void connectClients()
        {
            backupProgress.connect();
            commands.connect();
        }

        /// <summary>
        /// The null checks let this run before or after a partial init. Stopped clients are kept,
        /// so a later initAllClients will not replace them.
        /// </summary>
        public static void stopAllClients()
        {
            if( backupProgress != null )
            {
                backupProgress.stop();
            }
            if( commands != null )
            {
                commands.stop();
            }
        }
    }
}
