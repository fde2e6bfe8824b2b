namespace RalraRex.UserSettings.Panels
{
    partial class GeneralPanel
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
            this.backupReportsGroupBox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.showBackupReportCheckbox = new System.Windows.Forms.CheckBox();
            this.computerNameGroupBox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.computerTypeLabel = new System.Windows.Forms.Label();
            this.computerNameTextBox = new System.Windows.Forms.TextBox();
            this.computerTypeComboBox = new System.Windows.Forms.ComboBox();
            this.computerNameLabel = new System.Windows.Forms.Label();
            this.versionGroupBox = new System.Windows.Forms.GroupBox();
            this.fastFlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.updateButton = new System.Windows.Forms.Button();
            this.versionLabel = new System.Windows.Forms.Label();
            this.localeGroupbox = new System.Windows.Forms.GroupBox();
            this.languageSelector = new SharedStack.Controls.LanguagePopupSelector();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.backupReportsGroupBox.SuspendLayout();
            this.fastTableLayoutPanel3.SuspendLayout();
            this.computerNameGroupBox.SuspendLayout();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.versionGroupBox.SuspendLayout();
            this.fastFlowLayoutPanel1.SuspendLayout();
            this.localeGroupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.backupReportsGroupBox, 0, 3);
            this.fastTableLayoutPanel1.Controls.Add(this.computerNameGroupBox, 0, 2);
            this.fastTableLayoutPanel1.Controls.Add(this.versionGroupBox, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.localeGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 5;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(317, 326);
            this.fastTableLayoutPanel1.TabIndex = 0;
            // 
            // backupReportsGroupBox
            // 
            this.backupReportsGroupBox.AutoSize = true;
            this.backupReportsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.backupReportsGroupBox.Controls.Add(this.fastTableLayoutPanel3);
            this.backupReportsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupReportsGroupBox.Location = new System.Drawing.Point(3, 255);
            this.backupReportsGroupBox.Name = "backupReportsGroupBox";
            this.backupReportsGroupBox.Size = new System.Drawing.Size(311, 68);
            this.backupReportsGroupBox.TabIndex = 2;
            this.backupReportsGroupBox.TabStop = false;
            this.backupReportsGroupBox.Text = "Backup Reports";
            // 
            // fastTableLayoutPanel3
            // 
            this.fastTableLayoutPanel3.AutoSize = true;
            this.fastTableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel3.ColumnCount = 1;
            this.fastTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fastTableLayoutPanel3.Controls.Add(this.showBackupReportCheckbox, 0, 0);
            this.fastTableLayoutPanel3.Location = new System.Drawing.Point(16, 26);
            this.fastTableLayoutPanel3.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel3.Name = "fastTableLayoutPanel3";
            this.fastTableLayoutPanel3.RowCount = 1;
            this.fastTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fastTableLayoutPanel3.Size = new System.Drawing.Size(282, 23);
            this.fastTableLayoutPanel3.TabIndex = 1;
            // 
            // showBackupReportCheckbox
            // 
            this.showBackupReportCheckbox.AutoSize = true;
            this.showBackupReportCheckbox.Location = new System.Drawing.Point(3, 3);
            this.showBackupReportCheckbox.Name = "showBackupReportCheckbox";
            this.showBackupReportCheckbox.Size = new System.Drawing.Size(276, 17);
            this.showBackupReportCheckbox.TabIndex = 0;
            this.showBackupReportCheckbox.Text = "Show the backup complete report after each backup";
            this.showBackupReportCheckbox.UseVisualStyleBackColor = true;
            // 
            // computerNameGroupBox
            // 
            this.computerNameGroupBox.AutoSize = true;
            this.computerNameGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.computerNameGroupBox.Controls.Add(this.fastTableLayoutPanel2);
            this.computerNameGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.computerNameGroupBox.Location = new System.Drawing.Point(3, 151);
            this.computerNameGroupBox.Name = "computerNameGroupBox";
            this.computerNameGroupBox.Size = new System.Drawing.Size(311, 98);
            this.computerNameGroupBox.TabIndex = 1;
            this.computerNameGroupBox.TabStop = false;
            this.computerNameGroupBox.Text = "Computer Name";
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.ColumnCount = 2;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.Controls.Add(this.computerTypeLabel, 0, 1);
            this.fastTableLayoutPanel2.Controls.Add(this.computerNameTextBox, 1, 0);
            this.fastTableLayoutPanel2.Controls.Add(this.computerTypeComboBox, 1, 1);
            this.fastTableLayoutPanel2.Controls.Add(this.computerNameLabel, 0, 0);
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(16, 26);
            this.fastTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 2;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(276, 53);
            this.fastTableLayoutPanel2.TabIndex = 0;
            // 
            // computerTypeLabel
            // 
            this.computerTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.computerTypeLabel.AutoSize = true;
            this.computerTypeLabel.Location = new System.Drawing.Point(3, 33);
            this.computerTypeLabel.Name = "computerTypeLabel";
            this.computerTypeLabel.Size = new System.Drawing.Size(82, 13);
            this.computerTypeLabel.TabIndex = 5;
            this.computerTypeLabel.Text = "Computer Type:";
            // 
            // computerNameTextBox
            // 
            this.computerNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.computerNameTextBox.Location = new System.Drawing.Point(102, 3);
            this.computerNameTextBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.computerNameTextBox.Name = "computerNameTextBox";
            this.computerNameTextBox.Size = new System.Drawing.Size(171, 20);
            this.computerNameTextBox.TabIndex = 2;
            // 
            // computerTypeComboBox
            // 
            this.computerTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.computerTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.computerTypeComboBox.FormattingEnabled = true;
            this.computerTypeComboBox.Items.AddRange(new object[] {
            "PC",
            "Laptop",
            "Other"});
            this.computerTypeComboBox.Location = new System.Drawing.Point(102, 29);
            this.computerTypeComboBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.computerTypeComboBox.Name = "computerTypeComboBox";
            this.computerTypeComboBox.Size = new System.Drawing.Size(171, 21);
            this.computerTypeComboBox.TabIndex = 3;
            // 
            // computerNameLabel
            // 
            this.computerNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.computerNameLabel.AutoSize = true;
            this.computerNameLabel.Location = new System.Drawing.Point(3, 6);
            this.computerNameLabel.Name = "computerNameLabel";
            this.computerNameLabel.Size = new System.Drawing.Size(86, 13);
            this.computerNameLabel.TabIndex = 4;
            this.computerNameLabel.Text = "Computer Name:";
            // 
            // versionGroupBox
            // 
            this.versionGroupBox.AutoSize = true;
            this.versionGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.versionGroupBox.Controls.Add(this.fastFlowLayoutPanel1);
            this.versionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versionGroupBox.Location = new System.Drawing.Point(3, 71);
            this.versionGroupBox.Name = "versionGroupBox";
            this.versionGroupBox.Size = new System.Drawing.Size(311, 74);
            this.versionGroupBox.TabIndex = 0;
            this.versionGroupBox.TabStop = false;
            this.versionGroupBox.Text = "Software Version";
            // 
            // fastFlowLayoutPanel1
            // 
            this.fastFlowLayoutPanel1.AutoSize = true;
            this.fastFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastFlowLayoutPanel1.Controls.Add(this.updateButton);
            this.fastFlowLayoutPanel1.Controls.Add(this.versionLabel);
            this.fastFlowLayoutPanel1.Location = new System.Drawing.Point(13, 26);
            this.fastFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastFlowLayoutPanel1.Name = "fastFlowLayoutPanel1";
            this.fastFlowLayoutPanel1.Size = new System.Drawing.Size(200, 29);
            this.fastFlowLayoutPanel1.TabIndex = 0;
            // 
            // updateButton
            // 
            this.updateButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.updateButton.AutoSize = true;
            this.updateButton.Location = new System.Drawing.Point(3, 3);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(104, 23);
            this.updateButton.TabIndex = 0;
            this.updateButton.Text = "Check for updates";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // versionLabel
            // 
            this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(113, 8);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(84, 13);
            this.versionLabel.TabIndex = 1;
            this.versionLabel.Text = "Version #";
            // 
            // localeGroupbox
            // 
            this.localeGroupbox.AutoSize = true;
            this.localeGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.localeGroupbox.Controls.Add(this.languageSelector);
            this.localeGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localeGroupbox.Location = new System.Drawing.Point(3, 3);
            this.localeGroupbox.Name = "localeGroupbox";
            this.localeGroupbox.Size = new System.Drawing.Size(311, 62);
            this.localeGroupbox.TabIndex = 3;
            this.localeGroupbox.TabStop = false;
            this.localeGroupbox.Text = "Language";
            // 
            // languageSelector
            // 
            this.languageSelector.AutoSize = true;
            this.languageSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.languageSelector.Location = new System.Drawing.Point(13, 26);
            this.languageSelector.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.languageSelector.Name = "languageSelector";
            this.languageSelector.Size = new System.Drawing.Size(118, 20);
            this.languageSelector.TabIndex = 0;
            // 
            // GeneralPanel
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "GeneralPanel";
            this.Size = new System.Drawing.Size(317, 326);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.backupReportsGroupBox.ResumeLayout(false);
            this.backupReportsGroupBox.PerformLayout();
            this.fastTableLayoutPanel3.ResumeLayout(false);
            this.fastTableLayoutPanel3.PerformLayout();
            this.computerNameGroupBox.ResumeLayout(false);
            this.computerNameGroupBox.PerformLayout();
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.fastTableLayoutPanel2.PerformLayout();
            this.versionGroupBox.ResumeLayout(false);
            this.versionGroupBox.PerformLayout();
            this.fastFlowLayoutPanel1.ResumeLayout(false);
            this.fastFlowLayoutPanel1.PerformLayout();
            this.localeGroupbox.ResumeLayout(false);
            this.localeGroupbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox backupReportsGroupBox;
        private System.Windows.Forms.GroupBox computerNameGroupBox;
        private System.Windows.Forms.GroupBox versionGroupBox;
        private System.Windows.Forms.FlowLayoutPanel fastFlowLayoutPanel1;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel2;
        private System.Windows.Forms.Label computerTypeLabel;
        private System.Windows.Forms.TextBox computerNameTextBox;
        private System.Windows.Forms.ComboBox computerTypeComboBox;
        private System.Windows.Forms.Label computerNameLabel;
        private System.Windows.Forms.CheckBox showBackupReportCheckbox;
        private System.Windows.Forms.GroupBox localeGroupbox;
        private SharedStack.Controls.LanguagePopupSelector languageSelector;
    }
}
