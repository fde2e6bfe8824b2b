using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;
using RalraRex.Utilities;

namespace RalraRex.DatabaseV2
{
    /// <summary>
    /// The one SQLite database of the app: the settings, the key/value store and the backup
    /// selection. The app and the backup service open it from separate processes.
    /// </summary>
    public static class Database
    {
        public static string path = Path.Combine( SystemInfo.getAppPath(), "RalraRex.db" );

        private const string createTables =
            "CREATE TABLE IF NOT EXISTS settings (key TEXT PRIMARY KEY, value TEXT);" +
            "CREATE TABLE IF NOT EXISTS kvstore (key TEXT PRIMARY KEY, value TEXT);" +
            "CREATE TABLE IF NOT EXISTS selection (path TEXT PRIMARY KEY, checked INTEGER);";

        /// <summary>
        /// Returns an open connection (the caller disposes it), with the tables created when
        /// missing. A writer in the other process makes a statement wait up to 10 seconds.
        /// </summary>
        public static SqliteConnection open()
        {
            SqliteConnection conn = new SqliteConnection( "Data Source=" + path + ";Version=3;Default Timeout=10" );
            try
            {
                conn.Open();
                execute( conn, "PRAGMA busy_timeout = 10000;" );
                execute( conn, createTables );
                return conn;
            }
            catch( Exception )
            {
                conn.Dispose();
                throw;
            }
        }

        private static void execute( SqliteConnection conn, string sql )
        {
            using( SqliteCommand cmd = new SqliteCommand( sql, conn ) )
            {
                cmd.ExecuteNonQuery();
            }
        }

        // The table names below come only from this program's code (settings, kvstore); the keys
        // and values always go in as parameters.

        internal static string getValue( string table, string key )
        {
            using( SqliteConnection conn = open() )
            using( SqliteCommand cmd = new SqliteCommand( "SELECT value FROM " + table + " WHERE key = @key", conn ) )
            {
                cmd.Parameters.AddWithValue( "@key", key );
                object value = cmd.ExecuteScalar();
                return text( value );
            }
        }

        internal static void setValues( string table, IEnumerable<KeyValuePair<string, string>> values )
        {
            using( SqliteConnection conn = open() )
            using( SqliteTransaction tx = conn.BeginTransaction() )
            {
                foreach( KeyValuePair<string, string> kv in values )
                {
                    using( SqliteCommand cmd = new SqliteCommand( "INSERT OR REPLACE INTO " + table + " (key, value) VALUES (@key, @value)", conn, tx ) )
                    {
                        cmd.Parameters.AddWithValue( "@key", kv.Key );
                        cmd.Parameters.AddWithValue( "@value", kv.Value ?? "" );
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }

        internal static Dictionary<string, string> getAll( string table )
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            using( SqliteConnection conn = open() )
            using( SqliteCommand cmd = new SqliteCommand( "SELECT key, value FROM " + table, conn ) )
            using( SqliteDataReader reader = cmd.ExecuteReader() )
            {
                while( reader.Read() )
                {
                    values[ text( reader.GetValue( 0 ) ) ] = text( reader.GetValue( 1 ) );
                }
            }
            return values;
        }

        /// <summary>
        /// A stored value as text: "" for NULL, numbers in the invariant culture.
        /// </summary>
        internal static string text( object value )
        {
            return ( value == null || value is DBNull ) ? "" : Convert.ToString( value, CultureInfo.InvariantCulture );
        }
    }
}
