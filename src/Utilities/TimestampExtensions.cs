using System;

namespace RalraRex.Utilities
{
    /// <summary>
    /// Unix seconds to and from UTC DateTime.
    /// </summary>
    public static class TimestampExtensions
    {
        private static readonly DateTime epoch = new DateTime( 1970, 1, 1, 0, 0, 0, DateTimeKind.Utc );

        public static DateTime Timestamp( this double unixSeconds )
        {
            // The result is UTC; 86400 gives 1970-01-02 00:00 UTC.
            return epoch.AddSeconds( unixSeconds );
        }

        public static double Timestamp( this DateTime dt )
        {
            // A local or unspecified time is taken as local and converted to UTC first.
            return ( dt.ToUniversalTime() - epoch ).TotalSeconds;
        }
    }
}
