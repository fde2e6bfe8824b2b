// Stand-in for the maker's online service client library: the error it raises when the service
// refuses a request.
using System;

namespace PELSAREXBackup.Request
{
    /// <summary>A request the service refused; Message is text the user can read.</summary>
    [Serializable]
    public class GridException : Exception
    {
        public GridException( string message ) : base( message )
        {
        }
    }
}
