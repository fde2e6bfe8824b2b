using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// A rounded progress bar for value (0 to 1) with a paler sub bar for subBarValue behind it.
    /// With AnimateProgress the drawn bar moves towards value by ProgressAnimationSpeed percent a
    /// tick; with AnimatePattern its diagonal stripes move by PatternAnimationSpeed pixels a tick.
    /// Normal draws a green bar over a blue sub bar, Swap the other way round, and Revert the
    /// Normal colours with the stripes running backwards.
    /// </summary>
    public class ProgressBar : Control
    {
        public enum ColorThemeType { Normal, Swap, Revert }

        private static readonly Color green = Color.FromArgb( 98, 184, 48 ), blue = Color.FromArgb( 58, 146, 205 );
        private float _value, _subBarValue, shownValue, patternOffset;
        private ColorThemeType _theme = ColorThemeType.Normal;
        private bool _animatePattern, _animateProgress;
        private readonly Timer timer = new Timer();

        public ProgressBar()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
            BackColor = Color.Transparent;
            PatternAnimationSpeed = 0.5f;
            ProgressAnimationSpeed = 1f;
            timer.Interval = 40;
            timer.Tick += ( s, e ) => tick();
        }

        public float value { get { return _value; } set { _value = clamp( value ); if( !_animateProgress ) shownValue = _value; update(); } }
        public float subBarValue { get { return _subBarValue; } set { _subBarValue = clamp( value ); Invalidate(); } }
        public ColorThemeType colorThemeType { get { return _theme; } set { _theme = value; Invalidate(); } }
        public bool AnimatePattern { get { return _animatePattern; } set { _animatePattern = value; update(); } }
        public bool AnimateProgress { get { return _animateProgress; } set { _animateProgress = value; if( !value ) shownValue = _value; update(); } }
        public float PatternAnimationSpeed { get; set; }
        public float ProgressAnimationSpeed { get; set; }

        private static float clamp( float v )
        {
            return float.IsNaN( v ) ? 0f : Math.Max( 0f, Math.Min( 1f, v ) );
        }

        private void update()
        {
            timer.Enabled = _animatePattern || ( _animateProgress && shownValue != _value );
            Invalidate();
        }

        private void tick()
        {
            if( _animatePattern )
                patternOffset = ( patternOffset + PatternAnimationSpeed ) % 16f;
            if( _animateProgress && shownValue != _value )
            {
                float step = Math.Max( 0.001f, ProgressAnimationSpeed / 100f );
                shownValue = Math.Abs( _value - shownValue ) <= step ? _value : shownValue + Math.Sign( _value - shownValue ) * step;
            }
            update();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
                timer.Dispose();
            base.Dispose( disposing );
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF r = new RectangleF( 0.5f, 0.5f, Width - 2, Height - 2 );
            if( r.Width <= 0 || r.Height <= 0 )
                return;
            float radius = r.Height / 2f;
            Color bar = _theme == ColorThemeType.Swap ? blue : green, sub = _theme == ColorThemeType.Swap ? green : blue;
            using( GraphicsPath track = Button.roundedRectangle( r, radius ) )
            {
                using( LinearGradientBrush b = new LinearGradientBrush( new PointF( 0, -1 ), new PointF( 0, Height + 1 ), Color.FromArgb( 222, 228, 233 ), Color.FromArgb( 246, 248, 250 ) ) )
                    g.FillPath( b, track );
                g.SetClip( track );
                fillPart( g, r, _subBarValue, Color.FromArgb( 110, sub ), false );
                fillPart( g, r, shownValue, bar, true );
                g.ResetClip();
                using( Pen p = new Pen( Color.FromArgb( 170, 180, 190 ) ) )
                    g.DrawPath( p, track );
            }
        }

        private void fillPart( Graphics g, RectangleF r, float fraction, Color c, bool striped )
        {
            if( fraction <= 0 )
                return;
            RectangleF part = new RectangleF( r.X, r.Y, r.Width * fraction, r.Height );
            using( LinearGradientBrush b = new LinearGradientBrush( new PointF( 0, -1 ), new PointF( 0, Height + 1 ), ControlPaint.Light( c ), c ) )
                g.FillRectangle( b, part );
            if( !striped )
                return;
            // Diagonal stripes 16 pixels apart, moved by the pattern offset.
            float offset = _theme == ColorThemeType.Revert ? -patternOffset : patternOffset;
            using( Pen p = new Pen( Color.FromArgb( 40, Color.White ), 6f ) )
            {
                g.SetClip( part, CombineMode.Intersect );
                for( float x = part.X - part.Height - 16 + offset; x < part.Right + 16; x += 16 )
                    g.DrawLine( p, x, part.Bottom, x + part.Height, part.Y );
            }
        }
    }
}
