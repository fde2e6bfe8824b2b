namespace RalraRex.Panels
{
    partial class BackupPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RalraRex.Controls.SkinV2.ButtonStyle buttonStyle1 = new RalraRex.Controls.SkinV2.ButtonStyle();
            RalraRex.Controls.SkinV2.ButtonStyle buttonStyle2 = new RalraRex.Controls.SkinV2.ButtonStyle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.titleLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.stopButton = new RalraRex.Controls.SkinV2.Button();
            this.pauseResumeButton = new RalraRex.Controls.SkinV2.Button();
            this.progressPanel = new RalraRex.ProgressPanel();
            this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            this.fastTableLayoutPanel2 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::RalraRex.Properties.Resources.arrowSpinner;
            this.pictureBox1.Location = new System.Drawing.Point(8, 13);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 21);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.titleLabel.antiAlias = true;
            this.titleLabel.autoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.drawShadow = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.titleLabel.gradientColor = System.Drawing.Color.Blue;
            this.titleLabel.Location = new System.Drawing.Point(36, 12);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(4);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(226, 23);
            this.titleLabel.TabIndex = 13;
            this.titleLabel.TabStop = false;
            this.titleLabel.text = "Your Backup is in Progress";
            this.titleLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.useGradient = false;
            // 
            // stopButton
            // 
            this.stopButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stopButton.autoWidth = true;
            this.stopButton.BackColor = System.Drawing.Color.Transparent;
            this.stopButton.buttonStyle = buttonStyle1;
            this.stopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.stopButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(103)))), ((int)(((byte)(121)))));
            this.stopButton.hoverIcon = global::RalraRex.Properties.Resources.stopIconHover;
            this.stopButton.icon = global::RalraRex.Properties.Resources.stopIcon;
            this.stopButton.iconLeftPadding = 8;
            this.stopButton.leftAlignIcon = true;
            this.stopButton.Location = new System.Drawing.Point(490, 10);
            this.stopButton.Name = "stopButton";
            this.stopButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.okButton;
            this.stopButton.radius = 3F;
            this.stopButton.showBackground = true;
            this.stopButton.showIconSeperator = false;
            this.stopButton.Size = new System.Drawing.Size(71, 26);
            this.stopButton.TabIndex = 12;
            this.stopButton.text = "Stop";
            this.stopButton.textAlignment = System.Drawing.StringAlignment.Near;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // pauseResumeButton
            // 
            this.pauseResumeButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pauseResumeButton.autoWidth = true;
            this.pauseResumeButton.BackColor = System.Drawing.Color.Transparent;
            this.pauseResumeButton.buttonStyle = buttonStyle2;
            this.pauseResumeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.pauseResumeButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(103)))), ((int)(((byte)(121)))));
            this.pauseResumeButton.hoverIcon = global::RalraRex.Properties.Resources.pauseIconHover;
            this.pauseResumeButton.icon = global::RalraRex.Properties.Resources.pauseIcon;
            this.pauseResumeButton.iconLeftPadding = 8;
            this.pauseResumeButton.leftAlignIcon = true;
            this.pauseResumeButton.Location = new System.Drawing.Point(402, 10);
            this.pauseResumeButton.Name = "pauseResumeButton";
            this.pauseResumeButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.okButton;
            this.pauseResumeButton.radius = 3F;
            this.pauseResumeButton.showBackground = true;
            this.pauseResumeButton.showIconSeperator = false;
            this.pauseResumeButton.Size = new System.Drawing.Size(82, 26);
            this.pauseResumeButton.TabIndex = 11;
            this.pauseResumeButton.text = "Pause";
            this.pauseResumeButton.textAlignment = System.Drawing.StringAlignment.Near;
            this.pauseResumeButton.Click += new System.EventHandler(this.pauseResumeButton_Click);
            // 
            // progressPanel
            // 
            this.progressPanel.AutoSize = true;
            this.progressPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.progressPanel.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
            this.progressPanel.Location = new System.Drawing.Point(3, 56);
            this.progressPanel.MinimumSize = new System.Drawing.Size(564, 178);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Padding = new System.Windows.Forms.Padding(10);
            this.progressPanel.panelColor = System.Drawing.Color.Transparent;
            this.progressPanel.Size = new System.Drawing.Size(564, 194);
            this.progressPanel.TabIndex = 9;
            this.progressPanel.TabStop = false;
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 4;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.stopButton, 3, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.titleLabel, 1, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.pauseResumeButton, 2, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.DrawLines = false;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.fastTableLayoutPanel1.MinimumSize = new System.Drawing.Size(564, 47);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 1;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(564, 47);
            this.fastTableLayoutPanel1.TabIndex = 14;
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.ColumnCount = 1;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.Controls.Add(this.fastTableLayoutPanel1, 0, 0);
            this.fastTableLayoutPanel2.Controls.Add(this.progressPanel, 0, 1);
            this.fastTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel2.DrawLines = false;
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(10, 0);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 2;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(570, 237);
            this.fastTableLayoutPanel2.TabIndex = 15;
            // 
            // BackupPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.MinimumSize = new System.Drawing.Size(590, 247);
            this.Name = "BackupPanel";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.Size = new System.Drawing.Size(590, 247);
            this.Load += new System.EventHandler(this.BackupPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.fastTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private RalraRex.Controls.SkinV2.Button stopButton;
        private RalraRex.Controls.SkinV2.Button pauseResumeButton;
        private RalraRex.Controls.SkinV2.ShadowLabel titleLabel;
        public RalraRex.ProgressPanel progressPanel;
        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel2;


    }
}
