#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace RalraRex.Popups.Dialogs.DaysRemaining
{
    partial class DaysRemainingInnerPanel
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.shadowLabel1 = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.shadowLabel2 = new SharedStack.Controls.AutoHeightLabel();
            this.shadowLabel3 = new SharedStack.Controls.AutoHeightLabel();
            this.shadowLabel4 = new SharedStack.Controls.AutoHeightLabel();
            this.shadowLabel5 = new SharedStack.Controls.AutoHeightLabel();
            this.fastDrawPictureBox1 = new RalraRex.Controls.FastDrawPictureBox();
            this.fastDrawPictureBox2 = new RalraRex.Controls.FastDrawPictureBox();
            this.fastDrawPictureBox3 = new RalraRex.Controls.FastDrawPictureBox();
            this.fastDrawPictureBox4 = new RalraRex.Controls.FastDrawPictureBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // shadowLabel1
            //
            this.shadowLabel1.antiAlias = false;
            this.shadowLabel1.autoSize = false;
            this.shadowLabel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.shadowLabel1, 4);
            this.shadowLabel1.drawShadow = true;
            this.shadowLabel1.Font = new Font("Microsoft Sans Serif", 15.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.shadowLabel1.ForeColor = Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(83)))), ((int)(((byte)(102)))));
            this.shadowLabel1.gradientColor = Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(177)))), ((int)(((byte)(195)))));
            this.shadowLabel1.Location = new Point(20, 5);
            this.shadowLabel1.Margin = new Padding(20, 5, 4, 5);
            this.shadowLabel1.Name = "shadowLabel1";
            this.shadowLabel1.Size = new Size(222, 23);
            this.shadowLabel1.TabIndex = 1;
            this.shadowLabel1.text = "Upgrade today to receive...";
            this.shadowLabel1.textAlignment = ContentAlignment.MiddleLeft;
            this.shadowLabel1.useGradient = true;
            //
            // shadowLabel2
            //
            this.shadowLabel2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.shadowLabel2.BackColor = Color.Transparent;
			this.shadowLabel2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.shadowLabel2.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			this.shadowLabel2.Location = new Point(52, 37);
            this.shadowLabel2.Margin = new Padding(2);
            this.shadowLabel2.Name = "shadowLabel2";
			this.shadowLabel2.Size = new Size(243, 18);
			this.shadowLabel2.TabIndex = 3;
            this.shadowLabel2.Text = "Unlimited Online Backup";
            //
            // shadowLabel3
            //
            this.shadowLabel3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.shadowLabel3.BackColor = Color.Transparent;
			this.shadowLabel3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.shadowLabel3.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			this.shadowLabel3.Location = new Point(52, 64);
            this.shadowLabel3.Margin = new Padding(2);
            this.shadowLabel3.Name = "shadowLabel3";
			this.shadowLabel3.Size = new Size(243, 18);
			this.shadowLabel3.TabIndex = 4;
            this.shadowLabel3.Text = "Access Files Anywhere";
            //
            // shadowLabel4
            //
            this.shadowLabel4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.shadowLabel4.BackColor = Color.Transparent;
			this.shadowLabel4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.shadowLabel4.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			this.shadowLabel4.Location = new Point(319, 64);
            this.shadowLabel4.Margin = new Padding(2);
            this.shadowLabel4.Name = "shadowLabel4";
			this.shadowLabel4.Size = new Size(243, 18);
			this.shadowLabel4.TabIndex = 6;
            this.shadowLabel4.Text = "Sync Multiple Computers";
            //
            // shadowLabel5
            //
            this.shadowLabel5.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.shadowLabel5.BackColor = Color.Transparent;
			this.shadowLabel5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.shadowLabel5.ForeColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			this.shadowLabel5.Location = new Point(319, 37);
            this.shadowLabel5.Margin = new Padding(2);
            this.shadowLabel5.Name = "shadowLabel5";
			this.shadowLabel5.Size = new Size(243, 18);
			this.shadowLabel5.TabIndex = 5;
            this.shadowLabel5.Text = "100% Automated Backup";
            //
            // fastDrawPictureBox1
            //
            this.fastDrawPictureBox1.Anchor = AnchorStyles.Right;
            this.fastDrawPictureBox1.BackColor = Color.Transparent;
            this.fastDrawPictureBox1.BackgroundImage = Properties.Resources.blackTick;
            this.fastDrawPictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.fastDrawPictureBox1.Location = new Point(33, 36);
            this.fastDrawPictureBox1.Name = "fastDrawPictureBox1";
            this.fastDrawPictureBox1.Size = new Size(14, 21);
            this.fastDrawPictureBox1.TabIndex = 7;
            //
            // fastDrawPictureBox2
            //
            this.fastDrawPictureBox2.Anchor = AnchorStyles.Right;
            this.fastDrawPictureBox2.BackColor = Color.Transparent;
            this.fastDrawPictureBox2.BackgroundImage = Properties.Resources.blackTick;
            this.fastDrawPictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.fastDrawPictureBox2.Location = new Point(33, 63);
            this.fastDrawPictureBox2.Name = "fastDrawPictureBox2";
            this.fastDrawPictureBox2.Size = new Size(14, 21);
            this.fastDrawPictureBox2.TabIndex = 8;
            //
            // fastDrawPictureBox3
            //
            this.fastDrawPictureBox3.Anchor = AnchorStyles.Right;
            this.fastDrawPictureBox3.BackColor = Color.Transparent;
            this.fastDrawPictureBox3.BackgroundImage = Properties.Resources.blackTick;
            this.fastDrawPictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.fastDrawPictureBox3.Location = new Point(300, 36);
            this.fastDrawPictureBox3.Name = "fastDrawPictureBox3";
            this.fastDrawPictureBox3.Size = new Size(14, 21);
            this.fastDrawPictureBox3.TabIndex = 9;
            //
            // fastDrawPictureBox4
            //
            this.fastDrawPictureBox4.Anchor = AnchorStyles.Right;
            this.fastDrawPictureBox4.BackColor = Color.Transparent;
            this.fastDrawPictureBox4.BackgroundImage = Properties.Resources.blackTick;
            this.fastDrawPictureBox4.BackgroundImageLayout = ImageLayout.Center;
            this.fastDrawPictureBox4.Location = new Point(300, 63);
            this.fastDrawPictureBox4.Name = "fastDrawPictureBox4";
            this.fastDrawPictureBox4.Size = new Size(14, 21);
            this.fastDrawPictureBox4.TabIndex = 10;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.shadowLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.shadowLabel4, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox4, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.shadowLabel5, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.shadowLabel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.shadowLabel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox2, 0, 2);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0, 0, 0, 10);
            this.tableLayoutPanel1.MinimumSize = new Size(564, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(564, 87);
            this.tableLayoutPanel1.TabIndex = 11;
            //
            // DaysRemainingInnerPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DaysRemainingInnerPanel";
            this.Size = new Size(564, 97);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RalraRex.Controls.SkinV2.ShadowLabel shadowLabel1;
        private SharedStack.Controls.AutoHeightLabel shadowLabel2;
        private SharedStack.Controls.AutoHeightLabel shadowLabel3;
        private SharedStack.Controls.AutoHeightLabel shadowLabel4;
        private SharedStack.Controls.AutoHeightLabel shadowLabel5;
        private RalraRex.Controls.FastDrawPictureBox fastDrawPictureBox1;
        private RalraRex.Controls.FastDrawPictureBox fastDrawPictureBox2;
        private RalraRex.Controls.FastDrawPictureBox fastDrawPictureBox3;
        private RalraRex.Controls.FastDrawPictureBox fastDrawPictureBox4;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
