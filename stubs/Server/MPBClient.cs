// Stand-in for the maker's online account and storage service and its client library: the
// client does the service's work itself on the Server store (ServerStore) of this machine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PELSAREXBackup.Request;
using PELSAREXBackup.Request.RequestObjects;
using PELSAREXBackup.Utilities;
using RalraRex.Utilities;

namespace RalraRex
{
    /// <summary>
    /// The account and storage client. Signing in (login) writes Config/api.cred (user id,
    /// username, device id, partner id, token); every other call works on that account and
    /// throws GridException("not signed in") without it.
    /// </summary>
    public class MPBClient : IDisposable
    {
        private static readonly object _filesLock = new object();
        private static readonly XmlSerializer _filesXml = new XmlSerializer( typeof( List<FileDetail> ) );

        private string _deviceId;

        /// <summary>The device the calls are for; defaults to the signed-in device.</summary>
        public string deviceId
        {
            get
            {
                if( _deviceId == null )
                {
                    string id;
                    readCredentials().TryGetValue( "device_id", out id );
                    return id;
                }
                return _deviceId;
            }
            set { _deviceId = value; }
        }

        internal static string credentialsPath
        {
            get { return Path.Combine( SystemInfo.getAppPath(), "Config", "api.cred" ); }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Signs in, creating the account when the username is new, registers the device and
        /// writes Config/api.cred. A known username with another password hash is refused.
        /// </summary>
        public void login( string username, string passwordHash, string hostname, string deviceId, long partnerId )
        {
            checkEntered( username, passwordHash );
            if( string.IsNullOrEmpty( deviceId ) )
                throw new GridException( "This computer could not be identified." );

            string userId = ServerStore.findUserId( username );
            if( userId == null )
                userId = ServerStore.createAccount( username, passwordHash );
            Dictionary<string, string> account = ServerStore.readAccount( userId );
            if( account["password_hash"] != passwordHash )
                throw new GridException( "The username or password is incorrect." );

            if( !ServerStore.deviceExists( userId, deviceId ) )
            {
                bool first = !Directory.Exists( Path.Combine( ServerStore.accountDir( userId ), "devices" ) );
                ServerStore.updateDevice( userId, deviceId, new Dictionary<string, string> {
                    { "ComputerSourceID", deviceId }, { "ComputerIdentity", deviceId },
                    { "winimo_deviceName", hostname ?? "" }, { "device_type", "PC" },
                    { "PrimaryComputer", first.ToString() },
                    { "BackupFileCount", "0" }, { "BackupSpaceUsed", "0" }, { "LastBackupTime", "0" } } );
            }

            writeCredentials( new Dictionary<string, string> {
                { "user_id", userId }, { "username", account["username"] }, { "device_id", deviceId },
                { "partner_id", partnerId.ToString( CultureInfo.InvariantCulture ) }, { "token", account["token"] } } );
            _deviceId = deviceId;
        }

        /// <summary>The account that the username and password hash belong to; needs no sign-in.</summary>
        public AuthLoginResponse validateLoginCredentials( int userId, string username, string passwordHash, long partnerId )
        {
            checkEntered( username, passwordHash );
            string id = ServerStore.findUserId( username );
            if( id == null )
                throw new GridException( "No account was found with that username." );
            Dictionary<string, string> account = ServerStore.readAccount( id );
            if( account["password_hash"] != passwordHash )
                throw new GridException( "The username or password is incorrect." );
            return new AuthLoginResponse { User_ID = int.Parse( id, CultureInfo.InvariantCulture ), Username = account["username"] };
        }

        /// <summary>Renews the sign-in token, in the account and in Config/api.cred.</summary>
        public void getNewToken( long partnerId )
        {
            string userId = signedInUserId();
            string token = Guid.NewGuid().ToString( "N" );
            ServerStore.updateAccount( userId, new Dictionary<string, string> { { "token", token } } );
            Dictionary<string, string> credentials = readCredentials();
            credentials["token"] = token;
            credentials["partner_id"] = partnerId.ToString( CultureInfo.InvariantCulture );
            writeCredentials( credentials );
            // Marks the credentials as upgraded, so that OneTimeUpdates asks no new token again.
            KVStore.SetValue( KVStore.KVKey.CREDENTIALS_VERSION, "true" );
        }

        public int getInvitesRemaining()
        {
            int invites;
            string value;
            ServerStore.readAccount( signedInUserId() ).TryGetValue( "invites_remaining", out value );
            return int.TryParse( value, NumberStyles.Integer, CultureInfo.InvariantCulture, out invites ) ? invites : 0;
        }

        /// <summary>
        /// The account's plan, licence, limits and upgrades, by setting name. The trial's days
        /// left and expiry come from the day the account was made.
        /// </summary>
        public Dictionary<string, string> getAccountSettings()
        {
            Dictionary<string, string> account = ServerStore.readAccount( signedInUserId() );
            string[] names = { "user_id", "username", "LICENCE_PLAN_NAME", "LicenceID", "SubscriptionType", "UnlimitedPlan",
                "BusinessAccount", "AccountDeleted", "ResourceLimitAsBytes", "Currency", "DiscountEligibility",
                "RenewalDiscountEligibilty", "HourlyBackup", "AutoVideoBackup", "NetworkBackup", "HasMaxFileSizeUpgrade",
                "FileSizeLimit", "FileSizeLimitUpgradeableTo", "AllowBackupCompleteReport", "PoweredBy" };
            Dictionary<string, string> values = pick( account, names );

            bool trial;
            double expiry = expiryOf( account, out trial );
            DateTime now = DateTime.UtcNow;
            values["LicenceExpiry"] = expiry > 0 ? ( (long)expiry ).ToString( CultureInfo.InvariantCulture ) : "";
            values["licence_days_remaining"] = expiry > 0
                ? ( (int)Math.Floor( ( expiry.Timestamp().Date - now.Date ).TotalDays ) ).ToString( CultureInfo.InvariantCulture ) : "";
            values["HasActiveSubscription"] = ( !trial && expiry > now.Timestamp() ).ToString();
            return values;
        }

        /// <summary>
        /// When the account's licence ends (unix seconds; 0 for none): a trial's comes from the day
        /// the account was made.
        /// </summary>
        private static double expiryOf( Dictionary<string, string> account, out bool trial )
        {
            string plan;
            account.TryGetValue( "LICENCE_PLAN_NAME", out plan );
            trial = ( plan ?? "" ).ToLowerInvariant().Contains( "trial" );
            double expiry = 0;
            string text;
            if( trial )
            {
                double start = double.Parse( account["trial_start"], CultureInfo.InvariantCulture );
                expiry = start.Timestamp().AddDays( ServerStore.TrialDays ).Timestamp();
            }
            else if( account.TryGetValue( "LicenceExpiry", out text ) )
            {
                double.TryParse( text, NumberStyles.Float, CultureInfo.InvariantCulture, out expiry );
            }
            return expiry;
        }

        private static bool expired( double expiry )
        {
            return expiry > 0 && expiry <= DateTime.UtcNow.Timestamp();
        }

        /// <summary>
        /// The signed-in device's name, type, ids and standing, by setting name; its licence has
        /// expired when the account's has.
        /// </summary>
        public Dictionary<string, string> getDeviceSettings()
        {
            string userId = signedInUserId();
            Dictionary<string, string> device = ServerStore.readDevice( userId, requireDevice( deviceId ) );
            Dictionary<string, string> values = pick( device, new[] { "winimo_deviceName", "device_type", "ComputerSourceID", "ComputerIdentity",
                "PrimaryComputer" } );
            bool trial;
            values["DeviceLicenceExpired"] = expired( expiryOf( ServerStore.readAccount( userId ), out trial ) ).ToString();
            return values;
        }

        /// <summary>The signed-in device's backup figures, as recordBackupStats left them.</summary>
        public Dictionary<string, string> getDeviceStats()
        {
            Dictionary<string, string> device = ServerStore.readDevice( signedInUserId(), requireDevice( deviceId ) );
            return pick( device, new[] { "BackupFileCount", "BackupSpaceUsed", "LastBackupTime" } );
        }

        public Dictionary<string, string> getExternalDriveSettings()
        {
            return pick( ServerStore.readAccount( signedInUserId() ), new[] { "ExternalDriveLicences" } );
        }

        /// <summary>Records the external drives now mounted on the signed-in device.</summary>
        public void sendExternalDriveList( List<string> drives )
        {
            string dir = ServerStore.deviceDir( signedInUserId(), requireDevice( deviceId ) );
            string tmp = Path.Combine( dir, "drives." + Guid.NewGuid().ToString( "N" ) + ".tmp" );
            File.WriteAllLines( tmp, drives );
            ServerStore.replace( tmp, Path.Combine( dir, "drives.txt" ) );
        }

        public void sendDeviceSettings( string deviceName, string deviceType )
        {
            ServerStore.updateDevice( signedInUserId(), requireDevice( deviceId ), new Dictionary<string, string> {
                { "winimo_deviceName", deviceName }, { "device_type", deviceType } } );
        }

        public void recordBackupStats( string deviceId, long fileCount, long bytes, DateTime lastBackupUtc )
        {
            ServerStore.updateDevice( signedInUserId(), requireDevice( deviceId ), new Dictionary<string, string> {
                { "BackupFileCount", fileCount.ToString( CultureInfo.InvariantCulture ) },
                { "BackupSpaceUsed", bytes.ToString( CultureInfo.InvariantCulture ) },
                { "LastBackupTime", lastBackupUtc.Timestamp().ToString( CultureInfo.InvariantCulture ) } } );
        }

        /// <summary>The device's stored files: the newest copy of each path.</summary>
        public List<FileDetail> getDeviceFiles( string deviceId )
        {
            string dir = ServerStore.deviceDir( signedInUserId(), requireDevice( deviceId ) );
            lock( _filesLock )
                return readFiles( dir );
        }

        /// <summary>Writes the stored copy to localPath, creating its folders.</summary>
        public void downloadFile( FileDetail file, string localPath )
        {
            string dir = ServerStore.deviceDir( signedInUserId(), requireDevice( file.device_id ) );
            string stored = Path.Combine( dir, "files", file.file_id );
            if( !File.Exists( stored ) )
                throw new GridException( "The file " + file.path + " is not stored." );
            string folder = Path.GetDirectoryName( localPath );
            if( !string.IsNullOrEmpty( folder ) )
                Directory.CreateDirectory( folder );
            File.Copy( stored, localPath, true );
            File.SetLastWriteTimeUtc( localPath, file.modified_utc );
        }

        /// <summary>
        /// Stores a copy of the local file for the device; the same path again replaces it. An
        /// expired licence, or a trial whose stored bytes reach its space, stores nothing.
        /// </summary>
        public FileDetail uploadFile( string deviceId, string localPath )
        {
            string userId = signedInUserId();
            string dir = ServerStore.deviceDir( userId, requireDevice( deviceId ) );
            Dictionary<string, string> account = ServerStore.readAccount( userId );
            bool trial;
            if( expired( expiryOf( account, out trial ) ) )
                throw new GridException( "Your licence has expired. Renew it to back up more files." );
            FileInfo info = new FileInfo( localPath );
            if( !info.Exists )
                throw new GridException( "The file " + localPath + " does not exist." );
            string path = info.FullName;
            FileDetail detail = new FileDetail {
                file_id = Hash.MD5( path ), device_id = deviceId, path = path,
                size = info.Length, modified_utc = info.LastWriteTimeUtc };

            lock( _filesLock )
            {
                List<FileDetail> list = readFiles( dir );
                long limit;
                string text;
                if( trial && account.TryGetValue( "ResourceLimitAsBytes", out text )
                    && long.TryParse( text, NumberStyles.Integer, CultureInfo.InvariantCulture, out limit ) && limit > 0
                    && list.Sum( f => f.size ) >= limit )
                    throw new GridException( "Your trial's backup space is full. Upgrade to back up more files." );
                string files = Path.Combine( dir, "files" );
                Directory.CreateDirectory( files );
                string tmp = Path.Combine( files, detail.file_id + "." + Guid.NewGuid().ToString( "N" ) + ".tmp" );
                File.Copy( path, tmp );
                ServerStore.replace( tmp, Path.Combine( files, detail.file_id ) );

                list.RemoveAll( f => f.file_id == detail.file_id );
                list.Add( detail );
                string xmlTmp = Path.Combine( dir, "files." + Guid.NewGuid().ToString( "N" ) + ".tmp" );
                using( FileStream s = File.Create( xmlTmp ) )
                    _filesXml.Serialize( s, list );
                ServerStore.replace( xmlTmp, Path.Combine( dir, "files.xml" ) );
            }
            return detail;
        }

        private static List<FileDetail> readFiles( string dir )
        {
            string xml = Path.Combine( dir, "files.xml" );
            if( !File.Exists( xml ) )
                return new List<FileDetail>();
            using( FileStream s = File.OpenRead( xml ) )
                return (List<FileDetail>)_filesXml.Deserialize( s );
        }

        /// <summary>The signed-in user's id; the credentials must match the account's token.</summary>
        internal static string signedInUserId()
        {
            Dictionary<string, string> credentials = readCredentials();
            string userId, token;
            if( !credentials.TryGetValue( "user_id", out userId ) || !credentials.TryGetValue( "token", out token ) )
                throw new GridException( "not signed in" );
            Dictionary<string, string> account = ServerStore.readAccount( userId );
            string current;
            if( !account.TryGetValue( "token", out current ) || current != token )
                throw new GridException( "Your sign-in is no longer valid. Please sign in again." );
            return userId;
        }

        private static string requireDevice( string deviceId )
        {
            if( !ServerStore.deviceExists( signedInUserId(), deviceId ) )
                throw new GridException( "This device is not registered with your account." );
            return deviceId;
        }

        private static void checkEntered( string username, string passwordHash )
        {
            if( string.IsNullOrWhiteSpace( username ) )
                throw new GridException( "Please enter your username." );
            if( string.IsNullOrEmpty( passwordHash ) || passwordHash == Hash.MD5( "" ) )
                throw new GridException( "Please enter your password." );
        }

        private static Dictionary<string, string> pick( Dictionary<string, string> values, string[] names )
        {
            Dictionary<string, string> picked = new Dictionary<string, string>();
            foreach( string name in names )
            {
                string value;
                if( values.TryGetValue( name, out value ) )
                    picked[name] = value;
            }
            return picked;
        }

        private static Dictionary<string, string> readCredentials()
        {
            return ServerStore.readValues( credentialsPath );
        }

        private static void writeCredentials( Dictionary<string, string> credentials )
        {
            ServerStore.writeValues( credentialsPath, credentials );
        }
    }
}
