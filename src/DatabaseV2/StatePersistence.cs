using System;
using System.Collections.Generic;
using System.Threading;
using Mono.Data.Sqlite;
using RalraRex.Models;
using RalraRex.Utilities;

namespace RalraRex.DatabaseV2
{
    /// <summary>
    /// The backup selection (path -> checked) in the selection table of the app's database, which
    /// the selection dialog and the backup service read.
    /// </summary>
    public static class StatePersistence
    {
        private static readonly object _lock = new object();
        private static int _requested;
        private static int _written;

        /// <summary>
        /// Saves a copy of fb's states on a worker thread, so fb may be disposed at once. When
        /// saves overlap, the one asked for last wins.
        /// </summary>
        public static void setStatePersistenceAsync( FileBrowserStatePersistence fb )
        {
            Dictionary<string, bool> states = new Dictionary<string, bool>( fb.states );
            int request = Interlocked.Increment( ref _requested );
            ThreadPool.QueueUserWorkItem( o =>
            {
                try
                {
                    save( states, request );
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Error );
                }
            } );
        }

        /// <summary>
        /// Replaces the saved selection with fb's states.
        /// </summary>
        public static void setStatePersistence( FileBrowserStatePersistence fb )
        {
            save( new Dictionary<string, bool>( fb.states ), Interlocked.Increment( ref _requested ) );
        }

        private static void save( Dictionary<string, bool> states, int request )
        {
            lock( _lock )
            {
                if( request < _written )
                {
                    return;
                }
                _written = request;
                using( SqliteConnection conn = Database.open() )
                using( SqliteTransaction tx = conn.BeginTransaction() )
                {
                    using( SqliteCommand clear = new SqliteCommand( "DELETE FROM selection", conn, tx ) )
                    {
                        clear.ExecuteNonQuery();
                    }
                    foreach( KeyValuePair<string, bool> state in states )
                    {
                        using( SqliteCommand cmd = new SqliteCommand( "INSERT INTO selection (path, checked) VALUES (@path, @checked)", conn, tx ) )
                        {
                            cmd.Parameters.AddWithValue( "@path", state.Key );
                            cmd.Parameters.AddWithValue( "@checked", state.Value ? 1 : 0 );
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// The saved selection: path -> checked.
        /// </summary>
        public static Dictionary<string, bool> getSelection()
        {
            Dictionary<string, bool> selection = new Dictionary<string, bool>();
            using( SqliteConnection conn = Database.open() )
            using( SqliteCommand cmd = new SqliteCommand( "SELECT path, checked FROM selection", conn ) )
            using( SqliteDataReader reader = cmd.ExecuteReader() )
            {
                while( reader.Read() )
                {
                    selection[ Database.text( reader.GetValue( 0 ) ) ] = Database.text( reader.GetValue( 1 ) ) != "0";
                }
            }
            return selection;
        }
    }
}
