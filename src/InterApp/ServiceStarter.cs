using System;
using System.ServiceProcess;
using RalraRex.Utilities;

namespace RalraRex.InterApp
{
    /// <summary>
    /// Starts the Windows service that runs the backups.
    /// </summary>
    public static class ServiceStarter
    {
        private const string serviceName = "RalraRex";
        private static readonly TimeSpan startTimeout = TimeSpan.FromSeconds( 30 );

        /// <summary>
        /// Starts the service when it is not running and, when wait is set, waits until it runs.
        /// False on any failure (no service manager, no such service, refused, timed out).
        /// </summary>
        public static bool startService( bool wait )
        {
            try
            {
                using( ServiceController controller = new ServiceController( serviceName ) )
                {
                    if( controller.Status != ServiceControllerStatus.Running && controller.Status != ServiceControllerStatus.StartPending )
                    {
                        controller.Start();
                    }
                    if( wait )
                    {
                        controller.WaitForStatus( ServiceControllerStatus.Running, startTimeout );
                    }
                    return true;
                }
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Service );
                return false;
            }
        }
    }
}
