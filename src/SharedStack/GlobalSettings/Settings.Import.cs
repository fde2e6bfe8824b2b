using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using RalraRex;
using RalraRex.Utilities;

namespace SharedStack.GlobalSettings
{
    public static partial class Settings
    {
        public static void Import()
        {
            Import( ImportFlags.all );
        }

        /// <summary>
        /// Reads the parts that the flags name from the online service (account: plan, licence
        /// and limits; settings: those and the device's name, type, ids and upgrades; stats: the
        /// device's backup figures; external_drives: the drive licences), writes them, reloads
        /// the cache and raises the events of the changes (applyImport). A failure is logged and
        /// leaves the settings as they were.
        /// </summary>
        public static void Import( ImportFlags flags )
        {
            if( flags == ImportFlags.none )
                return;
            try
            {
                Dictionary<SettingKey, string> values = new Dictionary<SettingKey, string>();
                using( MPBClient client = new MPBClient() )
                {
                    if( ( flags & ( ImportFlags.account | ImportFlags.settings ) ) != 0 )
                        addImported( values, client.getAccountSettings() );
                    if( ( flags & ImportFlags.settings ) != 0 )
                        addImported( values, client.getDeviceSettings() );
                    if( ( flags & ImportFlags.stats ) != 0 )
                        addImported( values, client.getDeviceStats() );
                    if( ( flags & ImportFlags.external_drives ) != 0 )
                        addImported( values, client.getExternalDriveSettings() );
                }
                applyImport( values );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.GENERAL );
            }
        }

        /// <summary>The service names its values as the setting keys; names of no key are skipped.</summary>
        private static void addImported( Dictionary<SettingKey, string> values, Dictionary<string, string> imported )
        {
            foreach( KeyValuePair<string, string> value in imported )
            {
                SettingKey key;
                if( Enum.TryParse( value.Key, out key ) )
                    values[key] = value.Value;
                else
                    Logger.logMessage( "import: no setting " + value.Key, Logger.LogFile.GENERAL );
            }
        }

        /// <summary>Sends the removable drives now mounted to the service, on a worker thread.</summary>
        public static void sendExternalDriveListToServerAsync()
        {
            ThreadPool.QueueUserWorkItem( s =>
            {
                try
                {
                    List<string> drives = DriveInfo.GetDrives()
                        .Where( d => d.DriveType == DriveType.Removable && d.IsReady )
                        .Select( d => d.Name ).ToList();
                    using( MPBClient client = new MPBClient() )
                        client.sendExternalDriveList( drives );
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.GENERAL );
                }
            } );
        }

        /// <summary>Sends the device's name and type to the service, on a worker thread.</summary>
        public static void sendDeviceSettingsToSiteAsync()
        {
            string name = cachedSettings.DeviceName;
            string type = cachedSettings.ComputerType.ToString();
            ThreadPool.QueueUserWorkItem( s =>
            {
                try
                {
                    using( MPBClient client = new MPBClient() )
                        client.sendDeviceSettings( name, type );
                }
                catch( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.GENERAL );
                }
            } );
        }
    }
}
