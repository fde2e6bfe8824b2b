using System;
using PELSAREXBackup.Request.RequestObjects;

namespace RalraRex.Models
{
    /// <summary>
    /// One file waiting to be restored, paired with the local path it restores to.
    /// </summary>
    public class RestoreQueueItem
    {
        public FileDetail rFile;
        public String fullPath;
        public bool restored;  // tells whether the item has been restored from the backup server.
        public RestoreQueueItem(FileDetail rFile, string fullPath)
        {
            this.rFile = rFile;
            this.fullPath = fullPath;
            restored = false;
        }

        /// <summary>
        /// A parameterless constructor leaves rFile and fullPath null and restored false.
        /// </summary>
        public RestoreQueueItem() { }
    }
}
