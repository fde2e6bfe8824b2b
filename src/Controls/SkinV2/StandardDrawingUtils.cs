using System.Drawing;
using System.Drawing.Drawing2D;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// The colours of a standard window or bar background: a vertical gradient and a border line.
    /// </summary>
    public class StandardBackgroundColorConfig
    {
        public Color GradientStart { get; set; }
        public Color GradientFinish { get; set; }
        public Color Border { get; set; }

        /// <summary>
        /// Plain defaults: white fading to a light grey, with a grey border.
        /// </summary>
        public StandardBackgroundColorConfig()
            : this( Color.White, Color.FromArgb( 238, 240, 242 ), Color.FromArgb( 190, 196, 202 ) )
        {
        }

        public StandardBackgroundColorConfig( Color gradientStart, Color gradientFinish, Color border )
        {
            GradientStart = gradientStart;
            GradientFinish = gradientFinish;
            Border = border;
        }
    }

    public static class StandardDrawingUtils
    {
        /// <summary>
        /// Fills rect with the config's top-to-bottom gradient and draws its border round the edge.
        /// </summary>
        public static void DrawStandardFormBackground( Graphics g, Rectangle rect, StandardBackgroundColorConfig config )
        {
            if( rect.Width <= 0 || rect.Height <= 0 )
                return;
            if( config == null )
                config = new StandardBackgroundColorConfig();
            using( LinearGradientBrush brush = new LinearGradientBrush( new Point( 0, rect.Top - 1 ), new Point( 0, rect.Bottom + 1 ), config.GradientStart, config.GradientFinish ) )
            {
                g.FillRectangle( brush, rect );
            }
            using( Pen pen = new Pen( config.Border ) )
            {
                g.DrawRectangle( pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1 );
            }
        }
    }
}
