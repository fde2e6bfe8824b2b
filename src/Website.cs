using System;
using System.Diagnostics;
using System.Threading;
using RalraRex.Brands;
using RalraRex.Utilities;

namespace RalraRex
{
    /// <summary>
    /// Builds the brand site's addresses and opens them in the user's browser.
    /// </summary>
    public static class Website
    {
        /// <summary>
        /// The address that signs the user in to the brand site and goes on to the page; a page
        /// may carry its own query ("upgrade&amp;reason=startbackup") or a leading slash ("/renew").
        /// </summary>
        public static string LoginToUrl( long partnerId, string page )
        {
            return "http://www." + Brand.websiteUrl + "/app-login?partner=" + partnerId + "&page=" + ( page ?? "" ).TrimStart( '/' );
        }

        public static void LaunchWebsiteAsync( long partnerId, string page )
        {
            LaunchWebsiteAsync( LoginToUrl( partnerId, page ) );
        }

        public static void LaunchWebsiteAsync( string url )
        {
            Thread t = new Thread( () =>
            {
                Logger.logMessage( "opening " + url, Logger.LogFile.UI );
                try
                {
                    Process.Start( url );
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.UI );
                }
            } );
            t.IsBackground = true;
            t.Start();
        }
    }
}
