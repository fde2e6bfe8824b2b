using System;

namespace RalraRex.InterApp.Remoting.RemotedObjects
{
    /// <summary>
    /// The backup service's command object, published over remoting.
    /// </summary>
    public class RemoteCommands : MarshalByRefObject
    {
        public enum BackupState { Idle, InProgress, Paused, Stopped }

        public enum SpaceType { BackupSpace, SyncSpace }
    }
}
