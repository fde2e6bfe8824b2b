using System;
using System.IO;

namespace RalraRex.Utilities
{
    /// <summary>
    /// Appends time-stamped lines to one file per LogFile under Logs\ in the app folder.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Each name is its file's name, so Error and Errors write to Error.log and Errors.log.
        /// </summary>
        public enum LogFile { Main, Remoting, home, MISC, Error, Errors, UI, Service, GENERAL }

        private static readonly object _lock = new object();

        public static void logMessage( string message )
        {
            logMessage( message, LogFile.Main );
        }

        public static void logMessage( string message, LogFile file )
        {
            write( file.ToString(), message );
        }

        public static void logException( Exception ex, LogFile file )
        {
            write( file.ToString(), ex == null ? "(null exception)" : ex.ToString() );
        }

        internal static void write( string fileName, string message )
        {
            try
            {
                string dir = Path.Combine( SystemInfo.getAppPath(), "Logs" );
                // The lock keeps lines from threads of this process apart. Other processes writing
                // the same file are not covered.
                lock( _lock )
                {
                    Directory.CreateDirectory( dir );
                    // The time stamp is local time.
                    File.AppendAllText( Path.Combine( dir, fileName + ".log" ), DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + " " + message + Environment.NewLine );
                }
            }
            catch( Exception )
            {
            }
        }
    }
}
