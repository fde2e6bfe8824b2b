namespace RalraRex.UserSettings.Panels
{
    partial class FileTypesPanel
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
            this.fastTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fileTypesGroupbox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.descriptionLabel = new SharedStack.Controls.AutoHeightLabel();
            this.videoBackupUpgradeLink = new System.Windows.Forms.LinkLabel();
            this.fileExtensionsTextBox = new System.Windows.Forms.TextBox();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.fileTypesGroupbox.SuspendLayout();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.fileTypesGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(434, 253);
            this.fastTableLayoutPanel1.TabIndex = 1;
            // 
            // fileTypesGroupbox
            // 
            this.fileTypesGroupbox.AutoSize = true;
            this.fileTypesGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fileTypesGroupbox.Controls.Add(this.fastTableLayoutPanel2);
            this.fileTypesGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileTypesGroupbox.Location = new System.Drawing.Point(3, 3);
            this.fileTypesGroupbox.Name = "fileTypesGroupbox";
            this.fileTypesGroupbox.Padding = new System.Windows.Forms.Padding(10);
            this.fileTypesGroupbox.Size = new System.Drawing.Size(428, 247);
            this.fileTypesGroupbox.TabIndex = 0;
            this.fileTypesGroupbox.TabStop = false;
            this.fileTypesGroupbox.Text = "Excluded File Types";
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.ColumnCount = 1;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.Controls.Add(this.descriptionLabel, 0, 0);
            this.fastTableLayoutPanel2.Controls.Add(this.videoBackupUpgradeLink, 0, 2);
            this.fastTableLayoutPanel2.Controls.Add(this.fileExtensionsTextBox, 0, 1);
            this.fastTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(10, 23);
            this.fastTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 3;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(408, 214);
            this.fastTableLayoutPanel2.TabIndex = 9;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionLabel.Location = new System.Drawing.Point(10, 10);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(10);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(388, 26);
            this.descriptionLabel.TabIndex = 6;
            this.descriptionLabel.Text = "The below file extensions are not set to be automatically backed up. To add files" +
    " to this list, separate using a comma.";
            // 
            // videoBackupUpgradeLink
            // 
            this.videoBackupUpgradeLink.AutoSize = true;
            this.videoBackupUpgradeLink.Location = new System.Drawing.Point(3, 201);
            this.videoBackupUpgradeLink.Name = "videoBackupUpgradeLink";
            this.videoBackupUpgradeLink.Size = new System.Drawing.Size(190, 13);
            this.videoBackupUpgradeLink.TabIndex = 8;
            this.videoBackupUpgradeLink.TabStop = true;
            this.videoBackupUpgradeLink.Text = "Enable automatic backup of video files";
            this.videoBackupUpgradeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.videoBackupUpgradeLink_LinkClicked);
            // 
            // fileExtensionsTextBox
            // 
            this.fileExtensionsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileExtensionsTextBox.Location = new System.Drawing.Point(3, 49);
            this.fileExtensionsTextBox.Multiline = true;
            this.fileExtensionsTextBox.Name = "fileExtensionsTextBox";
            this.fileExtensionsTextBox.Size = new System.Drawing.Size(402, 149);
            this.fileExtensionsTextBox.TabIndex = 7;
            // 
            // FileTypesPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "FileTypesPanel";
            this.Size = new System.Drawing.Size(434, 253);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.fileTypesGroupbox.ResumeLayout(false);
            this.fileTypesGroupbox.PerformLayout();
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.fastTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox fileTypesGroupbox;
        private SharedStack.Controls.AutoHeightLabel descriptionLabel;
        private System.Windows.Forms.LinkLabel videoBackupUpgradeLink;
        private System.Windows.Forms.TextBox fileExtensionsTextBox;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel2;
    }
}
