using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// A label that draws its text itself: aligned, with an optional one-pixel shadow, an optional
    /// vertical gradient from ForeColor to gradientColor, anti-aliased or not. With autoSize it
    /// sizes itself to the text; with scaleText it shrinks the font, between scaleTextMaxSize and
    /// scaleTextMinSize, until the text fits scaledTextBoundary (the client size when empty).
    /// </summary>
    public class ShadowLabel : UserControl
    {
        private string _text = "";
        private ContentAlignment _textAlignment = ContentAlignment.TopLeft;
        private bool _antiAlias = true, _autoSize, _drawShadow, _useGradient, _scaleText;
        private Color _gradientColor = Color.Black;
        private Size _scaledTextBoundary = Size.Empty;
        private float _scaleTextMaxSize, _scaleTextMinSize;
        private Font drawFont;
        // Whether drawFont was made here (a scaled font) and so is disposed here; otherwise it is
        // the control's (possibly inherited) Font, which belongs to others.
        private bool ownsDrawFont;

        public ShadowLabel()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
            BackColor = Color.Transparent;
        }

        public string text { get { return _text; } set { _text = value ?? ""; changed(); } }
        public ContentAlignment textAlignment { get { return _textAlignment; } set { _textAlignment = value; changed(); } }
        public bool antiAlias { get { return _antiAlias; } set { _antiAlias = value; changed(); } }
        public bool autoSize { get { return _autoSize; } set { _autoSize = value; changed(); } }
        public bool drawShadow { get { return _drawShadow; } set { _drawShadow = value; changed(); } }
        public bool useGradient { get { return _useGradient; } set { _useGradient = value; changed(); } }
        public Color gradientColor { get { return _gradientColor; } set { _gradientColor = value; changed(); } }
        public bool scaleText { get { return _scaleText; } set { _scaleText = value; changed(); } }
        public Size scaledTextBoundary { get { return _scaledTextBoundary; } set { _scaledTextBoundary = value; changed(); } }
        public float scaleTextMaxSize { get { return _scaleTextMaxSize; } set { _scaleTextMaxSize = value; changed(); } }
        public float scaleTextMinSize { get { return _scaleTextMinSize; } set { _scaleTextMinSize = value; changed(); } }

        /// <summary>
        /// The size of the font the text is drawn in (the scaled size when scaleText is on).
        /// </summary>
        internal float drawFontSize { get { return currentFont().Size; } }

        protected override void OnFontChanged( EventArgs e )
        {
            base.OnFontChanged( e );
            changed();
        }

        protected override void OnSizeChanged( EventArgs e )
        {
            base.OnSizeChanged( e );
            // A new size changes the room the scaled text has when no boundary is set.
            if( _scaleText && _scaledTextBoundary.IsEmpty && !_autoSize )
                resetFont();
        }

        private void changed()
        {
            resetFont();
            if( _autoSize )
            {
                Size = fitSize();
            }
            Invalidate();
        }

        private void resetFont()
        {
            if( drawFont != null && ownsDrawFont )
                drawFont.Dispose();
            drawFont = null;
            ownsDrawFont = false;
        }

        private StringFormat format()
        {
            StringFormat sf = new StringFormat();
            int a = (int)_textAlignment;
            // ContentAlignment packs rows of three flags: top 0x7, middle 0x70, bottom 0x700.
            int col = ( a & 0x111 ) != 0 ? 0 : ( a & 0x222 ) != 0 ? 1 : 2;
            sf.Alignment = (StringAlignment)col;
            sf.LineAlignment = a <= 0x4 ? StringAlignment.Near : a <= 0x40 ? StringAlignment.Center : StringAlignment.Far;
            if( _autoSize )
                sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        private SizeF measure( Font f, int width )
        {
            using( Bitmap b = new Bitmap( 1, 1 ) )
            using( Graphics g = Graphics.FromImage( b ) )
            using( StringFormat sf = format() )
            {
                return g.MeasureString( _text.Length == 0 ? " " : _text, f, width, sf );
            }
        }

        private Font currentFont()
        {
            if( drawFont != null )
                return drawFont;
            drawFont = Font;
            if( _scaleText && _scaleTextMaxSize > 0 )
            {
                float min = Math.Max( 1f, Math.Min( _scaleTextMinSize, _scaleTextMaxSize ) );
                Size room = _scaledTextBoundary.IsEmpty ? ClientSize : _scaledTextBoundary;
                float size = _scaleTextMaxSize;
                // Shrink half a unit at a time from the largest size until the text fits or the
                // smallest size is reached.
                while( true )
                {
                    Font f = new Font( Font.FontFamily, size, Font.Style, Font.Unit );
                    SizeF need = measure( f, _autoSize ? int.MaxValue : Math.Max( 1, room.Width ) );
                    if( size <= min || ( need.Width <= room.Width && need.Height <= room.Height ) )
                    {
                        drawFont = f;
                        ownsDrawFont = true;
                        break;
                    }
                    f.Dispose();
                    size = Math.Max( min, size - 0.5f );
                }
            }
            return drawFont;
        }

        private Size fitSize()
        {
            SizeF s = measure( currentFont(), int.MaxValue );
            int extra = _drawShadow ? 1 : 0;
            return new Size( (int)Math.Ceiling( s.Width ) + Padding.Horizontal + extra, (int)Math.Ceiling( s.Height ) + Padding.Vertical + extra );
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
                resetFont();
            base.Dispose( disposing );
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            if( _text.Length == 0 )
                return;
            Graphics g = e.Graphics;
            g.TextRenderingHint = _antiAlias ? TextRenderingHint.AntiAliasGridFit : TextRenderingHint.SingleBitPerPixelGridFit;
            Rectangle r = new Rectangle( Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal - 1, ClientSize.Height - Padding.Vertical - 1 );
            Font f = currentFont();
            using( StringFormat sf = format() )
            {
                if( _drawShadow )
                {
                    // A dark text gets a light shadow (an engraved look), a light text a dark one.
                    Color shadow = ForeColor.GetBrightness() < 0.5f ? Color.FromArgb( 170, Color.White ) : Color.FromArgb( 110, Color.Black );
                    using( SolidBrush b = new SolidBrush( shadow ) )
                    {
                        g.DrawString( _text, f, b, new RectangleF( r.X + 1, r.Y + 1, r.Width, r.Height ), sf );
                    }
                }
                using( Brush b = _useGradient && r.Height > 0
                    ? (Brush)new LinearGradientBrush( new Point( 0, r.Top - 1 ), new Point( 0, r.Bottom + 1 ), ForeColor, _gradientColor )
                    : new SolidBrush( ForeColor ) )
                {
                    g.DrawString( _text, f, b, r, sf );
                }
            }
        }
    }
}
