using System;
using System.IO;

namespace RalraRex.Utilities
{
    public static class SystemInfo
    {
        /// <summary>
        /// The folder that holds RalraRex.dll, without a trailing separator; the app, its stand-ins
        /// and its data (Config, Logs, Server, the database) all live there.
        /// </summary>
        public static string getAppPath()
        {
            return Path.GetDirectoryName( typeof( SystemInfo ).Assembly.Location );
        }

        public static bool isXPOrLower()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version.Major < 6;
        }
    }
}
