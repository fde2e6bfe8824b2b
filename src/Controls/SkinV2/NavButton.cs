using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// A navigation bar button: its image centred over its text, with a soft highlight while the
    /// mouse is over it. updateSize() fits the button round the image and the text.
    /// </summary>
    public class NavButton : Control
    {
        private const int pad = 4;
        private Image _buttonImage;
        private string _text = "";
        private bool hovered;

        public NavButton()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
        }

        public Image buttonImage { get { return _buttonImage; } set { _buttonImage = value; updateSize(); } }
        public string text { get { return _text; } set { _text = value ?? ""; updateSize(); } }

        public void updateSize()
        {
            Size t = TextRenderer.MeasureText( _text, Font );
            int imgW = _buttonImage == null ? 0 : _buttonImage.Width, imgH = _buttonImage == null ? 0 : _buttonImage.Height;
            Size = new Size( Math.Max( imgW, t.Width ) + 2 * pad, imgH + t.Height + 3 * pad );
            Invalidate();
        }

        protected override void OnMouseEnter( EventArgs e ) { hovered = true; Invalidate(); base.OnMouseEnter( e ); }
        protected override void OnMouseLeave( EventArgs e ) { hovered = false; Invalidate(); base.OnMouseLeave( e ); }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            Graphics g = e.Graphics;
            if( hovered && Width > 2 && Height > 2 )
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using( GraphicsPath path = Button.roundedRectangle( new RectangleF( 0.5f, 0.5f, Width - 2, Height - 2 ), 4 ) )
                using( SolidBrush b = new SolidBrush( Color.FromArgb( 70, Color.White ) ) )
                using( Pen p = new Pen( Color.FromArgb( 60, 90, 130, 160 ) ) )
                {
                    g.FillPath( b, path );
                    g.DrawPath( p, path );
                }
            }
            int y = pad;
            if( _buttonImage != null )
            {
                g.DrawImage( _buttonImage, ( Width - _buttonImage.Width ) / 2, y, _buttonImage.Width, _buttonImage.Height );
                y += _buttonImage.Height + pad;
            }
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            using( StringFormat sf = new StringFormat( StringFormatFlags.NoWrap ) { Alignment = StringAlignment.Center } )
            using( SolidBrush b = new SolidBrush( ForeColor ) )
            {
                g.DrawString( _text, Font, b, new RectangleF( 0, y, Width, Height - y ), sf );
            }
        }
    }

    /// <summary>
    /// A vertical divider: a dark line beside a light one, fading out at both ends.
    /// </summary>
    public class NavDivider : Control
    {
        public NavDivider()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
            BackColor = Color.Transparent;
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            if( Height < 2 )
                return;
            drawLine( e.Graphics, 0, Color.FromArgb( 150, 120, 150, 175 ) );
            drawLine( e.Graphics, 1, Color.FromArgb( 200, Color.White ) );
        }

        private void drawLine( Graphics g, int x, Color c )
        {
            using( LinearGradientBrush b = new LinearGradientBrush( new Point( 0, 0 ), new Point( 0, Height ), Color.Transparent, Color.Transparent ) )
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Color.FromArgb( 0, c ), c, c, Color.FromArgb( 0, c ) };
                blend.Positions = new float[] { 0f, 0.25f, 0.75f, 1f };
                b.InterpolationColors = blend;
                g.FillRectangle( b, x, 0, 1, Height );
            }
        }
    }
}
