namespace RalraRex.PPI
{
    partial class PreSignupPopup
    {
        private void InitializeComponent()
        {
            this.headerPicture = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.textLabel = new System.Windows.Forms.Label();
            this.signupLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPicture
            // 
            this.headerPicture.BackColor = System.Drawing.Color.Transparent;
            this.headerPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPicture.Image = global::RalraRex.Properties.Resources.genericPPIHeader;
            this.headerPicture.Name = "headerPicture";
            this.headerPicture.Size = new System.Drawing.Size(300, 50);
            this.headerPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.headerPicture.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.titleLabel.Size = new System.Drawing.Size(300, 30);
            // 
            // textLabel
            // 
            this.textLabel.BackColor = System.Drawing.Color.Transparent;
            this.textLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textLabel.Name = "textLabel";
            this.textLabel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            // 
            // signupLabel
            // 
            this.signupLabel.BackColor = System.Drawing.Color.Transparent;
            this.signupLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.signupLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.signupLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.signupLabel.ForeColor = System.Drawing.Color.FromArgb(0, 83, 140);
            this.signupLabel.Name = "signupLabel";
            this.signupLabel.Size = new System.Drawing.Size(300, 30);
            this.signupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PreSignupPopup
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.signupLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.headerPicture);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PreSignupPopup";
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox headerPicture;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label textLabel;
        private System.Windows.Forms.Label signupLabel;
    }
}
