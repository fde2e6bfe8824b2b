using System;

namespace SharedStack.RemoteData.Backup
{
    /// <summary>
    /// The kinds of file that a backup report counts.
    /// </summary>
    public enum CounterType { Document, Audio, Image, Video, Other }

    /// <summary>
    /// The files and bytes of one kind in a backup report.
    /// </summary>
    [Serializable]
    public class UpsellCounterResultItem
    {
        public long fileCount { get; set; }
        public long bytes { get; set; }
    }
}
