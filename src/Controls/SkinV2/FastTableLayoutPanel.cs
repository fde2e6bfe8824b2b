using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// A double-buffered TableLayoutPanel; with DrawLines it outlines its cells (a layout aid).
    /// </summary>
    public class FastTableLayoutPanel : TableLayoutPanel
    {
        private bool _drawLines;

        public FastTableLayoutPanel()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.SupportsTransparentBackColor, true );
        }

        public FastTableLayoutPanel( IContainer container )
            : this()
        {
            if( container != null )
                container.Add( this );
        }

        public bool DrawLines
        {
            get { return _drawLines; }
            set
            {
                _drawLines = value;
                Invalidate();
            }
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            if( !_drawLines )
                return;
            int[] widths = GetColumnWidths(), heights = GetRowHeights();
            using( Pen pen = new Pen( Color.FromArgb( 120, Color.Red ) ) )
            {
                int x = 0;
                foreach( int w in widths )
                {
                    x += w;
                    e.Graphics.DrawLine( pen, x - 1, 0, x - 1, Height );
                }
                int y = 0;
                foreach( int h in heights )
                {
                    y += h;
                    e.Graphics.DrawLine( pen, 0, y - 1, Width, y - 1 );
                }
                e.Graphics.DrawRectangle( pen, 0, 0, Width - 1, Height - 1 );
            }
        }
    }

    /// <summary>
    /// A double-buffered Panel.
    /// </summary>
    public class FastPanel : System.Windows.Forms.Panel
    {
        public FastPanel()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.SupportsTransparentBackColor, true );
        }

        public FastPanel( IContainer container )
            : this()
        {
            if( container != null )
                container.Add( this );
        }
    }
}
