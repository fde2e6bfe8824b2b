using System;
using System.IO;
using RalraRex.Utilities;

namespace RalraRex
{
    /// <summary>
    /// The affiliate that distributed this install, from Config/affiliate.conf: lines of
    /// name=value, e.g. "pop_link=https://..." and "branded_popups=true".
    /// </summary>
    public class AffiliateConfig
    {
        public string pop_link { get; private set; }
        public bool branded_popups { get; private set; }

        private static string configPath
        {
            get { return Path.Combine( Path.Combine( SystemInfo.getAppPath(), "Config" ), "affiliate.conf" ); }
        }

        /// <summary>
        /// The affiliate file's settings, or null when there is none (or it can't be read).
        /// </summary>
        public static AffiliateConfig loadConfig()
        {
            try
            {
                if( !File.Exists( configPath ) )
                {
                    return null;
                }
                AffiliateConfig config = new AffiliateConfig();
                foreach( string line in File.ReadAllLines( configPath ) )
                {
                    int eq = line.IndexOf( '=' );
                    if( eq < 0 )
                    {
                        continue;
                    }
                    string name = line.Substring( 0, eq ).Trim();
                    string value = line.Substring( eq + 1 ).Trim();
                    if( name == "pop_link" )
                    {
                        config.pop_link = value;
                    }
                    else if( name == "branded_popups" )
                    {
                        bool branded;
                        config.branded_popups = bool.TryParse( value, out branded ) && branded;
                    }
                }
                return config;
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Error );
                return null;
            }
        }
    }
}
