using System;

namespace RalraRex.InterApp.Remoting.RemotedObjects
{
    /// <summary>
    /// The running backup's counters, published by the service and read by the progress panel:
    /// files and bytes in total and done, and the file being copied with its bytes.
    /// </summary>
    public class RemoteBackupProgress : RemotedObject
    {
        public long totalFiles { get; set; }
        public long filesDone { get; set; }
        public long totalBytes { get; set; }
        public long bytesDone { get; set; }
        public string currentFile { get; set; }
        public long currentFileBytes { get; set; }
        public long currentFileBytesDone { get; set; }

        public void reset()
        {
            totalFiles = filesDone = totalBytes = bytesDone = currentFileBytes = currentFileBytesDone = 0;
            currentFile = "";
        }
    }
}
