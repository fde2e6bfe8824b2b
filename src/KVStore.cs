using System.Collections.Generic;
using RalraRex.DatabaseV2;

namespace RalraRex
{
    /// <summary>
    /// Small named values the app keeps for itself, in the kvstore table of the app's database.
    /// </summary>
    public static class KVStore
    {
        public enum KVKey { CREDENTIALS_VERSION, SET_INTEGRATE_WINDOWS, AutoResumeBackup }

        private const string table = "kvstore";

        /// <summary>
        /// The stored value; its Value is "" when the key is unset.
        /// </summary>
        public static KVValue GetValue( KVKey key )
        {
            return new KVValue( Database.getValue( table, key.ToString() ) );
        }

        public static void SetValue( KVKey key, string value )
        {
            Database.setValues( table, new[] { new KeyValuePair<string, string>( key.ToString(), value ) } );
        }
    }

    public class KVValue
    {
        public KVValue( string value )
        {
            Value = value ?? "";
        }

        public string Value { get; private set; }
    }
}
