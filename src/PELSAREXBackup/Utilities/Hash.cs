using System.Text;

namespace PELSAREXBackup.Utilities
{
    public static class Hash
    {
        public static string MD5( string input )
        {
            // UTF-8 is used when no encoding is given.
            return MD5( input, Encoding.UTF8 );
        }

        /// <summary>
        /// The MD5 of the text's bytes in the given encoding, as lower-case hex.
        /// </summary>
        public static string MD5( string input, Encoding encoding )
        {
            using( System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create() )
            {
                // Null is hashed like "", so MD5(null) equals MD5("").
                byte[] hash = md5.ComputeHash( encoding.GetBytes( input ?? "" ) );
                StringBuilder sb = new StringBuilder( hash.Length * 2 );
                foreach( byte b in hash )
                {
                    // Each byte becomes two lower-case hex digits, so the 16-byte digest gives 32
                    // characters.
                    sb.Append( b.ToString( "x2" ) );
                }
                return sb.ToString();
            }
        }
    }
}
