namespace RalraRex.ResourceLimits
{
    /// <summary>
    /// Files and bytes backed up from this device.
    /// </summary>
    public class BackupQuickStat
    {
        public BackupQuickStat( long fileCount, long totalSize )
        {
            this.fileCount = fileCount;
            this.totalSize = totalSize;
        }

        public long fileCount { get; private set; }
        public long totalSize { get; private set; }
    }
}
