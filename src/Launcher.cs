using SingleInstance;
using RalraRex;

namespace RalraRex
{
    public static class Launcher
    {
        /// <summary>
        /// Flags are matched exactly and are case-sensitive, and unknown arguments are ignored.
        /// </summary>
        public static void run( string[] args )
        {
            bool isWindowsStartup = false;
            bool frompopup = false;
            bool startBackup = false;
            foreach( string arg in args )
            {
                // "firststart" and "windowlaunch" both mean the app was started by Windows.
                if( arg == "firststart" )
                {
                    isWindowsStartup = true;
                }
                if( arg == "windowlaunch" )
                {
                    isWindowsStartup = true;
                }
                if( arg == "frompopup" )
                {
                    frompopup = true;
                }
                if( arg == "startbackup" )
                {
                    startBackup = true;
                }
            }
            // appName serves as both the single-instance identifier and the title, so it must be
            // set before this call.
            global::SingleInstance.SingleApplication.Run(Brands.Brand.appName, Brands.Brand.appName, frompopup, isWindowsStartup, startBackup);
        }
    }
}
