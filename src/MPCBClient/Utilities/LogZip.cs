using System;
using System.IO;
using System.IO.Compression;

namespace MPCBClient.Utilities
{
    public static class LogZip
    {
        /// <summary>
        /// Zips the app's Logs\ folder to "&lt;appName&gt; logs yyyy-MM-dd HHmmss.zip" on the user's
        /// desktop and returns the zip's path.
        /// </summary>
        public static string ZipLogFilesToDesktop( string appName )
        {
            string logs = Path.Combine( RalraRex.Utilities.SystemInfo.getAppPath(), "Logs" );
            Directory.CreateDirectory( logs );
            string desktop = Environment.GetFolderPath( Environment.SpecialFolder.DesktopDirectory );
            if( String.IsNullOrEmpty( desktop ) )
            {
                desktop = Environment.GetFolderPath( Environment.SpecialFolder.UserProfile );
            }
            Directory.CreateDirectory( desktop );
            string zip = Path.Combine( desktop, appName + " logs " + DateTime.Now.ToString( "yyyy-MM-dd HHmmss" ) + ".zip" );
            if( File.Exists( zip ) )
            {
                File.Delete( zip );
            }
            ZipFile.CreateFromDirectory( logs, zip );
            return zip;
        }
    }
}
