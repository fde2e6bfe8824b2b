using System;
using System.Globalization;

namespace RalraRex
{
    public static class StackCommon
    {
        /// <summary>
        /// Upper-cases the first letter of each word, leaving the rest as it is.
        /// </summary>
        public static string ucWords( string s )
        {
            if( String.IsNullOrEmpty( s ) )
            {
                return s;
            }
            char[] chars = s.ToCharArray();
            for( int i = 0; i < chars.Length; i++ )
            {
                if( i == 0 || char.IsWhiteSpace( chars[i - 1] ) )
                {
                    chars[i] = char.ToUpper( chars[i], CultureInfo.CurrentCulture );
                }
            }
            return new string( chars );
        }
    }
}
