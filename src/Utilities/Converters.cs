using System;

namespace RalraRex.Utilities
{
    public static class Converters
    {
        private static readonly string[] units = { "bytes", "KB", "MB", "GB", "TB" };

        /// <summary>
        /// Shows a byte count in the largest unit that keeps it at 1 or more, e.g. "1.5 MB".
        /// </summary>
        public static string autoConvertBytes( long bytes )
        {
            double value = bytes;
            int unit = 0;
            while( Math.Abs( value ) >= 1024 && unit < units.Length - 1 )
            {
                value /= 1024;
                unit++;
            }
            return unit == 0 ? bytes.ToString( "N0" ) + " " + units[0] : value.ToString( "0.##" ) + " " + units[unit];
        }
    }
}
