using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Remoting;
using RalraRex.Utilities;

namespace RalraRex.InterApp.Remoting.RemotedObjects
{
    /// <summary>
    /// An event of a remoted object that other processes subscribe to: addHandler keeps the
    /// handler (a delegate to a method of a MarshalByRefObject of the client, so the call goes back
    /// to the client), raise calls every handler in turn. A handler whose client is gone is dropped.
    /// </summary>
    public class RemoteEvent<TArgs> : RemotedObject where TArgs : EventArgs
    {
        private readonly List<EventHandler<TArgs>> handlers = new List<EventHandler<TArgs>>();

        public void addHandler( EventHandler<TArgs> handler )
        {
            if( handler == null )
            {
                return;
            }
            lock( handlers )
            {
                handlers.Add( handler );
            }
        }

        /// <summary>
        /// Calls the handlers on this thread, one after the other. A handler that throws is
        /// logged; one whose process can't be reached any more is removed.
        /// </summary>
        public void raise( object sender, TArgs args )
        {
            EventHandler<TArgs>[] current;
            lock( handlers )
            {
                current = handlers.ToArray();
            }
            foreach( EventHandler<TArgs> handler in current )
            {
                try
                {
                    handler( sender, args );
                }
                catch( Exception ex ) when( isClientGone( ex ) )
                {
                    lock( handlers )
                    {
                        handlers.Remove( handler );
                    }
                    Logger.logMessage( "remote handler dropped, its client is gone: " + ex.Message, Logger.LogFile.Remoting );
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Remoting );
                }
            }
        }

        private static bool isClientGone( Exception ex )
        {
            return ex is RemotingException || ex is SocketException || ex is IOException;
        }
    }
}
