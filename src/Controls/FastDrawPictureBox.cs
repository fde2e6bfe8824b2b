using System.Drawing;
using System.Windows.Forms;

namespace RalraRex.Controls
{
    /// <summary>
    /// A double-buffered control that paints its background image itself (honouring
    /// BackgroundImageLayout) over a transparent or plain background. Used as a picture box and as
    /// the base of panels that paint their own backgrounds.
    /// </summary>
    public class FastDrawPictureBox : UserControl
    {
        public FastDrawPictureBox()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
        }

        private Image image;

        /// <summary>
        /// Kept here rather than in the base, so that the base paints only the colour (or the
        /// parent, when transparent) and this control draws the image once, by its layout.
        /// </summary>
        public override Image BackgroundImage
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }

        protected override void OnPaintBackground( PaintEventArgs e )
        {
            base.OnPaintBackground( e );
            if( image != null && BackgroundImageLayout == ImageLayout.Tile )
            {
                using( TextureBrush brush = new TextureBrush( image ) )
                {
                    e.Graphics.FillRectangle( brush, ClientRectangle );
                }
            }
            else if( image != null )
            {
                e.Graphics.DrawImage( image, imageBounds( image.Size, ClientRectangle, BackgroundImageLayout ) );
            }
        }

        /// <summary>
        /// Where an image of the given size lands in the client area for a layout.
        /// </summary>
        internal static Rectangle imageBounds( Size img, Rectangle client, ImageLayout layout )
        {
            switch( layout )
            {
                case ImageLayout.Center:
                    return new Rectangle( client.X + ( client.Width - img.Width ) / 2, client.Y + ( client.Height - img.Height ) / 2, img.Width, img.Height );
                case ImageLayout.Stretch:
                    return client;
                case ImageLayout.Zoom:
                    float scale = System.Math.Min( (float)client.Width / System.Math.Max( 1, img.Width ), (float)client.Height / System.Math.Max( 1, img.Height ) );
                    int w = (int)( img.Width * scale ), h = (int)( img.Height * scale );
                    return new Rectangle( client.X + ( client.Width - w ) / 2, client.Y + ( client.Height - h ) / 2, w, h );
                default:
                    return new Rectangle( client.Location, img );
            }
        }
    }
}
