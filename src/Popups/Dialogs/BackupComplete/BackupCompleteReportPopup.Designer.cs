#region

using System.ComponentModel;

#endregion

namespace RalraRex.Popups.Dialogs.BackupComplete
{
    partial class BackupCompleteReportPopup
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.fastTableLayoutPanel2 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            this.notAgainCheckbox = new System.Windows.Forms.CheckBox();
            this.fastFlowLayoutPanel1 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.fastDrawPictureBox1 = new RalraRex.Controls.FastDrawPictureBox();
            this.titleLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.backupCompleteReportDetailsPanel1 = new RalraRex.Popups.Dialogs.BackupComplete.BackupCompleteReportDetailsPanel();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.fastFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.fastTableLayoutPanel2.ColumnCount = 1;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.Controls.Add(this.notAgainCheckbox, 0, 2);
            this.fastTableLayoutPanel2.Controls.Add(this.fastFlowLayoutPanel1, 0, 0);
            this.fastTableLayoutPanel2.Controls.Add(this.backupCompleteReportDetailsPanel1, 0, 1);
            this.fastTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel2.DrawLines = false;
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 3;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(634, 527);
            this.fastTableLayoutPanel2.TabIndex = 5;
            // 
            // notAgainCheckbox
            // 
            this.notAgainCheckbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.notAgainCheckbox.AutoSize = true;
            this.notAgainCheckbox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.notAgainCheckbox.Location = new System.Drawing.Point(16, 462);
            this.notAgainCheckbox.Margin = new System.Windows.Forms.Padding(16, 3, 3, 12);
            this.notAgainCheckbox.Name = "notAgainCheckbox";
            this.notAgainCheckbox.Size = new System.Drawing.Size(144, 17);
            this.notAgainCheckbox.TabIndex = 5;
            this.notAgainCheckbox.Text = "Don\'t show me this again";
            this.notAgainCheckbox.UseVisualStyleBackColor = true;
            // 
            // fastFlowLayoutPanel1
            // 
            this.fastFlowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fastFlowLayoutPanel1.AutoSize = true;
            this.fastFlowLayoutPanel1.Controls.Add(this.fastDrawPictureBox1);
            this.fastFlowLayoutPanel1.Controls.Add(this.titleLabel);
            this.fastFlowLayoutPanel1.Location = new System.Drawing.Point(42, 0);
            this.fastFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(40, 0, 40, 0);
            this.fastFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(0, _topBarHeight);
            this.fastFlowLayoutPanel1.Name = "fastFlowLayoutPanel1";
            this.fastFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.fastFlowLayoutPanel1.Size = new System.Drawing.Size(549, _topBarHeight);
            this.fastFlowLayoutPanel1.TabIndex = 0;
            this.fastFlowLayoutPanel1.WrapContents = false;
            // 
            // fastDrawPictureBox1
            // 
            this.fastDrawPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.fastDrawPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.fastDrawPictureBox1.BackgroundImage = global::RalraRex.Properties.Resources.reportIcon;
            this.fastDrawPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.fastDrawPictureBox1.Location = new System.Drawing.Point(3, 7);
            this.fastDrawPictureBox1.Name = "fastDrawPictureBox1";
            this.fastDrawPictureBox1.Size = new System.Drawing.Size(61, 62);
            this.fastDrawPictureBox1.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.titleLabel.antiAlias = true;
            this.titleLabel.autoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.drawShadow = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(69)))), ((int)(((byte)(83)))));
            this.titleLabel.gradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(112)))), ((int)(((byte)(142)))));
            this.titleLabel.Location = new System.Drawing.Point(69, 13);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.titleLabel.Name = "shadowLabel1";
            this.titleLabel.Size = new System.Drawing.Size(478, 52);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.text = "Backup Complete Report";
            this.titleLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.useGradient = true;
            // 
            // backupCompleteReportDetailsPanel1
            // 
            this.backupCompleteReportDetailsPanel1.AutoSize = true;
            this.backupCompleteReportDetailsPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.backupCompleteReportDetailsPanel1.BackColor = System.Drawing.Color.Transparent;
            this.backupCompleteReportDetailsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupCompleteReportDetailsPanel1.Location = new System.Drawing.Point(10, 85);
            this.backupCompleteReportDetailsPanel1.Margin = new System.Windows.Forms.Padding(10);
            this.backupCompleteReportDetailsPanel1.Name = "backupCompleteReportDetailsPanel1";
            this.backupCompleteReportDetailsPanel1.panelColor = System.Drawing.Color.White;
            this.backupCompleteReportDetailsPanel1.Size = new System.Drawing.Size(614, 328);
            this.backupCompleteReportDetailsPanel1.TabIndex = 6;
            // 
            // BackupCompleteReportPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(634, 527);
            this.Controls.Add(this.fastTableLayoutPanel2);
            this.Name = "BackupCompleteReportPopup";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupCompleteReportPopup_FormClosing);
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.fastTableLayoutPanel2.PerformLayout();
            this.fastFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel1;
        private RalraRex.Controls.FastDrawPictureBox fastDrawPictureBox1;
        private RalraRex.Controls.SkinV2.ShadowLabel titleLabel;
        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel2;
        private System.Windows.Forms.CheckBox notAgainCheckbox;
        private BackupCompleteReportDetailsPanel backupCompleteReportDetailsPanel1;
    }
}
