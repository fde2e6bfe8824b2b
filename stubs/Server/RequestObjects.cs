// Stand-in for the maker's online service client library: the objects its requests return.
using System;

namespace PELSAREXBackup.Request.RequestObjects
{
    /// <summary>The account that a username and password hash belong to.</summary>
    public class AuthLoginResponse
    {
        public int User_ID;
        public string Username;
    }

    /// <summary>One stored file of a device: the newest copy of one local path.</summary>
    [Serializable]
    public class FileDetail
    {
        public string file_id;
        public string device_id;
        /// <summary>The original full local path.</summary>
        public string path;
        public long size;
        public DateTime modified_utc;
    }
}
