// Stand-in for the maker's online service client library: one telemetry item of a device.
using System;

namespace EvveLio.Request.RequestObjects
{
    public class DeviceDebugListItem
    {
        public string name;
        public DateTime timestampUtc;
        public string data;

        public DeviceDebugListItem( string name, DateTime timestampUtc, string data )
        {
            this.name = name;
            this.timestampUtc = timestampUtc;
            this.data = data;
        }
    }
}
