using System.Drawing;
using System.Windows.Forms;
using RalraRex.Controls.SkinV2;
using ProgressBar = RalraRex.Controls.SkinV2.ProgressBar;

namespace RalraRex
{
    partial class ProgressPanel
    {
        private System.ComponentModel.IContainer components = null;

        internal ShadowLabel titleLabel;
        internal ShadowLabel totalPercent;
        internal ShadowLabel processedIDLabel;
        internal ShadowLabel processedLabel;
        internal ShadowLabel pendingIDLabel;
        internal ShadowLabel pendingLabel;
        internal ShadowLabel fileTitleLabel;
        internal ShadowLabel filePercent;
        internal ShadowLabel currentFileLabel;
        internal ProgressBar totalProgressBar;
        internal ProgressBar fileProgressBar;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.titleLabel = newLabel( "titleLabel", "Overall Progress", 14F, FontStyle.Bold, new Rectangle( 18, 11, 430, 21 ), ContentAlignment.BottomLeft );
            this.totalPercent = newLabel( "totalPercent", "0.00%", 12.5F, FontStyle.Regular, new Rectangle( 402, 14, 144, 17 ), ContentAlignment.BottomRight );
            this.totalProgressBar = newBar( "totalProgressBar", ProgressBar.ColorThemeType.Revert, new Rectangle( 18, 37, 528, 19 ) );
            this.processedIDLabel = newLabel( "processedIDLabel", "Processed:", 11F, FontStyle.Bold, new Rectangle( 18, 62, 80, 15 ), ContentAlignment.TopLeft );
            this.processedLabel = newLabel( "processedLabel", "...", 11F, FontStyle.Regular, new Rectangle( 100, 62, 440, 15 ), ContentAlignment.TopLeft );
            this.pendingIDLabel = newLabel( "pendingIDLabel", "Pending:", 11F, FontStyle.Bold, new Rectangle( 18, 82, 80, 15 ), ContentAlignment.TopLeft );
            this.pendingLabel = newLabel( "pendingLabel", "...", 11F, FontStyle.Regular, new Rectangle( 100, 82, 440, 15 ), ContentAlignment.TopLeft );
            this.fileTitleLabel = newLabel( "fileTitleLabel", "File Progress", 14F, FontStyle.Bold, new Rectangle( 18, 105, 430, 20 ), ContentAlignment.BottomLeft );
            this.filePercent = newLabel( "filePercent", "0.00%", 12.5F, FontStyle.Regular, new Rectangle( 456, 107, 90, 17 ), ContentAlignment.BottomRight );
            this.fileProgressBar = newBar( "fileProgressBar", ProgressBar.ColorThemeType.Normal, new Rectangle( 18, 130, 528, 19 ) );
            this.currentFileLabel = newLabel( "currentFileLabel", "", 11F, FontStyle.Regular, new Rectangle( 18, 154, 523, 15 ), ContentAlignment.TopLeft );
            this.totalPercent.Anchor = this.filePercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.currentFileLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // ProgressPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "ProgressPanel";
            this.Size = new Size( 563, 182 );
            this.ResumeLayout( false );
        }

        private ShadowLabel newLabel( string name, string text, float fontSize, FontStyle fontStyle, Rectangle bounds, ContentAlignment alignment )
        {
            ShadowLabel label = new ShadowLabel();
            label.Name = name;
            label.text = text;
            label.antiAlias = fontSize > 12F;
            label.autoSize = false;
            label.BackColor = Color.Transparent;
            label.drawShadow = true;
            label.useGradient = false;
            label.gradientColor = SystemColors.ControlText;
            label.Font = new Font( "Microsoft Sans Serif", fontSize, fontStyle, GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
            label.Bounds = bounds;
            label.textAlignment = alignment;
            label.TabStop = false;
            this.Controls.Add( label );
            return label;
        }

        private ProgressBar newBar( string name, ProgressBar.ColorThemeType theme, Rectangle bounds )
        {
            ProgressBar bar = new ProgressBar();
            bar.Name = name;
            bar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bar.AnimatePattern = true;
            bar.AnimateProgress = true;
            bar.BackColor = Color.Transparent;
            bar.colorThemeType = theme;
            bar.PatternAnimationSpeed = 0.6F;
            bar.ProgressAnimationSpeed = 2F;
            bar.Bounds = bounds;
            bar.TabStop = false;
            bar.value = 0F;
            this.Controls.Add( bar );
            return bar;
        }
    }
}
