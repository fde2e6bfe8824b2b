using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharedStack.Controls
{
    /// <summary>
    /// A Label that keeps its width and grows or shrinks in height to fit its word-wrapped text.
    /// </summary>
    public class AutoHeightLabel : Label
    {
        public AutoHeightLabel()
        {
            AutoSize = false;
        }

        protected override void OnTextChanged( EventArgs e )
        {
            base.OnTextChanged( e );
            fitHeight();
        }

        protected override void OnFontChanged( EventArgs e )
        {
            base.OnFontChanged( e );
            fitHeight();
        }

        protected override void OnSizeChanged( EventArgs e )
        {
            base.OnSizeChanged( e );
            fitHeight();
        }

        private void fitHeight()
        {
            int width = Math.Max( 1, ClientSize.Width - Padding.Horizontal );
            Size need = TextRenderer.MeasureText( Text.Length == 0 ? " " : Text, Font, new Size( width, int.MaxValue ), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl );
            int height = Math.Max( MinimumSize.Height, need.Height + Padding.Vertical + ( Height - ClientSize.Height ) );
            // Only a change is applied, so the SizeChanged it causes ends here.
            if( height != Height )
                Height = height;
        }
    }
}
