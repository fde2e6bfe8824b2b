namespace RalraRex.UserSettings.Panels
{
    partial class BackupSelectionPanel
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
            this.fastTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fileSizeGroupbox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.backupFileSizeLabel = new System.Windows.Forms.Label();
            this.fastFlowLayoutPanel2 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.minFileSizeLabel = new System.Windows.Forms.Label();
            this.backupFileSizeSlider = new System.Windows.Forms.TrackBar();
            this.maxFileSizeLabel = new System.Windows.Forms.Label();
            this.fileSizeDescriptionLabel = new SharedStack.Controls.AutoHeightLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.fileSizeNoteLabel = new System.Windows.Forms.Label();
            this.fileSizeUpgradeLink = new System.Windows.Forms.LinkLabel();
            this.selectionGroupbox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.fastFlowLayoutPanel1 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.manualRadioButton = new System.Windows.Forms.RadioButton();
            this.editSelectionLink = new System.Windows.Forms.LinkLabel();
            this.backupSelectionLabel = new System.Windows.Forms.Label();
            this.documentsRadioButton = new System.Windows.Forms.RadioButton();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.fileSizeGroupbox.SuspendLayout();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.fastFlowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupFileSizeSlider)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.selectionGroupbox.SuspendLayout();
            this.fastTableLayoutPanel3.SuspendLayout();
            this.fastFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.fileSizeGroupbox, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.selectionGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 3;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(479, 310);
            this.fastTableLayoutPanel1.TabIndex = 1;
            // 
            // fileSizeGroupbox
            // 
            this.fileSizeGroupbox.AutoSize = true;
            this.fileSizeGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fileSizeGroupbox.Controls.Add(this.fastTableLayoutPanel2);
            this.fileSizeGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSizeGroupbox.Location = new System.Drawing.Point(3, 123);
            this.fileSizeGroupbox.Name = "fileSizeGroupbox";
            this.fileSizeGroupbox.Padding = new System.Windows.Forms.Padding(10);
            this.fileSizeGroupbox.Size = new System.Drawing.Size(473, 184);
            this.fileSizeGroupbox.TabIndex = 1;
            this.fileSizeGroupbox.TabStop = false;
            this.fileSizeGroupbox.Text = "File Size Limit";
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.ColumnCount = 3;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.Controls.Add(this.backupFileSizeLabel, 0, 1);
            this.fastTableLayoutPanel2.Controls.Add(this.fastFlowLayoutPanel2, 0, 2);
            this.fastTableLayoutPanel2.Controls.Add(this.fileSizeDescriptionLabel, 0, 0);
            this.fastTableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.fastTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(10, 23);
            this.fastTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 4;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(453, 151);
            this.fastTableLayoutPanel2.TabIndex = 12;
            // 
            // backupFileSizeLabel
            // 
            this.backupFileSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.fastTableLayoutPanel2.SetColumnSpan(this.backupFileSizeLabel, 3);
            this.backupFileSizeLabel.Location = new System.Drawing.Point(89, 35);
            this.backupFileSizeLabel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.backupFileSizeLabel.Name = "backupFileSizeLabel";
            this.backupFileSizeLabel.Size = new System.Drawing.Size(275, 15);
            this.backupFileSizeLabel.TabIndex = 9;
            this.backupFileSizeLabel.Text = "5MB";
            this.backupFileSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fastFlowLayoutPanel2
            // 
            this.fastFlowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fastFlowLayoutPanel2.AutoSize = true;
            this.fastFlowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.SetColumnSpan(this.fastFlowLayoutPanel2, 3);
            this.fastFlowLayoutPanel2.Controls.Add(this.minFileSizeLabel);
            this.fastFlowLayoutPanel2.Controls.Add(this.backupFileSizeSlider);
            this.fastFlowLayoutPanel2.Controls.Add(this.maxFileSizeLabel);
            this.fastFlowLayoutPanel2.Location = new System.Drawing.Point(52, 53);
            this.fastFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.fastFlowLayoutPanel2.Name = "fastFlowLayoutPanel2";
            this.fastFlowLayoutPanel2.Size = new System.Drawing.Size(349, 51);
            this.fastFlowLayoutPanel2.TabIndex = 13;
            // 
            // minFileSizeLabel
            // 
            this.minFileSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.minFileSizeLabel.AutoSize = true;
            this.minFileSizeLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.minFileSizeLabel.Location = new System.Drawing.Point(3, 18);
            this.minFileSizeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.minFileSizeLabel.Name = "minFileSizeLabel";
            this.minFileSizeLabel.Size = new System.Drawing.Size(28, 14);
            this.minFileSizeLabel.TabIndex = 10;
            this.minFileSizeLabel.Text = "1MB";
            // 
            // backupFileSizeSlider
            // 
            this.backupFileSizeSlider.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.backupFileSizeSlider.LargeChange = 100;
            this.backupFileSizeSlider.Location = new System.Drawing.Point(37, 3);
            this.backupFileSizeSlider.Maximum = 5120;
            this.backupFileSizeSlider.Minimum = 1;
            this.backupFileSizeSlider.Name = "backupFileSizeSlider";
            this.backupFileSizeSlider.Size = new System.Drawing.Size(275, 45);
            this.backupFileSizeSlider.TabIndex = 8;
            this.backupFileSizeSlider.TickFrequency = 100;
            this.backupFileSizeSlider.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.backupFileSizeSlider.Value = 1;
            // 
            // maxFileSizeLabel
            // 
            this.maxFileSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maxFileSizeLabel.AutoSize = true;
            this.maxFileSizeLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.maxFileSizeLabel.Location = new System.Drawing.Point(318, 18);
            this.maxFileSizeLabel.Margin = new System.Windows.Forms.Padding(3);
            this.maxFileSizeLabel.Name = "maxFileSizeLabel";
            this.maxFileSizeLabel.Size = new System.Drawing.Size(28, 14);
            this.maxFileSizeLabel.TabIndex = 11;
            this.maxFileSizeLabel.Text = "5GB";
            // 
            // fileSizeDescriptionLabel
            // 
            this.fileSizeDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fastTableLayoutPanel2.SetColumnSpan(this.fileSizeDescriptionLabel, 3);
            this.fileSizeDescriptionLabel.Location = new System.Drawing.Point(3, 3);
            this.fileSizeDescriptionLabel.Name = "fileSizeDescriptionLabel";
            this.fileSizeDescriptionLabel.Size = new System.Drawing.Size(447, 13);
            this.fileSizeDescriptionLabel.TabIndex = 14;
            this.fileSizeDescriptionLabel.Text = "Set the maximum file size you would like us to back up";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel1, 3);
            this.flowLayoutPanel1.Controls.Add(this.fileSizeNoteLabel);
            this.flowLayoutPanel1.Controls.Add(this.fileSizeUpgradeLink);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 122);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(440, 19);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // fileSizeNoteLabel
            // 
            this.fileSizeNoteLabel.AutoSize = true;
            this.fileSizeNoteLabel.Location = new System.Drawing.Point(3, 3);
            this.fileSizeNoteLabel.Margin = new System.Windows.Forms.Padding(3);
            this.fileSizeNoteLabel.Name = "fileSizeNoteLabel";
            this.fileSizeNoteLabel.Size = new System.Drawing.Size(261, 13);
            this.fileSizeNoteLabel.TabIndex = 14;
            this.fileSizeNoteLabel.Text = "Note: as a free user your maximum filesize limit  is 5MB";
            // 
            // fileSizeUpgradeLink
            // 
            this.fileSizeUpgradeLink.AutoSize = true;
            this.fileSizeUpgradeLink.Location = new System.Drawing.Point(270, 3);
            this.fileSizeUpgradeLink.Margin = new System.Windows.Forms.Padding(3);
            this.fileSizeUpgradeLink.Name = "fileSizeUpgradeLink";
            this.fileSizeUpgradeLink.Size = new System.Drawing.Size(167, 13);
            this.fileSizeUpgradeLink.TabIndex = 13;
            this.fileSizeUpgradeLink.TabStop = true;
            this.fileSizeUpgradeLink.Text = "Increase my file size limit to X GB?";
            // 
            // selectionGroupbox
            // 
            this.selectionGroupbox.AutoSize = true;
            this.selectionGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectionGroupbox.Controls.Add(this.fastTableLayoutPanel3);
            this.selectionGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionGroupbox.Location = new System.Drawing.Point(3, 3);
            this.selectionGroupbox.Name = "selectionGroupbox";
            this.selectionGroupbox.Size = new System.Drawing.Size(473, 114);
            this.selectionGroupbox.TabIndex = 0;
            this.selectionGroupbox.TabStop = false;
            this.selectionGroupbox.Text = "Backup Selection";
            // 
            // fastTableLayoutPanel3
            // 
            this.fastTableLayoutPanel3.AutoSize = true;
            this.fastTableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel3.ColumnCount = 1;
            this.fastTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel3.Controls.Add(this.fastFlowLayoutPanel1, 0, 2);
            this.fastTableLayoutPanel3.Controls.Add(this.backupSelectionLabel, 0, 0);
            this.fastTableLayoutPanel3.Controls.Add(this.documentsRadioButton, 0, 1);
            this.fastTableLayoutPanel3.Location = new System.Drawing.Point(13, 26);
            this.fastTableLayoutPanel3.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel3.Name = "fastTableLayoutPanel3";
            this.fastTableLayoutPanel3.RowCount = 3;
            this.fastTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel3.Size = new System.Drawing.Size(305, 69);
            this.fastTableLayoutPanel3.TabIndex = 1;
            // 
            // fastFlowLayoutPanel1
            // 
            this.fastFlowLayoutPanel1.AutoSize = true;
            this.fastFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastFlowLayoutPanel1.Controls.Add(this.manualRadioButton);
            this.fastFlowLayoutPanel1.Controls.Add(this.editSelectionLink);
            this.fastFlowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.fastFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fastFlowLayoutPanel1.Name = "fastFlowLayoutPanel1";
            this.fastFlowLayoutPanel1.Size = new System.Drawing.Size(305, 23);
            this.fastFlowLayoutPanel1.TabIndex = 2;
            this.fastFlowLayoutPanel1.WrapContents = false;
            // 
            // manualRadioButton
            // 
            this.manualRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.manualRadioButton.AutoSize = true;
            this.manualRadioButton.Location = new System.Drawing.Point(20, 3);
            this.manualRadioButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.manualRadioButton.Name = "manualRadioButton";
            this.manualRadioButton.Size = new System.Drawing.Size(195, 17);
            this.manualRadioButton.TabIndex = 6;
            this.manualRadioButton.TabStop = true;
            this.manualRadioButton.Text = "Manual Selection (Advanced Users)";
            this.manualRadioButton.UseVisualStyleBackColor = true;
            // 
            // editSelectionLink
            // 
            this.editSelectionLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editSelectionLink.AutoSize = true;
            this.editSelectionLink.Location = new System.Drawing.Point(221, 5);
            this.editSelectionLink.Name = "editSelectionLink";
            this.editSelectionLink.Size = new System.Drawing.Size(81, 13);
            this.editSelectionLink.TabIndex = 7;
            this.editSelectionLink.TabStop = true;
            this.editSelectionLink.Text = "Edit Selection...";
            // 
            // backupSelectionLabel
            // 
            this.backupSelectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.backupSelectionLabel.AutoSize = true;
            this.backupSelectionLabel.Location = new System.Drawing.Point(3, 0);
            this.backupSelectionLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.backupSelectionLabel.Name = "backupSelectionLabel";
            this.backupSelectionLabel.Size = new System.Drawing.Size(182, 13);
            this.backupSelectionLabel.TabIndex = 4;
            this.backupSelectionLabel.Text = "Select the files and folders to backup";
            // 
            // documentsRadioButton
            // 
            this.documentsRadioButton.AutoSize = true;
            this.documentsRadioButton.Checked = true;
            this.documentsRadioButton.Location = new System.Drawing.Point(20, 26);
            this.documentsRadioButton.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.documentsRadioButton.Name = "documentsRadioButton";
            this.documentsRadioButton.Size = new System.Drawing.Size(256, 17);
            this.documentsRadioButton.TabIndex = 5;
            this.documentsRadioButton.TabStop = true;
            this.documentsRadioButton.Text = "Backup \'My Documents\'  Folder (Recommended)";
            this.documentsRadioButton.UseVisualStyleBackColor = true;
            // 
            // BackupSelectionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "BackupSelectionPanel";
            this.Size = new System.Drawing.Size(479, 310);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.fileSizeGroupbox.ResumeLayout(false);
            this.fileSizeGroupbox.PerformLayout();
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.fastTableLayoutPanel2.PerformLayout();
            this.fastFlowLayoutPanel2.ResumeLayout(false);
            this.fastFlowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupFileSizeSlider)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.selectionGroupbox.ResumeLayout(false);
            this.selectionGroupbox.PerformLayout();
            this.fastTableLayoutPanel3.ResumeLayout(false);
            this.fastTableLayoutPanel3.PerformLayout();
            this.fastFlowLayoutPanel1.ResumeLayout(false);
            this.fastFlowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox fileSizeGroupbox;
        private System.Windows.Forms.GroupBox selectionGroupbox;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel3;
        private System.Windows.Forms.Label backupSelectionLabel;
        private System.Windows.Forms.RadioButton documentsRadioButton;
        private System.Windows.Forms.RadioButton manualRadioButton;
        private System.Windows.Forms.Label maxFileSizeLabel;
        private System.Windows.Forms.Label minFileSizeLabel;
        private System.Windows.Forms.Label backupFileSizeLabel;
        private System.Windows.Forms.TrackBar backupFileSizeSlider;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel2;
        private RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel1;
        private System.Windows.Forms.LinkLabel editSelectionLink;
        private RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel2;
        private SharedStack.Controls.AutoHeightLabel fileSizeDescriptionLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label fileSizeNoteLabel;
        private System.Windows.Forms.LinkLabel fileSizeUpgradeLink;
    }
}
