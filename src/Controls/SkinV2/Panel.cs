using System.Drawing;
using System.Windows.Forms;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// A double-buffered container that paints itself in panelColor (transparent shows the parent).
    /// </summary>
    public class Panel : UserControl
    {
        private Color _panelColor = Color.Transparent;

        public Panel()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
            BackColor = Color.Transparent;
        }

        public Color panelColor
        {
            get { return _panelColor; }
            set
            {
                _panelColor = value;
                Invalidate();
            }
        }

        protected override void OnPaintBackground( PaintEventArgs e )
        {
            base.OnPaintBackground( e );
            if( _panelColor.A > 0 )
            {
                using( SolidBrush brush = new SolidBrush( _panelColor ) )
                {
                    e.Graphics.FillRectangle( brush, ClientRectangle );
                }
            }
        }
    }
}
