// Stand-in for the push messaging service that the app subscribes to: a channel is a folder of
// the Server store (push/CHANNEL/); each *.msg file dropped there is one message, handed over
// once and then deleted.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using RalraRex;
using RalraRex.Utilities;

namespace PushService
{
    public sealed class PushChannel : IDisposable
    {
        private readonly string _folder;
        private readonly Action<string> _received;
        private readonly Timer _timer;
        private readonly object _lock = new object();
        private volatile bool _closed;

        private PushChannel( string folder, Action<string> received, int intervalMs )
        {
            _folder = folder;
            _received = received;
            _timer = new Timer( s => poll(), null, 0, intervalMs );
        }

        /// <summary>Hands the text of each message dropped on the channel to received, on a worker thread.</summary>
        public static PushChannel subscribe( string subscribeKey, string channel, Action<string> received )
        {
            return new PushChannel( ServerStore.pushDir( channel ), received, 500 );
        }

        private void poll()
        {
            if( !Monitor.TryEnter( _lock ) )
                return;
            try
            {
                if( _closed || !Directory.Exists( _folder ) )
                    return;
                foreach( string file in Directory.GetFiles( _folder, "*.msg" ).OrderBy( f => f, StringComparer.Ordinal ) )
                {
                    string text;
                    try
                    {
                        text = File.ReadAllText( file );
                        File.Delete( file );
                    }
                    catch( IOException )
                    {
                        continue;
                    }
                    if( !_closed )
                        _received( text );
                }
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.MISC );
            }
            finally
            {
                Monitor.Exit( _lock );
            }
        }

        /// <summary>
        /// Stops the polling without waiting for a message being handed over: its handler may be
        /// waiting on the thread that closes the channel.
        /// </summary>
        public void Dispose()
        {
            _closed = true;
            _timer.Dispose();
        }
    }
}
