namespace RalraRex.UserSettings.Panels
{
    partial class PowerPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fastTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.systemResourcesGroupbox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.resourcesDescriptionLabel = new SharedStack.Controls.AutoHeightLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.heavyLabel = new System.Windows.Forms.Label();
            this.systemResourcesTrackBar = new System.Windows.Forms.TrackBar();
            this.lighterLabel = new System.Windows.Forms.Label();
            this.fastTableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.idleBackupGroupbox = new System.Windows.Forms.GroupBox();
            this.idleBackupCheckBox = new System.Windows.Forms.CheckBox();
            this.powerSavingGroupbox = new System.Windows.Forms.GroupBox();
            this.powerSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.systemResourcesGroupbox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemResourcesTrackBar)).BeginInit();
            this.idleBackupGroupbox.SuspendLayout();
            this.powerSavingGroupbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.systemResourcesGroupbox, 0, 2);
            this.fastTableLayoutPanel1.Controls.Add(this.idleBackupGroupbox, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.powerSavingGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(442, 271);
            this.fastTableLayoutPanel1.TabIndex = 1;
            // 
            // systemResourcesGroupbox
            // 
            this.systemResourcesGroupbox.AutoSize = true;
            this.systemResourcesGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.systemResourcesGroupbox.Controls.Add(this.tableLayoutPanel1);
            this.systemResourcesGroupbox.Controls.Add(this.fastTableLayoutPanel3);
            this.systemResourcesGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemResourcesGroupbox.Location = new System.Drawing.Point(3, 153);
            this.systemResourcesGroupbox.Name = "systemResourcesGroupbox";
            this.systemResourcesGroupbox.Padding = new System.Windows.Forms.Padding(10);
            this.systemResourcesGroupbox.Size = new System.Drawing.Size(436, 115);
            this.systemResourcesGroupbox.TabIndex = 2;
            this.systemResourcesGroupbox.TabStop = false;
            this.systemResourcesGroupbox.Text = "System Resources";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.resourcesDescriptionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 23);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(416, 82);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // resourcesDescriptionLabel
            // 
            this.resourcesDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resourcesDescriptionLabel.Location = new System.Drawing.Point(3, 0);
            this.resourcesDescriptionLabel.Name = "resourcesDescriptionLabel";
            this.resourcesDescriptionLabel.Size = new System.Drawing.Size(410, 13);
            this.resourcesDescriptionLabel.TabIndex = 0;
            this.resourcesDescriptionLabel.Text = "Choose how [Brand] should utilise your system resources";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.heavyLabel);
            this.flowLayoutPanel1.Controls.Add(this.systemResourcesTrackBar);
            this.flowLayoutPanel1.Controls.Add(this.lighterLabel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 28);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(404, 51);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // heavyLabel
            // 
            this.heavyLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.heavyLabel.AutoSize = true;
            this.heavyLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.heavyLabel.Location = new System.Drawing.Point(3, 11);
            this.heavyLabel.Name = "heavyLabel";
            this.heavyLabel.Size = new System.Drawing.Size(90, 28);
            this.heavyLabel.TabIndex = 13;
            this.heavyLabel.Text = "Heavy\r\n(Faster backups)";
            this.heavyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // systemResourcesTrackBar
            // 
            this.systemResourcesTrackBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.systemResourcesTrackBar.LargeChange = 1;
            this.systemResourcesTrackBar.Location = new System.Drawing.Point(99, 3);
            this.systemResourcesTrackBar.Minimum = 1;
            this.systemResourcesTrackBar.Name = "systemResourcesTrackBar";
            this.systemResourcesTrackBar.Size = new System.Drawing.Size(202, 45);
            this.systemResourcesTrackBar.TabIndex = 11;
            this.systemResourcesTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.systemResourcesTrackBar.Value = 1;
            // 
            // lighterLabel
            // 
            this.lighterLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lighterLabel.AutoSize = true;
            this.lighterLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lighterLabel.Location = new System.Drawing.Point(307, 11);
            this.lighterLabel.Name = "lighterLabel";
            this.lighterLabel.Size = new System.Drawing.Size(94, 28);
            this.lighterLabel.TabIndex = 12;
            this.lighterLabel.Text = "Light\r\n(Slower backups)";
            this.lighterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fastTableLayoutPanel3
            // 
            this.fastTableLayoutPanel3.AutoSize = true;
            this.fastTableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel3.ColumnCount = 1;
            this.fastTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fastTableLayoutPanel3.Location = new System.Drawing.Point(23, 33);
            this.fastTableLayoutPanel3.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel3.Name = "fastTableLayoutPanel3";
            this.fastTableLayoutPanel3.RowCount = 1;
            this.fastTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fastTableLayoutPanel3.Size = new System.Drawing.Size(0, 0);
            this.fastTableLayoutPanel3.TabIndex = 1;
            // 
            // idleBackupGroupbox
            // 
            this.idleBackupGroupbox.AutoSize = true;
            this.idleBackupGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.idleBackupGroupbox.Controls.Add(this.idleBackupCheckBox);
            this.idleBackupGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.idleBackupGroupbox.Location = new System.Drawing.Point(3, 78);
            this.idleBackupGroupbox.Name = "idleBackupGroupbox";
            this.idleBackupGroupbox.Size = new System.Drawing.Size(436, 69);
            this.idleBackupGroupbox.TabIndex = 1;
            this.idleBackupGroupbox.TabStop = false;
            this.idleBackupGroupbox.Text = "Idle Backups";
            // 
            // idleBackupCheckBox
            // 
            this.idleBackupCheckBox.AutoSize = true;
            this.idleBackupCheckBox.Location = new System.Drawing.Point(13, 26);
            this.idleBackupCheckBox.Margin = new System.Windows.Forms.Padding(10);
            this.idleBackupCheckBox.Name = "idleBackupCheckBox";
            this.idleBackupCheckBox.Size = new System.Drawing.Size(260, 17);
            this.idleBackupCheckBox.TabIndex = 1;
            this.idleBackupCheckBox.Text = "Only run backups when my screen saver is active";
            this.idleBackupCheckBox.UseVisualStyleBackColor = true;
            // 
            // powerSavingGroupbox
            // 
            this.powerSavingGroupbox.AutoSize = true;
            this.powerSavingGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.powerSavingGroupbox.Controls.Add(this.powerSaveCheckBox);
            this.powerSavingGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerSavingGroupbox.Location = new System.Drawing.Point(3, 3);
            this.powerSavingGroupbox.Name = "powerSavingGroupbox";
            this.powerSavingGroupbox.Size = new System.Drawing.Size(436, 69);
            this.powerSavingGroupbox.TabIndex = 0;
            this.powerSavingGroupbox.TabStop = false;
            this.powerSavingGroupbox.Text = "Power && CPU";
            // 
            // powerSaveCheckBox
            // 
            this.powerSaveCheckBox.AutoSize = true;
            this.powerSaveCheckBox.Location = new System.Drawing.Point(13, 26);
            this.powerSaveCheckBox.Margin = new System.Windows.Forms.Padding(10);
            this.powerSaveCheckBox.Name = "powerSaveCheckBox";
            this.powerSaveCheckBox.Size = new System.Drawing.Size(410, 17);
            this.powerSaveCheckBox.TabIndex = 1;
            this.powerSaveCheckBox.Text = "Automatically pause running backups when running on battery to conserve power";
            this.powerSaveCheckBox.UseVisualStyleBackColor = true;
            // 
            // PowerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "PowerPanel";
            this.Size = new System.Drawing.Size(442, 271);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.systemResourcesGroupbox.ResumeLayout(false);
            this.systemResourcesGroupbox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemResourcesTrackBar)).EndInit();
            this.idleBackupGroupbox.ResumeLayout(false);
            this.idleBackupGroupbox.PerformLayout();
            this.powerSavingGroupbox.ResumeLayout(false);
            this.powerSavingGroupbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox systemResourcesGroupbox;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel3;
        private System.Windows.Forms.GroupBox idleBackupGroupbox;
        private System.Windows.Forms.GroupBox powerSavingGroupbox;
        private System.Windows.Forms.CheckBox powerSaveCheckBox;
        private System.Windows.Forms.CheckBox idleBackupCheckBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SharedStack.Controls.AutoHeightLabel resourcesDescriptionLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label heavyLabel;
        private System.Windows.Forms.TrackBar systemResourcesTrackBar;
        private System.Windows.Forms.Label lighterLabel;
    }
}
