// Stand-in for the maker's online account and storage service: this class keeps the service's
// state as plain files in the Server store folder (see README, "Stand-ins").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using PELSAREXBackup.Utilities;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace RalraRex
{
    /// <summary>
    /// The online service's store. Layout under the root:
    ///   accounts.txt                                  username=user id, one line per account
    ///   accounts/ID/account.txt                       name=value lines of the account
    ///   accounts/ID/devices/DEVICE/device.txt         name=value lines of the device
    ///   accounts/ID/devices/DEVICE/files.xml          the stored files (FileDetail list)
    ///   accounts/ID/devices/DEVICE/files/FILE_ID      the stored copies
    ///   accounts/ID/devices/DEVICE/drives.txt         the last external drive list sent
    ///   accounts/ID/devices/DEVICE/debug.txt          telemetry items
    ///   push/USER_ID/*.msg                            push messages waiting for the user
    /// </summary>
    internal static class ServerStore
    {
        internal const int TrialDays = 30;

        private static readonly object _lock = new object();

        /// <summary>The store folder: the ServerStorePath setting, else Server beside the app.</summary>
        internal static string root
        {
            get
            {
                string path = Settings.GetSetting( Settings.SettingKey.ServerStorePath ).value;
                return string.IsNullOrEmpty( path ) ? Path.Combine( SystemInfo.getAppPath(), "Server" ) : path;
            }
        }

        internal static string accountDir( string userId )
        {
            return Path.Combine( root, "accounts", userId );
        }

        internal static string deviceDir( string userId, string deviceId )
        {
            return Path.Combine( accountDir( userId ), "devices", safeName( deviceId ) );
        }

        /// <summary>A device id as a folder name: as it is when plain, else its MD5.</summary>
        private static string safeName( string id )
        {
            bool plain = id.Length > 0 && id.Length <= 64 && id.All( c => char.IsLetterOrDigit( c ) || c == '-' || c == '_' );
            return plain ? id : Hash.MD5( id );
        }

        internal static string pushDir( string userId )
        {
            return Path.Combine( root, "push", userId );
        }

        /// <summary>The user id of the account with this username (case-insensitive), or null.</summary>
        internal static string findUserId( string username )
        {
            string key = ( username ?? "" ).Trim().ToLowerInvariant();
            string id;
            return readValues( Path.Combine( root, "accounts.txt" ) ).TryGetValue( key, out id ) ? id : null;
        }

        /// <summary>Makes a new account: an unpaid trial plan that starts today.</summary>
        internal static string createAccount( string username, string passwordHash )
        {
            lock( _lock )
            {
                string index = Path.Combine( root, "accounts.txt" );
                Dictionary<string, string> accounts = readValues( index );
                int id = 1000 + accounts.Count + 1;
                while( Directory.Exists( accountDir( id.ToString( CultureInfo.InvariantCulture ) ) ) )
                    id++;
                string userId = id.ToString( CultureInfo.InvariantCulture );

                Dictionary<string, string> account = new Dictionary<string, string>();
                account["user_id"] = userId;
                account["username"] = username.Trim();
                account["password_hash"] = passwordHash;
                account["token"] = Guid.NewGuid().ToString( "N" );
                account["trial_start"] = DateTime.UtcNow.Date.Timestamp().ToString( CultureInfo.InvariantCulture );
                account["invites_remaining"] = "3";
                account["LICENCE_PLAN_NAME"] = "Free Trial";
                account["LicenceID"] = "0";
                account["SubscriptionType"] = "";
                account["ResourceLimitAsBytes"] = ( 5L << 30 ).ToString( CultureInfo.InvariantCulture );
                account["FileSizeLimit"] = ( 1L << 30 ).ToString( CultureInfo.InvariantCulture );
                account["FileSizeLimitUpgradeableTo"] = ( 10L << 30 ).ToString( CultureInfo.InvariantCulture );
                account["Currency"] = "$";
                account["ExternalDriveLicences"] = "0";
                foreach( string name in new[] { "UnlimitedPlan", "BusinessAccount", "AccountDeleted", "HourlyBackup",
                    "AutoVideoBackup", "NetworkBackup", "HasMaxFileSizeUpgrade" } )
                    account[name] = false.ToString();
                account["AllowBackupCompleteReport"] = true.ToString();
                account["DiscountEligibility"] = "0";
                account["RenewalDiscountEligibilty"] = "0";
                account["PoweredBy"] = "";
                writeValues( Path.Combine( accountDir( userId ), "account.txt" ), account );

                accounts[account["username"].ToLowerInvariant()] = userId;
                writeValues( index, accounts );
                return userId;
            }
        }

        internal static Dictionary<string, string> readAccount( string userId )
        {
            return readValues( Path.Combine( accountDir( userId ), "account.txt" ) );
        }

        internal static void updateAccount( string userId, IDictionary<string, string> values )
        {
            update( Path.Combine( accountDir( userId ), "account.txt" ), values );
        }

        /// <summary>
        /// Changes a value of an account, as the service's own back office would (a plan bought,
        /// an upgrade added). Only tests call it; nothing in a run does.
        /// </summary>
        internal static void setAccountValue( string username, string name, string value )
        {
            string userId = findUserId( username );
            if( userId == null )
                throw new ArgumentException( "no account " + username );
            updateAccount( userId, new Dictionary<string, string> { { name, value } } );
        }

        internal static bool deviceExists( string userId, string deviceId )
        {
            return !string.IsNullOrEmpty( deviceId ) && File.Exists( Path.Combine( deviceDir( userId, deviceId ), "device.txt" ) );
        }

        internal static Dictionary<string, string> readDevice( string userId, string deviceId )
        {
            return readValues( Path.Combine( deviceDir( userId, deviceId ), "device.txt" ) );
        }

        internal static void updateDevice( string userId, string deviceId, IDictionary<string, string> values )
        {
            update( Path.Combine( deviceDir( userId, deviceId ), "device.txt" ), values );
        }

        private static void update( string path, IDictionary<string, string> values )
        {
            lock( _lock )
            {
                Dictionary<string, string> all = readValues( path );
                foreach( KeyValuePair<string, string> v in values )
                    all[v.Key] = v.Value ?? "";
                writeValues( path, all );
            }
        }

        /// <summary>Reads name=value lines (split at the first '='); a missing file is empty.</summary>
        internal static Dictionary<string, string> readValues( string path )
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if( !File.Exists( path ) )
                return values;
            foreach( string line in readAllLines( path ) )
            {
                int eq = line.IndexOf( '=' );
                if( eq > 0 )
                    values[line.Substring( 0, eq )] = line.Substring( eq + 1 );
            }
            return values;
        }

        internal static void writeValues( string path, IDictionary<string, string> values )
        {
            writeAtomic( path, values.Select( v => v.Key + "=" + ( v.Value ?? "" ).Replace( "\r", " " ).Replace( "\n", " " ) ) );
        }

        private static void writeAtomic( string path, IEnumerable<string> lines )
        {
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            string tmp = path + "." + Guid.NewGuid().ToString( "N" ) + ".tmp";
            File.WriteAllLines( tmp, lines );
            replace( tmp, path );
        }

        /// <summary>Moves tmp over path, so that a reader in another process sees old or new, not half.</summary>
        internal static void replace( string tmp, string path )
        {
            if( File.Exists( path ) )
                File.Replace( tmp, path, null );
            else
                File.Move( tmp, path );
        }

        /// <summary>Reads a file that another process may be replacing, trying again a few times.</summary>
        internal static string[] readAllLines( string path )
        {
            for( int attempt = 0; ; attempt++ )
            {
                try
                {
                    return File.ReadAllLines( path );
                }
                catch( FileNotFoundException )
                {
                    return new string[0];
                }
                catch( IOException ) when( attempt < 5 )
                {
                    Thread.Sleep( 50 );
                }
            }
        }
    }
}
