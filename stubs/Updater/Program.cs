// Stand-in for the updater program (Updater.exe) that the General settings page's "Check for
// updates" starts through RalraRex.ManualUpdates.ManualUpdater. The real one checks the maker's
// site for a newer version and installs it; this one finds nothing to do and exits at once.
namespace Updater
{
    internal static class Program
    {
        private static int Main( string[] args )
        {
            return 0;
        }
    }
}
