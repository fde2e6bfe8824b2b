using System;
using System.Windows.Forms;
using RalraRex.Utilities;

namespace RalraRex.Panels
{
    /// <summary>Runs a panel's UI work from its worker threads.</summary>
    internal static class UIThread
    {
        /// <summary>
        /// Runs the work on the control's UI thread and waits for it (at once when already
        /// there); a failure is logged.
        /// </summary>
        internal static void run( Control control, MethodInvoker work )
        {
            try
            {
                if( control.InvokeRequired )
                {
                    control.Invoke( work );
                }
                else
                {
                    work();
                }
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
            }
        }
    }
}
