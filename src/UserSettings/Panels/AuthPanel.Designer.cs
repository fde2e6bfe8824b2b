namespace RalraRex.UserSettings.Panels
{
    partial class AuthPanel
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
            this.authGroupbox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.confirmPasswordLabel = new System.Windows.Forms.Label();
            this.usernameTextbox = new System.Windows.Forms.TextBox();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextbox = new System.Windows.Forms.TextBox();
            this.confirmPasswordTextbox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.changePasswordButton = new System.Windows.Forms.Button();
            this.pwTickImage = new System.Windows.Forms.PictureBox();
            this.fastFlowLayoutPanel1 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.descriptionLabel = new SharedStack.Controls.AutoHeightLabel();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.authGroupbox.SuspendLayout();
            this.fastTableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwTickImage)).BeginInit();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.authGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(432, 223);
            this.fastTableLayoutPanel1.TabIndex = 2;
            // 
            // authGroupbox
            // 
            this.authGroupbox.AutoSize = true;
            this.authGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.authGroupbox.Controls.Add(this.fastFlowLayoutPanel1);
            this.authGroupbox.Controls.Add(this.fastTableLayoutPanel4);
            this.authGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authGroupbox.Location = new System.Drawing.Point(3, 3);
            this.authGroupbox.Name = "authGroupbox";
            this.authGroupbox.Padding = new System.Windows.Forms.Padding(10);
            this.authGroupbox.Size = new System.Drawing.Size(426, 217);
            this.authGroupbox.TabIndex = 0;
            this.authGroupbox.TabStop = false;
            this.authGroupbox.Text = "Update your password";
            // 
            // fastTableLayoutPanel4
            // 
            this.fastTableLayoutPanel4.AutoSize = true;
            this.fastTableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel4.ColumnCount = 1;
            this.fastTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel4.Controls.Add(this.descriptionLabel, 0, 0);
            this.fastTableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.fastTableLayoutPanel4.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.fastTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel4.Location = new System.Drawing.Point(10, 23);
            this.fastTableLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel4.Name = "fastTableLayoutPanel4";
            this.fastTableLayoutPanel4.RowCount = 4;
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.Size = new System.Drawing.Size(406, 184);
            this.fastTableLayoutPanel4.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.confirmPasswordLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.usernameTextbox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.usernameLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.passwordLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.passwordTextbox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.confirmPasswordTextbox, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(57, 46);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(291, 78);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // confirmPasswordLabel
            // 
            this.confirmPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.confirmPasswordLabel.AutoSize = true;
            this.confirmPasswordLabel.Location = new System.Drawing.Point(3, 58);
            this.confirmPasswordLabel.Name = "confirmPasswordLabel";
            this.confirmPasswordLabel.Size = new System.Drawing.Size(91, 13);
            this.confirmPasswordLabel.TabIndex = 6;
            this.confirmPasswordLabel.Text = "Confirm Password";
            // 
            // usernameTextbox
            // 
            this.usernameTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.usernameTextbox.Location = new System.Drawing.Point(100, 3);
            this.usernameTextbox.Name = "usernameTextbox";
            this.usernameTextbox.Size = new System.Drawing.Size(188, 20);
            this.usernameTextbox.TabIndex = 3;
            // 
            // usernameLabel
            // 
            this.usernameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(5, 6);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(89, 13);
            this.usernameLabel.TabIndex = 0;
            this.usernameLabel.Text = "Username (Email)";
            // 
            // passwordLabel
            // 
            this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(41, 32);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(53, 13);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Password";
            // 
            // passwordTextbox
            // 
            this.passwordTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextbox.Location = new System.Drawing.Point(100, 29);
            this.passwordTextbox.Name = "passwordTextbox";
            this.passwordTextbox.Size = new System.Drawing.Size(188, 20);
            this.passwordTextbox.TabIndex = 4;
            this.passwordTextbox.UseSystemPasswordChar = true;
            // 
            // confirmPasswordTextbox
            // 
            this.confirmPasswordTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.confirmPasswordTextbox.Location = new System.Drawing.Point(100, 55);
            this.confirmPasswordTextbox.Name = "confirmPasswordTextbox";
            this.confirmPasswordTextbox.Size = new System.Drawing.Size(188, 20);
            this.confirmPasswordTextbox.TabIndex = 5;
            this.confirmPasswordTextbox.UseSystemPasswordChar = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.changePasswordButton);
            this.flowLayoutPanel1.Controls.Add(this.pwTickImage);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(134, 150);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(138, 31);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // changePasswordButton
            // 
            this.changePasswordButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.changePasswordButton.AutoSize = true;
            this.changePasswordButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.changePasswordButton.Location = new System.Drawing.Point(3, 4);
            this.changePasswordButton.Name = "changePasswordButton";
            this.changePasswordButton.Size = new System.Drawing.Size(101, 23);
            this.changePasswordButton.TabIndex = 0;
            this.changePasswordButton.Text = "Update Password";
            this.changePasswordButton.UseVisualStyleBackColor = true;
            // 
            // pwTickImage
            // 
            this.pwTickImage.Image = global::RalraRex.Properties.Resources.tick;
            this.pwTickImage.Location = new System.Drawing.Point(110, 3);
            this.pwTickImage.Name = "pwTickImage";
            this.pwTickImage.Size = new System.Drawing.Size(25, 25);
            this.pwTickImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pwTickImage.TabIndex = 9;
            this.pwTickImage.TabStop = false;
            this.pwTickImage.Visible = false;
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
            // descriptionLabel
            // 
            this.descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionLabel.Location = new System.Drawing.Point(3, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(400, 26);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "If you have changed your [brand]  username or pasword you will need to update you" +
                "r details here to continue syncing and backing up";
            // 
            // AuthPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "AuthPanel";
            this.Size = new System.Drawing.Size(432, 223);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.authGroupbox.ResumeLayout(false);
            this.authGroupbox.PerformLayout();
            this.fastTableLayoutPanel4.ResumeLayout(false);
            this.fastTableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwTickImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox authGroupbox;
        private Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel4;
        private SharedStack.Controls.AutoHeightLabel descriptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Label confirmPasswordLabel;
        private System.Windows.Forms.TextBox usernameTextbox;
        private System.Windows.Forms.TextBox passwordTextbox;
        private System.Windows.Forms.TextBox confirmPasswordTextbox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button changePasswordButton;
        private System.Windows.Forms.PictureBox pwTickImage;
    }
}
