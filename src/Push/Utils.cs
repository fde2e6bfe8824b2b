using System;
using System.Diagnostics;
using System.IO;
using PELSAREXBackup.Request.RequestObjects;
using RalraRex.Utilities;

namespace RalraRex.Push
{
    public static class Utils
    {
        /// <summary>
        /// Opens the local folder of the stored file resourceId (a file_id of this device's
        /// stored files) in the shell.
        /// </summary>
        public static void shellOpenFolderByResourceId( string resourceId )
        {
            try
            {
                FileDetail file;
                using( MPBClient client = new MPBClient() )
                    file = client.getDeviceFiles( client.deviceId ).Find( f => f.file_id == resourceId );
                // GetDirectoryName gives null for a root path. A folder missing on disk is logged,
                // not opened.
                string folder = file == null ? null : Path.GetDirectoryName( file.path );
                if( folder == null || !Directory.Exists( folder ) )
                {
                    Logger.logMessage( "push: no local folder for resource " + resourceId, Logger.LogFile.MISC );
                    return;
                }
                // Starting a directory path opens it in the shell's file browser.
                Process.Start( folder );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.MISC );
            }
        }
    }
}
