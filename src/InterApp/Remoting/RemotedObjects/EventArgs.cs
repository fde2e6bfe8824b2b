using System;
using System.Collections.Generic;
using SharedStack.RemoteData.Backup;

namespace RalraRex.InterApp.Remoting.RemotedObjects
{
    /// <summary>
    /// A finished backup: the files it added and the files it updated.
    /// </summary>
    [Serializable]
    public class BackupCompleteArgs : EventArgs
    {
        public long filesAdded { get; set; }
        public long filesUpdated { get; set; }
    }

    /// <summary>
    /// A file the backup skipped because it is over the size limit.
    /// </summary>
    [Serializable]
    public class FileTooLargeEventArgs : EventArgs
    {
        public string path { get; set; }
        public long size { get; set; }
        public long limit { get; set; }
    }

    /// <summary>
    /// The account's backup or sync space grew to newSpace bytes.
    /// </summary>
    [Serializable]
    public class SpaceIncreasedEventArgs : EventArgs
    {
        public RemoteCommands.SpaceType spaceType { get; set; }
        public long newSpace { get; set; }
    }

    /// <summary>
    /// The files and bytes a backup stored, per kind of file.
    /// </summary>
    [Serializable]
    public class ReportDataEventArgs : EventArgs
    {
        public Dictionary<CounterType, UpsellCounterResultItem> ReportData { get; set; }
    }
}
