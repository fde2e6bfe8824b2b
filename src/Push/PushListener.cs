using System;
using System.Collections.Generic;
using EvveLio.Messages;
using PushService;
using RalraRex.Utilities;

namespace RalraRex.Push
{
    /// <summary>
    /// Listens on the user's push channel and raises one event per message. A message is
    /// name=value lines: "type" is upgrade (with upgrade_type), external_drive_licence or
    /// open_folder (with device_id and resource_id).
    /// </summary>
    public class PushListener
    {
        public delegate void OpenFolderMessageReceivedEventArgs( object sender, OpenFolderMessage message );
        public delegate void ExternalDriveLicenceMessageReceivedEventArgs( object sender, ExternalDriveLicenceMessage message );
        public delegate void UpgradeMessageReceivedEventArgs( object sender, UpgradeMessage message );

        public event OpenFolderMessageReceivedEventArgs OpenFolderMessageReceived;
        public event ExternalDriveLicenceMessageReceivedEventArgs ExternalDriveLicenceMessageReceived;
        public event UpgradeMessageReceivedEventArgs UpgradeMessageReceived;

        private readonly string _subscribeKey;
        private readonly object _lock = new object();
        private PushChannel _channel;
        private PushType _types;

        public PushListener( string subscribeKey )
        {
            _subscribeKey = subscribeKey;
        }

        /// <summary>Subscribes to the user's messages of the given types, replacing any earlier subscription.</summary>
        public void start( string userId, PushType types )
        {
            lock( _lock )
            {
                // stop takes the same lock. Monitor locks are reentrant, so this cannot deadlock.
                stop();
                // The filter is set before subscribing, so the first message is already checked
                // against the new types.
                _types = types;
                _channel = PushChannel.subscribe( _subscribeKey, userId, received );
            }
        }

        public void stop()
        {
            lock( _lock )
            {
                if( _channel != null )
                {
                    _channel.Dispose();
                    _channel = null;
                }
            }
        }

        /// <summary>
        /// Runs on the channel's callback and raises the events there. Every exception is caught
        /// here, so neither a bad message nor a throwing handler reaches the channel.
        /// </summary>
        private void received( string text )
        {
            try
            {
                Dictionary<string, string> values = parse( text );
                string type;
                // A missing "type" leaves null, which falls to the default case and is logged.
                values.TryGetValue( "type", out type );
                switch( type )
                {
                    case "upgrade":
                        UpgradeType upgradeType;
                        // Both upgrade and external_drive_licence need the Update flag. An
                        // upgrade_type that does not parse drops the message without a log entry.
                        if( ( _types & PushType.Update ) != 0 && UpgradeMessageReceived != null
                            && Enum.TryParse( valueOf( values, "upgrade_type" ), out upgradeType ) )
                            UpgradeMessageReceived( this, new UpgradeMessage { upgrade_type = upgradeType } );
                        break;
                    case "external_drive_licence":
                        if( ( _types & PushType.Update ) != 0 && ExternalDriveLicenceMessageReceived != null )
                            ExternalDriveLicenceMessageReceived( this, new ExternalDriveLicenceMessage() );
                        break;
                    case "open_folder":
                        if( ( _types & PushType.Other ) != 0 && OpenFolderMessageReceived != null )
                            OpenFolderMessageReceived( this, new OpenFolderMessage {
                                device_id = valueOf( values, "device_id" ), resource_id = valueOf( values, "resource_id" ) } );
                        break;
                    default:
                        Logger.logMessage( "push: unknown message " + text, Logger.LogFile.MISC );
                        break;
                }
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.MISC );
            }
        }

        private static Dictionary<string, string> parse( string text )
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Lines with no '=' or a leading '=' are skipped, and a later duplicate key wins. Only
            // the first '=' splits, so "a=b=c" gives key "a" and value "b=c".
            foreach( string line in text.Split( new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries ) )
            {
                int eq = line.IndexOf( '=' );
                if( eq > 0 )
                    values[line.Substring( 0, eq ).Trim()] = line.Substring( eq + 1 ).Trim();
            }
            return values;
        }

        private static string valueOf( Dictionary<string, string> values, string name )
        {
            string value;
            // A missing key reads as "".
            return values.TryGetValue( name, out value ) ? value : "";
        }
    }
}
