using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace RalraRex.InterApp.Remoting.ClientServer
{
    /// <summary>
    /// Where the backup service publishes its objects: a TCP channel on 127.0.0.1 at the port of
    /// the RemotingPort setting (8733 when unset), read alike by the service and the app.
    /// </summary>
    public static class RemotingEndpoint
    {
        private const int defaultPort = 8733;
        public const string commandsUri = "RemoteCommands";
        public const string backupProgressUri = "RemoteBackupProgress";

        private static readonly TimeSpan clientLeaseTime = TimeSpan.FromDays( 3650 );
        private static readonly object _lock = new object();
        private static TcpChannel _channel;

        public static int port
        {
            get
            {
                try
                {
                    int value;
                    if( int.TryParse( Settings.GetSetting( Settings.SettingKey.RemotingPort ).value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value ) && value > 0 )
                    {
                        return value;
                    }
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Remoting );
                }
                return defaultPort;
            }
        }

        public static string url( string objectUri )
        {
            return "tcp://127.0.0.1:" + port.ToString( CultureInfo.InvariantCulture ) + "/" + objectUri;
        }

        /// <summary>
        /// Registers this process's channel once: the service listens on listenPort, a client
        /// passes 0 and gets a free port on which the service calls its event handlers back.
        /// Both sides accept any serializable type (TypeFilterLevel.Full), as the handlers need.
        /// A client's objects that the service holds (its event handlers' targets, such as the
        /// main form) get a lease of ten years, so that they are not disconnected after five quiet
        /// minutes (Mono expires a zero lease at once, so "no lease" can't be asked for).
        /// </summary>
        public static void registerChannel( int listenPort )
        {
            lock( _lock )
            {
                if( _channel != null )
                {
                    return;
                }
                if( listenPort == 0 )
                {
                    try
                    {
                        LifetimeServices.LeaseTime = clientLeaseTime;
                    }
                    catch( Exception ex )
                    {
                        Logger.logException( ex, Logger.LogFile.Remoting );
                    }
                }
                BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
                serverProvider.TypeFilterLevel = TypeFilterLevel.Full;
                BinaryClientFormatterSinkProvider clientProvider = new BinaryClientFormatterSinkProvider();
                IDictionary properties = new Hashtable();
                properties["name"] = "RalraRexRemoting";
                properties["port"] = listenPort;
                properties["bindTo"] = "127.0.0.1";
                properties["machineName"] = "127.0.0.1";
                _channel = new TcpChannel( properties, clientProvider, serverProvider );
                ChannelServices.RegisterChannel( _channel, false );
            }
        }
    }
}
