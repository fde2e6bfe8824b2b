using System;

namespace MPCBClient.Utilities
{
    /// <summary>
    /// The client library's logger; it writes to the same Logs\ folder as RalraRex.Utilities.Logger.
    /// </summary>
    public static class LoggerM
    {
        public enum LogFile { Exceptions }

        public static void logException( Exception ex, LogFile file )
        {
            RalraRex.Utilities.Logger.write( file.ToString(), ex == null ? "(null exception)" : ex.ToString() );
        }
    }
}
