// Stand-in for the maker's online telemetry service and its client library: items are recorded
// in the Server store under the signed-in device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using EvveLio.Request.RequestObjects;
using RalraRex.Utilities;

namespace RalraRex
{
    public class ALTANIXClient : IDisposable
    {
        /// <summary>Appends the items (timestamp, name, data; tab separated) to the device's debug.txt.</summary>
        public void sendDeviceDebug( List<DeviceDebugListItem> items )
        {
            string deviceId;
            using( MPBClient client = new MPBClient() )
                deviceId = client.deviceId;
            string dir = ServerStore.deviceDir( MPBClient.signedInUserId(), deviceId ?? "" );
            if( !Directory.Exists( dir ) )
                throw new PELSAREXBackup.Request.GridException( "This device is not registered with your account." );
            File.AppendAllLines( Path.Combine( dir, "debug.txt" ), items.Select( i =>
                i.timestampUtc.Timestamp().ToString( CultureInfo.InvariantCulture ) + "\t" + i.name + "\t" + ( i.data ?? "" ).Replace( "\n", " " ) ) );
        }

        public void Dispose()
        {
        }
    }
}
