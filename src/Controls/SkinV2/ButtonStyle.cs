using System.Drawing;

namespace RalraRex.Controls.SkinV2
{
    /// <summary>
    /// The colours a skin Button is drawn with, in the constructor's order: the background
    /// gradient's top and bottom, the border, an outer glow (transparent for none), the inner
    /// highlight line along the top, the text, and the text's one-pixel shadow.
    /// </summary>
    public class ButtonStyle
    {
        public Color topColor { get; set; }
        public Color bottomColor { get; set; }
        public Color borderColor { get; set; }
        public Color glowColor { get; set; }
        public Color highlightColor { get; set; }
        public Color textColor { get; set; }
        public Color textShadowColor { get; set; }

        /// <summary>
        /// A plain light grey style.
        /// </summary>
        public ButtonStyle()
            : this( Color.FromArgb( 250, 250, 250 ), Color.FromArgb( 221, 221, 221 ), Color.FromArgb( 170, 170, 170 ),
                Color.Transparent, Color.FromArgb( 160, 255, 255, 255 ), Color.FromArgb( 51, 51, 51 ), Color.Transparent )
        {
        }

        public ButtonStyle( Color topColor, Color bottomColor, Color borderColor, Color glowColor, Color highlightColor, Color textColor, Color textShadowColor )
        {
            this.topColor = topColor;
            this.bottomColor = bottomColor;
            this.borderColor = borderColor;
            this.glowColor = glowColor;
            this.highlightColor = highlightColor;
            this.textColor = textColor;
            this.textShadowColor = textShadowColor;
        }
    }

    /// <summary>
    /// The skin's predefined button styles.
    /// </summary>
    public static class ButtonStyleFactory
    {
        /// <summary>
        /// The three spellings of green (and okButton) are all used by the designer files and all
        /// give the same green style.
        /// </summary>
        public enum ButtonStyles { None, DefaultButton, BlueButton, GreenButton, GREEN, Green, okButton, OrangeButton, White }

        public static ButtonStyle getButtonStyle( ButtonStyles style )
        {
            Color highlight = Color.FromArgb( 120, 255, 255, 255 );
            switch( style )
            {
                case ButtonStyles.BlueButton:
                    return new ButtonStyle( Color.FromArgb( 67, 160, 208 ), Color.FromArgb( 0, 83, 140 ), Color.FromArgb( 0, 65, 101 ),
                        Color.Transparent, highlight, Color.White, Color.FromArgb( 0, 64, 91 ) );
                case ButtonStyles.GreenButton:
                case ButtonStyles.GREEN:
                case ButtonStyles.Green:
                case ButtonStyles.okButton:
                    return new ButtonStyle( Color.FromArgb( 124, 197, 66 ), Color.FromArgb( 62, 142, 28 ), Color.FromArgb( 48, 112, 22 ),
                        Color.Transparent, highlight, Color.White, Color.FromArgb( 40, 95, 18 ) );
                case ButtonStyles.OrangeButton:
                    return new ButtonStyle( Color.FromArgb( 255, 170, 60 ), Color.FromArgb( 234, 112, 12 ), Color.FromArgb( 190, 88, 6 ),
                        Color.Transparent, highlight, Color.White, Color.FromArgb( 160, 74, 4 ) );
                case ButtonStyles.White:
                    return new ButtonStyle( Color.White, Color.FromArgb( 240, 243, 246 ), Color.FromArgb( 190, 200, 210 ),
                        Color.Transparent, Color.White, Color.FromArgb( 65, 83, 102 ), Color.Transparent );
                default:
                    return new ButtonStyle();
            }
        }
    }
}
