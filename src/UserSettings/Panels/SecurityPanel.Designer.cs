namespace RalraRex.UserSettings.Panels
{
    partial class SecurityPanel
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
            this.securityGroupbox = new System.Windows.Forms.GroupBox();
            this.fastFlowLayoutPanel1 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.fastTableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.httpsRadioButton = new System.Windows.Forms.RadioButton();
            this.httpRadioButton = new System.Windows.Forms.RadioButton();
            this.noteLabel = new SharedStack.Controls.AutoHeightLabel();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.securityGroupbox.SuspendLayout();
            this.fastTableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.securityGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(332, 131);
            this.fastTableLayoutPanel1.TabIndex = 3;
            // 
            // securityGroupbox
            // 
            this.securityGroupbox.AutoSize = true;
            this.securityGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.securityGroupbox.Controls.Add(this.fastFlowLayoutPanel1);
            this.securityGroupbox.Controls.Add(this.fastTableLayoutPanel4);
            this.securityGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.securityGroupbox.Location = new System.Drawing.Point(3, 3);
            this.securityGroupbox.Name = "securityGroupbox";
            this.securityGroupbox.Padding = new System.Windows.Forms.Padding(10);
            this.securityGroupbox.Size = new System.Drawing.Size(326, 125);
            this.securityGroupbox.TabIndex = 0;
            this.securityGroupbox.TabStop = false;
            this.securityGroupbox.Text = "Connection Security";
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
            this.fastTableLayoutPanel4.Controls.Add(this.httpsRadioButton, 0, 0);
            this.fastTableLayoutPanel4.Controls.Add(this.httpRadioButton, 0, 1);
            this.fastTableLayoutPanel4.Controls.Add(this.noteLabel, 0, 2);
            this.fastTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel4.Location = new System.Drawing.Point(10, 23);
            this.fastTableLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel4.Name = "fastTableLayoutPanel4";
            this.fastTableLayoutPanel4.RowCount = 3;
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.Size = new System.Drawing.Size(306, 92);
            this.fastTableLayoutPanel4.TabIndex = 1;
            // 
            // httpsRadioButton
            // 
            this.httpsRadioButton.AutoSize = true;
            this.httpsRadioButton.Location = new System.Drawing.Point(3, 3);
            this.httpsRadioButton.Name = "httpsRadioButton";
            this.httpsRadioButton.Size = new System.Drawing.Size(83, 17);
            this.httpsRadioButton.TabIndex = 0;
            this.httpsRadioButton.TabStop = true;
            this.httpsRadioButton.Text = "Use HTTPS";
            this.httpsRadioButton.UseVisualStyleBackColor = true;
            // 
            // httpRadioButton
            // 
            this.httpRadioButton.AutoSize = true;
            this.httpRadioButton.Location = new System.Drawing.Point(3, 26);
            this.httpRadioButton.Name = "httpRadioButton";
            this.httpRadioButton.Size = new System.Drawing.Size(76, 17);
            this.httpRadioButton.TabIndex = 1;
            this.httpRadioButton.TabStop = true;
            this.httpRadioButton.Text = "Use HTTP";
            this.httpRadioButton.UseVisualStyleBackColor = true;
            // 
            // noteLabel
            // 
            this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noteLabel.Location = new System.Drawing.Point(3, 66);
            this.noteLabel.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(300, 26);
            this.noteLabel.TabIndex = 2;
            this.noteLabel.Text = "Note: All file data will be transmitted using secure HTTPS regardless of the above selection";
            // 
            // SecurityPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "SecurityPanel";
            this.Size = new System.Drawing.Size(332, 131);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.securityGroupbox.ResumeLayout(false);
            this.securityGroupbox.PerformLayout();
            this.fastTableLayoutPanel4.ResumeLayout(false);
            this.fastTableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox securityGroupbox;
        private RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel4;
        private System.Windows.Forms.RadioButton httpsRadioButton;
        private System.Windows.Forms.RadioButton httpRadioButton;
        private SharedStack.Controls.AutoHeightLabel noteLabel;
    }
}
