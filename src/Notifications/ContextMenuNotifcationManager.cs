using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.Utilities;

namespace RalraRex.Notifications
{
    /// <summary>
    /// Shows one small notification window at a time above the tray area.
    /// </summary>
    public static class ContextMenuNotifcationManager
    {
        private static NotificationWindow current;

        /// <summary>
        /// Shows image, title and text; a click opens link (when there is one) and closes the
        /// window, which otherwise closes itself after a while unless sticky. A newer notification
        /// replaces the one showing.
        /// </summary>
        public static void showNotification( Image image, string title, string text, string link, bool sticky )
        {
            try
            {
                Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                if( owner != null && owner.InvokeRequired )
                {
                    owner.BeginInvoke( (MethodInvoker)delegate { showNotification( image, title, text, link, sticky ); } );
                    return;
                }
                if( current != null && !current.IsDisposed )
                    current.Close();
                current = new NotificationWindow( image, title, text, link, sticky );
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                current.Location = new Point( area.Right - current.Width - 8, area.Bottom - current.Height - 8 );
                current.Show();
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
        }
    }
}
