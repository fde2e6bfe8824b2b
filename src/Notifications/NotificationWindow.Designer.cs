namespace RalraRex.Notifications
{
    partial class NotificationWindow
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
            this.imageBox = new RalraRex.Controls.FastDrawPictureBox();
            this.titleLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.textLabel = new SharedStack.Controls.AutoHeightLabel();
            this.closeTimer = new System.Windows.Forms.Timer( this.components );
            this.layout.SuspendLayout();
            this.SuspendLayout();
            //
            // layout
            //
            this.layout.BackColor = System.Drawing.Color.Transparent;
            this.layout.ColumnCount = 2;
            this.layout.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.layout.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.layout.Controls.Add( this.imageBox, 0, 0 );
            this.layout.Controls.Add( this.titleLabel, 1, 0 );
            this.layout.Controls.Add( this.textLabel, 1, 1 );
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.DrawLines = false;
            this.layout.Padding = new System.Windows.Forms.Padding( 8 );
            this.layout.RowCount = 2;
            this.layout.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.layout.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.layout.SetRowSpan( this.imageBox, 2 );
            //
            // imageBox
            //
            this.imageBox.BackColor = System.Drawing.Color.Transparent;
            this.imageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageBox.Margin = new System.Windows.Forms.Padding( 0, 0, 8, 0 );
            this.imageBox.Name = "imageBox";
            this.imageBox.Size = new System.Drawing.Size( 64, 64 );
            //
            // titleLabel
            //
            this.titleLabel.antiAlias = true;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.drawShadow = true;
            this.titleLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel );
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb( 57, 115, 189 );
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size( 200, 22 );
            this.titleLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // textLabel
            //
            this.textLabel.BackColor = System.Drawing.Color.Transparent;
            this.textLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.textLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel );
            this.textLabel.ForeColor = System.Drawing.Color.FromArgb( 55, 55, 55 );
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size( 200, 40 );
            //
            // closeTimer
            //
            this.closeTimer.Interval = 8000;
            this.closeTimer.Tick += new System.EventHandler( this.closeTimer_Tick );
            //
            // NotificationWindow
            //
            this.ClientSize = new System.Drawing.Size( 320, 96 );
            this.Controls.Add( this.layout );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NotificationWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.layout.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private RalraRex.Controls.SkinV2.FastTableLayoutPanel layout;
        private RalraRex.Controls.FastDrawPictureBox imageBox;
        private RalraRex.Controls.SkinV2.ShadowLabel titleLabel;
        private SharedStack.Controls.AutoHeightLabel textLabel;
        private System.Windows.Forms.Timer closeTimer;
    }
}
