using System;
using System.Threading;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Utilities;

namespace RalraRex.InterApp.Remoting.ClientServer
{
    /// <summary>
    /// The proxy a RemotingClient reached.
    /// </summary>
    public class RemoteObjectHolder
    {
        public RemoteObjectHolder( object remotedObject )
        {
            this.remotedObject = remotedObject;
        }

        public object remotedObject { get; private set; }
    }

    /// <summary>
    /// Connects in the background to one object of the backup service, retrying until the service
    /// answers, then keeps the proxy in remoteObject and raises Connected (on its own thread).
    /// </summary>
    public class RemotingClient
    {
        private const int retryMilliseconds = 500;

        private readonly Type _type;
        private readonly string _objectUri;
        private readonly object _lock = new object();
        private Thread _connectThread;
        private volatile bool _stopping;

        public event EventHandler Connected;

        public RemotingClient( Type type, string objectUri )
        {
            _type = type;
            _objectUri = objectUri;
        }

        public RemoteObjectHolder remoteObject { get; private set; }

        public void connect()
        {
            lock( _lock )
            {
                if( remoteObject != null || ( _connectThread != null && _connectThread.IsAlive ) )
                {
                    return;
                }
                _stopping = false;
                _connectThread = new Thread( connectLoop );
                _connectThread.IsBackground = true;
                _connectThread.Name = "remoting client " + _objectUri;
                _connectThread.Start();
            }
        }

        /// <summary>
        /// Ends the connecting and forgets the proxy, so a later connect starts afresh and raises
        /// Connected again.
        /// </summary>
        public void stop()
        {
            _stopping = true;
            remoteObject = null;
        }

        private void connectLoop()
        {
            while( !_stopping )
            {
                try
                {
                    RemotedObject proxy = (RemotedObject)Activator.GetObject( _type, RemotingEndpoint.url( _objectUri ) );
                    proxy.ping();
                    remoteObject = new RemoteObjectHolder( proxy );
                    Logger.logMessage( "connected to " + _objectUri, Logger.LogFile.Remoting );
                }
                catch( Exception )
                {
                    Thread.Sleep( retryMilliseconds );
                    continue;
                }

                try
                {
                    EventHandler handler = Connected;
                    if( handler != null )
                    {
                        handler( this, EventArgs.Empty );
                    }
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Remoting );
                }
                return;
            }
        }
    }
}
