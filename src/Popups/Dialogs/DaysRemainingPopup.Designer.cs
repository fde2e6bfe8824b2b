namespace RalraRex.Popups.Dialogs
{
    partial class DaysRemainingPopup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layout = new RalraRex.Controls.SkinV2.FastTableLayoutPanel( this.components );
            this.daysLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.blocksBox = new RalraRex.Controls.FastDrawPictureBox();
            this.innerPanel = new RalraRex.Popups.Dialogs.DaysRemaining.DaysRemainingInnerPanel();
            this.upgradeButton = new RalraRex.Controls.SkinV2.Button();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            //
            // layout
            //
            this.layout.AutoSize = true;
            this.layout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layout.BackColor = System.Drawing.Color.Transparent;
            this.layout.ColumnCount = 1;
            this.layout.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.layout.Controls.Add( this.daysLabel, 0, 0 );
            this.layout.Controls.Add( this.blocksBox, 0, 1 );
            this.layout.Controls.Add( this.innerPanel, 0, 2 );
            this.layout.Controls.Add( this.upgradeButton, 0, 3 );
            this.layout.DrawLines = false;
            this.layout.Location = new System.Drawing.Point( 0, 0 );
            this.layout.Margin = new System.Windows.Forms.Padding( 0 );
            this.layout.Name = "layout";
            this.layout.Padding = new System.Windows.Forms.Padding( 0, 16, 0, 16 );
            this.layout.RowCount = 4;
            this.layout.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.layout.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.layout.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.layout.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.layout.Size = new System.Drawing.Size( 564, 260 );
            this.layout.TabIndex = 0;
            //
            // daysLabel
            //
            this.daysLabel.antiAlias = true;
            this.daysLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.daysLabel.autoSize = true;
            this.daysLabel.drawShadow = true;
            this.daysLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel );
            this.daysLabel.ForeColor = System.Drawing.Color.FromArgb( 57, 115, 189 );
            this.daysLabel.gradientColor = System.Drawing.Color.FromArgb( 32, 72, 128 );
            this.daysLabel.Margin = new System.Windows.Forms.Padding( 3, 0, 3, 8 );
            this.daysLabel.Name = "daysLabel";
            this.daysLabel.Size = new System.Drawing.Size( 300, 30 );
            this.daysLabel.TabIndex = 0;
            this.daysLabel.textAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.daysLabel.useGradient = true;
            //
            // blocksBox
            //
            this.blocksBox.BackColor = System.Drawing.Color.Transparent;
            this.blocksBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blocksBox.Margin = new System.Windows.Forms.Padding( 20, 0, 20, 12 );
            this.blocksBox.Name = "blocksBox";
            this.blocksBox.Size = new System.Drawing.Size( 524, 28 );
            this.blocksBox.TabIndex = 1;
            this.blocksBox.Paint += new System.Windows.Forms.PaintEventHandler( this.blocksBox_Paint );
            //
            // innerPanel
            //
            this.innerPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.TabIndex = 2;
            //
            // upgradeButton
            //
            this.upgradeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.upgradeButton.autoWidth = true;
            this.upgradeButton.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel );
            this.upgradeButton.ForeColor = System.Drawing.Color.White;
            this.upgradeButton.icon = RalraRex.Properties.Resources.whiteRightArrow;
            this.upgradeButton.iconLeftPadding = 16;
            this.upgradeButton.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 0 );
            this.upgradeButton.MinimumSize = new System.Drawing.Size( 230, 43 );
            this.upgradeButton.Name = "upgradeButton";
            this.upgradeButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.GREEN;
            this.upgradeButton.radius = 3F;
            this.upgradeButton.showIconSeperator = true;
            this.upgradeButton.Size = new System.Drawing.Size( 230, 43 );
            this.upgradeButton.TabIndex = 3;
            this.upgradeButton.textAlignment = System.Drawing.StringAlignment.Center;
            this.upgradeButton.MouseClick += new System.Windows.Forms.MouseEventHandler( this.upgradeButton_MouseClick );
            //
            // DaysRemainingPopup
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size( 564, 260 );
            this.Controls.Add( this.layout );
            this.Name = "DaysRemainingPopup";
            this.layout.ResumeLayout( false );
            this.layout.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private RalraRex.Controls.SkinV2.FastTableLayoutPanel layout;
        private RalraRex.Controls.SkinV2.ShadowLabel daysLabel;
        private RalraRex.Controls.FastDrawPictureBox blocksBox;
        private RalraRex.Popups.Dialogs.DaysRemaining.DaysRemainingInnerPanel innerPanel;
        private RalraRex.Controls.SkinV2.Button upgradeButton;
    }
}
