namespace RalraRex.Panels {
	partial class BackupHomePanel {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private RalraRex.Controls.SkinV2.ShadowLabel titleLabel;
        private RalraRex.Controls.SkinV2.ShadowLabel captionLabel;
        private RalraRex.Controls.FastDrawPictureBox tickPicBox;
        private RalraRex.Controls.SkinV2.ShadowLabel versionLabel;
        public BackupStatsPanel backupStatsPanel1;
        private Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
        private Controls.SkinV2.ShadowLabel poweredByLabel;
        private Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel2;
        private System.Windows.Forms.PictureBox startServicePicturebox;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
          this.components = new System.ComponentModel.Container();
          this.titleLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
          this.captionLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
          this.tickPicBox = new RalraRex.Controls.FastDrawPictureBox();
          this.versionLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
          this.backupStatsPanel1 = new BackupStatsPanel();
          this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
          this.poweredByLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
          this.fastTableLayoutPanel2 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
          this.startServicePicturebox = new System.Windows.Forms.PictureBox();
          this.fastTableLayoutPanel2.SuspendLayout();
          this.fastTableLayoutPanel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.startServicePicturebox)).BeginInit();
          this.SuspendLayout();
          // 
          // titleLabel
          // 
          this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.titleLabel.antiAlias = true;
          this.titleLabel.autoSize = true;
          this.titleLabel.BackColor = System.Drawing.Color.Transparent;
          this.titleLabel.drawShadow = true;
          this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.titleLabel.ForeColor = System.Drawing.Color.Black;
          this.titleLabel.gradientColor = System.Drawing.Color.Blue;
          this.titleLabel.Location = new System.Drawing.Point(33, 0);
          this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
          this.titleLabel.Name = "titleLabel";
          this.titleLabel.scaledTextBoundary = new System.Drawing.Size(0, 0);
          this.titleLabel.scaleText = false;
          this.titleLabel.scaleTextMaxSize = 0F;
          this.titleLabel.scaleTextMinSize = 0F;
          this.titleLabel.Size = new System.Drawing.Size(159, 23);
          this.titleLabel.TabIndex = 14;
          this.titleLabel.TabStop = false;
          this.titleLabel.text = "Checking Status...";
          this.titleLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
          this.titleLabel.useGradient = false;
          // 
          // captionLabel
          // 
          this.captionLabel.antiAlias = false;
          this.captionLabel.autoSize = true;
          this.captionLabel.BackColor = System.Drawing.Color.Transparent;
          this.captionLabel.drawShadow = true;
          this.captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.captionLabel.gradientColor = System.Drawing.SystemColors.ControlText;
          this.captionLabel.Location = new System.Drawing.Point(35, 25);
          this.captionLabel.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
          this.captionLabel.Name = "captionLabel";
          this.captionLabel.scaledTextBoundary = new System.Drawing.Size(0, 0);
          this.captionLabel.scaleText = false;
          this.captionLabel.scaleTextMaxSize = 0F;
          this.captionLabel.scaleTextMinSize = 0F;
          this.captionLabel.Size = new System.Drawing.Size(249, 18);
          this.captionLabel.TabIndex = 15;
          this.captionLabel.text = "You have 0 files backup up using 0 Bytes";
          this.captionLabel.textAlignment = System.Drawing.ContentAlignment.TopLeft;
          this.captionLabel.useGradient = false;
          // 
          // tickPicBox
          // 
          this.tickPicBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
          this.tickPicBox.BackColor = System.Drawing.Color.Transparent;
          this.tickPicBox.BackgroundImage = global::RalraRex.Properties.Resources.blackTick;
          this.tickPicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
          this.tickPicBox.Location = new System.Drawing.Point(8, 3);
          this.tickPicBox.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
          this.tickPicBox.Name = "tickPicBox";
          this.tickPicBox.Size = new System.Drawing.Size(19, 18);
          this.tickPicBox.TabIndex = 17;
          // 
          // versionLabel
          // 
          this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.versionLabel.antiAlias = false;
          this.versionLabel.autoSize = true;
          this.versionLabel.BackColor = System.Drawing.Color.Transparent;
          this.versionLabel.drawShadow = true;
          this.versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.versionLabel.gradientColor = System.Drawing.SystemColors.ControlText;
          this.versionLabel.Location = new System.Drawing.Point(558, 25);
          this.versionLabel.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
          this.versionLabel.Name = "versionLabel";
          this.versionLabel.scaledTextBoundary = new System.Drawing.Size(0, 0);
          this.versionLabel.scaleText = false;
          this.versionLabel.scaleTextMaxSize = 0F;
          this.versionLabel.scaleTextMinSize = 0F;
          this.versionLabel.Size = new System.Drawing.Size(18, 17);
          this.versionLabel.TabIndex = 18;
          this.versionLabel.text = "V";
          this.versionLabel.textAlignment = System.Drawing.ContentAlignment.TopRight;
          this.versionLabel.useGradient = false;
          // 
          // backupStatsPanel1
          // 
          this.backupStatsPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
          this.backupStatsPanel1.AutoSize = true;
          this.backupStatsPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.backupStatsPanel1.BackColor = System.Drawing.Color.Transparent;
          this.backupStatsPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
          this.backupStatsPanel1.Location = new System.Drawing.Point(0, 73);
          this.backupStatsPanel1.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
          this.backupStatsPanel1.Name = "backupStatsPanel1";
          this.backupStatsPanel1.panelColor = System.Drawing.Color.Transparent;
          this.backupStatsPanel1.Size = new System.Drawing.Size(580, 150);
          this.backupStatsPanel1.TabIndex = 19;
          // 
          // fastTableLayoutPanel1
          // 
          this.fastTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.fastTableLayoutPanel1.AutoSize = true;
          this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.fastTableLayoutPanel1.ColumnCount = 3;
          this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
          this.fastTableLayoutPanel1.Controls.Add(this.tickPicBox, 0, 0);
          this.fastTableLayoutPanel1.Controls.Add(this.versionLabel, 2, 1);
          this.fastTableLayoutPanel1.Controls.Add(this.captionLabel, 1, 1);
          this.fastTableLayoutPanel1.Controls.Add(this.titleLabel, 1, 0);
          this.fastTableLayoutPanel1.Controls.Add(this.poweredByLabel, 0, 1);
          this.fastTableLayoutPanel1.Controls.Add(this.startServicePicturebox, 2, 0);
          this.fastTableLayoutPanel1.DrawLines = false;
          this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 10);
          this.fastTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
          this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
          this.fastTableLayoutPanel1.RowCount = 2;
          this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
          this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
          this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
          this.fastTableLayoutPanel1.Size = new System.Drawing.Size(580, 43);
          this.fastTableLayoutPanel1.TabIndex = 20;
          // 
          // poweredByLabel
          // 
          this.poweredByLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
          this.poweredByLabel.antiAlias = false;
          this.poweredByLabel.autoSize = true;
          this.poweredByLabel.BackColor = System.Drawing.Color.Transparent;
          this.poweredByLabel.drawShadow = true;
          this.poweredByLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.poweredByLabel.gradientColor = System.Drawing.SystemColors.ControlText;
          this.poweredByLabel.Location = new System.Drawing.Point(16, 25);
          this.poweredByLabel.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
          this.poweredByLabel.Name = "poweredByLabel";
          this.poweredByLabel.scaledTextBoundary = new System.Drawing.Size(0, 0);
          this.poweredByLabel.scaleText = false;
          this.poweredByLabel.scaleTextMaxSize = 0F;
          this.poweredByLabel.scaleTextMinSize = 0F;
          this.poweredByLabel.Size = new System.Drawing.Size(10, 17);
          this.poweredByLabel.TabIndex = 19;
          this.poweredByLabel.text = " ";
          this.poweredByLabel.textAlignment = System.Drawing.ContentAlignment.BottomRight;
          this.poweredByLabel.useGradient = false;
          // 
          // fastTableLayoutPanel2
          // 
          this.fastTableLayoutPanel2.AutoSize = true;
          this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.fastTableLayoutPanel2.ColumnCount = 1;
          this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.fastTableLayoutPanel2.Controls.Add(this.fastTableLayoutPanel1, 0, 0);
          this.fastTableLayoutPanel2.Controls.Add(this.backupStatsPanel1, 0, 1);
          this.fastTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
          this.fastTableLayoutPanel2.DrawLines = false;
          this.fastTableLayoutPanel2.Location = new System.Drawing.Point(10, 10);
          this.fastTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
          this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
          this.fastTableLayoutPanel2.RowCount = 2;
          this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
          this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
          this.fastTableLayoutPanel2.Size = new System.Drawing.Size(580, 223);
          this.fastTableLayoutPanel2.TabIndex = 21;
          // 
          // startServicePicturebox
          // 
          this.startServicePicturebox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.startServicePicturebox.BackColor = System.Drawing.Color.Transparent;
          this.startServicePicturebox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
          this.startServicePicturebox.Cursor = System.Windows.Forms.Cursors.Hand;
          this.startServicePicturebox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
          this.startServicePicturebox.ForeColor = System.Drawing.Color.Red;
          this.startServicePicturebox.Image = global::RalraRex.Properties.Resources.cogWarning;
          this.startServicePicturebox.Location = new System.Drawing.Point(560, 0);
          this.startServicePicturebox.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
          this.startServicePicturebox.Name = "startServicePicturebox";
          this.startServicePicturebox.Size = new System.Drawing.Size(16, 16);
          this.startServicePicturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
          this.startServicePicturebox.TabIndex = 22;
          this.startServicePicturebox.TabStop = false;
          this.startServicePicturebox.Visible = false;
          this.startServicePicturebox.Click += new System.EventHandler(this.startServicePicturebox_Click);
          // 
          // BackupHomePanel
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.AutoSize = true;
          this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.Controls.Add(this.fastTableLayoutPanel2);
          this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
          this.MinimumSize = new System.Drawing.Size(600, 235);
          this.Name = "BackupHomePanel";
          this.Padding = new System.Windows.Forms.Padding(10);
          this.Size = new System.Drawing.Size(600, 243);
          this.fastTableLayoutPanel2.ResumeLayout(false);
          this.fastTableLayoutPanel2.PerformLayout();
          this.fastTableLayoutPanel1.ResumeLayout(false);
          this.fastTableLayoutPanel1.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.startServicePicturebox)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

		}

		#endregion
	}
}
