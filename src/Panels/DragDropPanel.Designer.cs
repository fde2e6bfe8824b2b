namespace RalraRex.Panels
{
    partial class DragDropPanel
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
            this.pictureBox = new RalraRex.Controls.FastDrawPictureBox();
            this.titleLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.infoLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.progressBar = new RalraRex.Controls.SkinV2.ProgressBar();
            this.fileLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.statusLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.cancelButton = new RalraRex.Controls.SkinV2.Button();
            this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            this.fastTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox.BackgroundImage = global::RalraRex.Properties.Resources.dragDropButton;
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox.Location = new System.Drawing.Point(257, 10);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(74, 66);
            this.pictureBox.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.titleLabel.antiAlias = true;
            this.titleLabel.autoSize = false;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.drawShadow = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.titleLabel.gradientColor = System.Drawing.SystemColors.ControlText;
            this.titleLabel.Location = new System.Drawing.Point(14, 84);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(14, 5, 14, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(561, 22);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.TabStop = false;
            this.titleLabel.text = "Drag & Drop";
            this.titleLabel.textAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.titleLabel.useGradient = false;
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLabel.antiAlias = false;
            this.infoLabel.autoSize = false;
            this.infoLabel.BackColor = System.Drawing.Color.Transparent;
            this.infoLabel.drawShadow = true;
            this.infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.infoLabel.gradientColor = System.Drawing.SystemColors.ControlText;
            this.infoLabel.Location = new System.Drawing.Point(14, 116);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(14, 5, 14, 5);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(561, 17);
            this.infoLabel.TabIndex = 2;
            this.infoLabel.TabStop = false;
            this.infoLabel.text = "Drop files and folders here to back them up now.";
            this.infoLabel.textAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.infoLabel.useGradient = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.AnimatePattern = true;
            this.progressBar.AnimateProgress = true;
            this.progressBar.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.colorThemeType = RalraRex.Controls.SkinV2.ProgressBar.ColorThemeType.Normal;
            this.progressBar.Location = new System.Drawing.Point(18, 143);
            this.progressBar.Margin = new System.Windows.Forms.Padding(18, 5, 18, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.PatternAnimationSpeed = 0.6F;
            this.progressBar.ProgressAnimationSpeed = 2F;
            this.progressBar.Size = new System.Drawing.Size(553, 19);
            this.progressBar.subBarValue = 0F;
            this.progressBar.TabIndex = 3;
            this.progressBar.TabStop = false;
            this.progressBar.value = 0F;
            this.progressBar.Visible = false;
            // 
            // fileLabel
            // 
            this.fileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fileLabel.antiAlias = false;
            this.fileLabel.autoSize = false;
            this.fileLabel.BackColor = System.Drawing.Color.Transparent;
            this.fileLabel.drawShadow = true;
            this.fileLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.fileLabel.gradientColor = System.Drawing.SystemColors.ControlText;
            this.fileLabel.Location = new System.Drawing.Point(18, 172);
            this.fileLabel.Margin = new System.Windows.Forms.Padding(18, 5, 18, 5);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(553, 15);
            this.fileLabel.TabIndex = 4;
            this.fileLabel.TabStop = false;
            this.fileLabel.text = "";
            this.fileLabel.textAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.fileLabel.useGradient = false;
            this.fileLabel.Visible = false;
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.antiAlias = false;
            this.statusLabel.autoSize = false;
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.drawShadow = true;
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.statusLabel.gradientColor = System.Drawing.SystemColors.ControlText;
            this.statusLabel.Location = new System.Drawing.Point(14, 197);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(14, 5, 14, 5);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(561, 17);
            this.statusLabel.TabIndex = 5;
            this.statusLabel.TabStop = false;
            this.statusLabel.text = "";
            this.statusLabel.textAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.statusLabel.useGradient = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cancelButton.autoWidth = true;
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.buttonStyle = buttonStyle1;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cancelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(103)))), ((int)(((byte)(121)))));
            this.cancelButton.hoverIcon = null;
            this.cancelButton.icon = null;
            this.cancelButton.iconLeftPadding = 8;
            this.cancelButton.leftAlignIcon = true;
            this.cancelButton.Location = new System.Drawing.Point(256, 222);
            this.cancelButton.MinimumSize = new System.Drawing.Size(76, 23);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.None;
            this.cancelButton.radius = 3F;
            this.cancelButton.showBackground = true;
            this.cancelButton.showIconSeperator = false;
            this.cancelButton.Size = new System.Drawing.Size(76, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.text = "Cancel";
            this.cancelButton.textAlignment = System.Drawing.StringAlignment.Center;
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Controls.Add(this.pictureBox, 0, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.titleLabel, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.infoLabel, 0, 2);
            this.fastTableLayoutPanel1.Controls.Add(this.progressBar, 0, 3);
            this.fastTableLayoutPanel1.Controls.Add(this.fileLabel, 0, 4);
            this.fastTableLayoutPanel1.Controls.Add(this.statusLabel, 0, 5);
            this.fastTableLayoutPanel1.Controls.Add(this.cancelButton, 0, 6);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.DrawLines = false;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 7;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(589, 260);
            this.fastTableLayoutPanel1.TabIndex = 0;
            // 
            // DragDropPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "DragDropPanel";
            this.Size = new System.Drawing.Size(589, 260);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
        private RalraRex.Controls.FastDrawPictureBox pictureBox;
        private RalraRex.Controls.SkinV2.ShadowLabel titleLabel;
        private RalraRex.Controls.SkinV2.ShadowLabel infoLabel;
        private RalraRex.Controls.SkinV2.ProgressBar progressBar;
        private RalraRex.Controls.SkinV2.ShadowLabel fileLabel;
        private RalraRex.Controls.SkinV2.ShadowLabel statusLabel;
        internal RalraRex.Controls.SkinV2.Button cancelButton;
    }
}
