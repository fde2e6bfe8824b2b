namespace RalraRex.UserSettings.Panels
{
    partial class VSSPanel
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
            this.vssGroupbox = new System.Windows.Forms.GroupBox();
            this.fastFlowLayoutPanel1 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.fastTableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.vssDriveListBox = new System.Windows.Forms.CheckedListBox();
            this.descriptionLabel = new SharedStack.Controls.AutoHeightLabel();
            this.enableVSSCheckBox = new System.Windows.Forms.CheckBox();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.vssGroupbox.SuspendLayout();
            this.fastTableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.vssGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(332, 221);
            this.fastTableLayoutPanel1.TabIndex = 3;
            // 
            // vssGroupbox
            // 
            this.vssGroupbox.AutoSize = true;
            this.vssGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vssGroupbox.Controls.Add(this.fastFlowLayoutPanel1);
            this.vssGroupbox.Controls.Add(this.fastTableLayoutPanel4);
            this.vssGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vssGroupbox.Location = new System.Drawing.Point(3, 3);
            this.vssGroupbox.Name = "vssGroupbox";
            this.vssGroupbox.Padding = new System.Windows.Forms.Padding(10);
            this.vssGroupbox.Size = new System.Drawing.Size(326, 215);
            this.vssGroupbox.TabIndex = 0;
            this.vssGroupbox.TabStop = false;
            this.vssGroupbox.Text = "Volume Shadow Copy";
            // 
            // fastFlowLayoutPanel1
            // 
            this.fastFlowLayoutPanel1.AutoSize = true;
            this.fastFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastFlowLayoutPanel1.Location = new System.Drawing.Point(20, 33);
            this.fastFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fastFlowLayoutPanel1.Name = "fastFlowLayoutPanel1";
            this.fastFlowLayoutPanel1.Size = new System.Drawing.Size(0, 0);
            this.fastFlowLayoutPanel1.TabIndex = 2;
            // 
            // fastTableLayoutPanel4
            // 
            this.fastTableLayoutPanel4.AutoSize = true;
            this.fastTableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel4.ColumnCount = 1;
            this.fastTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel4.Controls.Add(this.vssDriveListBox, 0, 2);
            this.fastTableLayoutPanel4.Controls.Add(this.descriptionLabel, 0, 0);
            this.fastTableLayoutPanel4.Controls.Add(this.enableVSSCheckBox, 0, 1);
            this.fastTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel4.Location = new System.Drawing.Point(10, 23);
            this.fastTableLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel4.Name = "fastTableLayoutPanel4";
            this.fastTableLayoutPanel4.RowCount = 3;
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.Size = new System.Drawing.Size(306, 182);
            this.fastTableLayoutPanel4.TabIndex = 1;
            // 
            // vssDriveListBox
            // 
            this.vssDriveListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vssDriveListBox.CheckOnClick = true;
            this.vssDriveListBox.FormattingEnabled = true;
            this.vssDriveListBox.Location = new System.Drawing.Point(3, 85);
            this.vssDriveListBox.Name = "vssDriveListBox";
            this.vssDriveListBox.Size = new System.Drawing.Size(300, 94);
            this.vssDriveListBox.TabIndex = 3;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionLabel.Location = new System.Drawing.Point(3, 0);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(300, 39);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "[Brand] can utilise the Volume Shadow Copy service to backup files that are locked or in-use. This may decrease the speed of your backups and can increase memory usage";
            // 
            // enableVSSCheckBox
            // 
            this.enableVSSCheckBox.AutoSize = true;
            this.enableVSSCheckBox.Location = new System.Drawing.Point(3, 62);
            this.enableVSSCheckBox.Name = "enableVSSCheckBox";
            this.enableVSSCheckBox.Size = new System.Drawing.Size(194, 17);
            this.enableVSSCheckBox.TabIndex = 2;
            this.enableVSSCheckBox.Text = "Enable VSS for the following drives ";
            this.enableVSSCheckBox.UseVisualStyleBackColor = true;
            // 
            // VSSPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "VSSPanel";
            this.Size = new System.Drawing.Size(332, 221);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.vssGroupbox.ResumeLayout(false);
            this.vssGroupbox.PerformLayout();
            this.fastTableLayoutPanel4.ResumeLayout(false);
            this.fastTableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox vssGroupbox;
        private RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel4;
        private SharedStack.Controls.AutoHeightLabel descriptionLabel;
        private System.Windows.Forms.CheckBox enableVSSCheckBox;
        private System.Windows.Forms.CheckedListBox vssDriveListBox;
    }
}
