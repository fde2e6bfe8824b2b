namespace RalraRex.Panels
{
    partial class RestorePanel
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
            this.titleLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.infoLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.restoreButton = new RalraRex.Controls.SkinV2.Button();
            this.restoreProgressPanel = new RalraRex.Panels.RestoreProgressPanel();
            this.restoreCompletePanel = new RalraRex.Panels.RestoreCompletePanel();
            this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            this.fastTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.titleLabel.Location = new System.Drawing.Point(14, 10);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(14, 10, 14, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(561, 22);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.TabStop = false;
            this.titleLabel.text = "Restore Your Files";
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
            this.infoLabel.Location = new System.Drawing.Point(14, 42);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(14, 5, 14, 5);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(561, 34);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.TabStop = false;
            this.infoLabel.text = "Checking your stored files...";
            this.infoLabel.textAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.infoLabel.useGradient = false;
            // 
            // restoreButton
            // 
            this.restoreButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.restoreButton.autoWidth = true;
            this.restoreButton.BackColor = System.Drawing.Color.Transparent;
            this.restoreButton.buttonStyle = buttonStyle1;
            this.restoreButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.restoreButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(103)))), ((int)(((byte)(121)))));
            this.restoreButton.hoverIcon = null;
            this.restoreButton.icon = null;
            this.restoreButton.iconLeftPadding = 8;
            this.restoreButton.leftAlignIcon = true;
            this.restoreButton.Location = new System.Drawing.Point(235, 86);
            this.restoreButton.MinimumSize = new System.Drawing.Size(120, 27);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.None;
            this.restoreButton.radius = 3F;
            this.restoreButton.showBackground = true;
            this.restoreButton.showIconSeperator = false;
            this.restoreButton.Size = new System.Drawing.Size(120, 27);
            this.restoreButton.TabIndex = 2;
            this.restoreButton.text = "Restore All Files";
            this.restoreButton.textAlignment = System.Drawing.StringAlignment.Center;
            this.restoreButton.Visible = false;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // restoreProgressPanel
            // 
            this.restoreProgressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.restoreProgressPanel.BackColor = System.Drawing.Color.Transparent;
            this.restoreProgressPanel.Location = new System.Drawing.Point(13, 119);
            this.restoreProgressPanel.Name = "restoreProgressPanel";
            this.restoreProgressPanel.Size = new System.Drawing.Size(563, 182);
            this.restoreProgressPanel.TabIndex = 3;
            this.restoreProgressPanel.Visible = false;
            // 
            // restoreCompletePanel
            // 
            this.restoreCompletePanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.restoreCompletePanel.BackColor = System.Drawing.Color.Transparent;
            this.restoreCompletePanel.Location = new System.Drawing.Point(0, 307);
            this.restoreCompletePanel.Name = "restoreCompletePanel";
            this.restoreCompletePanel.Size = new System.Drawing.Size(589, 178);
            this.restoreCompletePanel.TabIndex = 4;
            this.restoreCompletePanel.Visible = false;
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Controls.Add(this.titleLabel, 0, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.infoLabel, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.restoreButton, 0, 2);
            this.fastTableLayoutPanel1.Controls.Add(this.restoreProgressPanel, 0, 3);
            this.fastTableLayoutPanel1.Controls.Add(this.restoreCompletePanel, 0, 4);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.DrawLines = false;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 5;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(589, 490);
            this.fastTableLayoutPanel1.TabIndex = 0;
            // 
            // RestorePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MinimumSize = new System.Drawing.Size(600, 235);
            this.Name = "RestorePanel";
            this.Size = new System.Drawing.Size(589, 490);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
        private RalraRex.Controls.SkinV2.ShadowLabel titleLabel;
        private RalraRex.Controls.SkinV2.ShadowLabel infoLabel;
        private RalraRex.Controls.SkinV2.Button restoreButton;
        private RalraRex.Panels.RestoreProgressPanel restoreProgressPanel;
        private RalraRex.Panels.RestoreCompletePanel restoreCompletePanel;
    }
}
