using System.IO;
using RalraRex.Utilities;

namespace SharedStack.Reseller
{
    /// <summary>
    /// A reseller's install carries the file Config/reseller.conf; such an account is not offered
    /// the invite and refer-a-friend links.
    /// </summary>
    public static class ResellerConfig
    {
        public static bool IsResellerAccount
        {
            get { return File.Exists( Path.Combine( Path.Combine( SystemInfo.getAppPath(), "Config" ), "reseller.conf" ) ); }
        }
    }
}
