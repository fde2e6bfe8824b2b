using System;
using System.Collections.Generic;
using System.IO;
using RalraRex.Utilities;

namespace EvveLio.DataTransfer
{
    public static class FileManager
    {
        /// <summary>
        /// The fixed drives that are ready (mounted and readable); a drive that fails to answer
        /// is left out.
        /// </summary>
        public static List<DriveInfo> getLocalDrives()
        {
            var drives = new List<DriveInfo>();
            try
            {
                foreach ( DriveInfo d in DriveInfo.GetDrives() )
                {
                    try
                    {
                        if ( d.DriveType == DriveType.Fixed && d.IsReady )
                            drives.Add( d );
                    }
                    catch ( Exception ) { }
                }
            }
            catch ( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Error );
            }
            return drives;
        }
    }
}
