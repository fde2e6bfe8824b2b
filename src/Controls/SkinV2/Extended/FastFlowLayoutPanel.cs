using System.ComponentModel;
using System.Windows.Forms;

namespace RalraRex.Controls.SkinV2.Extended
{
    /// <summary>
    /// A double-buffered FlowLayoutPanel.
    /// </summary>
    public class FastFlowLayoutPanel : FlowLayoutPanel
    {
        public FastFlowLayoutPanel()
        {
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.SupportsTransparentBackColor, true );
        }

        public FastFlowLayoutPanel( IContainer container )
            : this()
        {
            if( container != null )
                container.Add( this );
        }
    }
}
