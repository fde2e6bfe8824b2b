using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;

namespace RalraRex.Notifications
{
    /// <summary>
    /// The window of ContextMenuNotifcationManager: an image beside a title and a text.
    /// </summary>
    public partial class NotificationWindow : Form
    {
        private readonly string link;

        public NotificationWindow( Image image, string title, string text, string link, bool sticky )
        {
            InitializeComponent();
            this.link = link;
            imageBox.BackgroundImage = image;
            if( image != null )
                imageBox.Width = Math.Min( image.Width, 96 );
            titleLabel.text = title ?? "";
            textLabel.Text = text ?? "";
            Cursor = string.IsNullOrEmpty( link ) ? Cursors.Default : Cursors.Hand;
            closeTimer.Enabled = !sticky;
            foreach( Control c in new Control[] { this, imageBox, titleLabel, textLabel, layout } )
                c.MouseClick += notification_MouseClick;
        }

        /// <summary>
        /// Shown without taking the focus from the window the user works in.
        /// </summary>
        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void OnPaintBackground( PaintEventArgs e )
        {
            StandardDrawingUtils.DrawStandardFormBackground( e.Graphics, ClientRectangle, Brand.adConfig == null ? null : Brand.adConfig.PopupBackgroundColorConfig );
        }

        private void notification_MouseClick( object sender, MouseEventArgs e )
        {
            if( !string.IsNullOrEmpty( link ) )
                Website.LaunchWebsiteAsync( link );
            Close();
        }

        private void closeTimer_Tick( object sender, EventArgs e )
        {
            closeTimer.Enabled = false;
            // Mono ignores Close while another form is modal; disposing closes it whatever is open.
            Dispose();
        }
    }
}
