/*
 * Shows a borderless notification window that slides up from the bottom-right of the primary
 * screen's working area, with two lines of text, an optional brand header, a side image and a link
 * button. The constructor fills in the content, then setPosition records the form's full size in
 * targetSize. slideFromTray collapses the height to 1, and a worker thread grows it back to that
 * size. fadeOutAsync starts a second thread that lowers Opacity and then disposes the form. Both
 * threads change the form only through BeginInvoke or Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using RalraRex.Controls.SkinV2;
using RalraRex.Properties;

namespace RalraRex.Popups
{
    public class TrayPopup : Form
    {
        /// <summary>
        /// Kept so that repeated clicks during a fade do not start a second fade thread.
        /// </summary>
        private Thread fadeOutThread;
        /// <summary>
        /// Full size taken before slideFromTray shrinks the height to 1; slideUp uses its Height to
        /// find where to stop.
        /// </summary>
        private Size targetSize;
        private string buttonLink;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Returning true lets the popup appear without taking focus from the window the user is
        /// working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }
        public TrayPopup(string h1, string h2, string buttonText, string link, Image sideImage, bool noImageBorder = false) : this()
        {
            this.Icon = Brands.Brand.appIcon;

            // The brand header is shown only when an affiliate config exists and enables branded
            // popups.
            if (Affiliate.Conf.HasAffiliateConfig && Affiliate.Conf.affiliateConfig.branded_popups)
            {
                this.brandLabel.text = Brands.Brand.appName;
                this.iconBox.Image = Brands.Brand.appLogo;
                this.brandHeaderLayoutPanel.Visible = true;
            }
            else
            {
                this.brandHeaderLayoutPanel.Visible = false;
            }

            buttonLink = link;
            h1Label.text = h1;
            h2Label.text = h2;
            button.text = buttonText;
            fastDrawPictureBox1.BackgroundImage = sideImage;
            // Draws the image at its own size, pinned 2 px from the form's bottom-right corner,
            // instead of zoomed into the 72x72 box.
            if (noImageBorder)
            {
                fastDrawPictureBox1.BackgroundImageLayout = ImageLayout.None;
                fastDrawPictureBox1.Size = fastDrawPictureBox1.BackgroundImage.Size;
                fastDrawPictureBox1.Left = this.Width - fastDrawPictureBox1.Width - 2;
                fastDrawPictureBox1.Top = this.Height - fastDrawPictureBox1.Height - 2;
            }

            // Runs last so that targetSize captures the size after all content is set.
            setPosition();
        }

        public TrayPopup()
        {
            InitializeComponent();

            // The parameterized constructor replaces this text with its buttonText.
            this.button.text = GetText.L._("Upgrade Today");
        }
        private void setPosition()
        {
            this.targetSize = this.Size;
            // Places the form at the working area's bottom edge, 20 px in from the right.
            this.Top = Screen.PrimaryScreen.WorkingArea.Bottom;
            this.Left = Screen.PrimaryScreen.WorkingArea.Right - this.Width - 20;

        }

        public void slideFromTray() {

            try {
                this.Top = Screen.PrimaryScreen.WorkingArea.Bottom;
                // Height 1 makes the slide grow the form upward from the bottom edge.
                this.Height = 1;

                this.Show();
                this.TopMost = true;

                Thread t = new Thread(new ThreadStart(this.slideUp));
                t.Start();
            } catch (Exception) { }
        }

        private void slideUp()
        {
            Rectangle panel = Screen.PrimaryScreen.WorkingArea;

            // With a bottom of 1040 and a height of 111, the form stops at 929.
            int targetY = panel.Bottom - this.targetSize.Height;

            while (this.Top > targetY)
            {
                int move = 8;

                int currentY = this.Top;

                // The last step is shortened: with Top at 933 and a target of 929, it moves 4
                // instead of 8.
                if (currentY - move < targetY)
                {
                    move = currentY - targetY;
                }

                // The loop reads Top before queued steps have run, so extra steps can be queued.
                // Math.Max keeps Top from passing targetY, and Height is recomputed so the bottom
                // stays on the working-area edge.
                this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.Top = Math.Max(targetY, this.Top - move);
                        this.Height = Screen.PrimaryScreen.WorkingArea.Bottom - this.Top;
                        this.Invalidate();
                    }
                ));

                Thread.Sleep(8);
            }
        }

        public void fadeOutAsync() {

            try {
                // If thread creation throws, the catch below disposes the form at once.
                if (fadeOutThread != null && fadeOutThread.IsAlive)
                    return;

                fadeOutThread = new Thread(new ThreadStart(this.fadeOut));
                fadeOutThread.Start();
            } catch(Exception) {
                this.Dispose();
            }
        }
        private void fadeOut() {
            MethodInvoker level = null;
            // About 50 steps of 0.02 at 8 ms each, roughly 400 ms. The delegate is created once
            // and captures i, so each queued call applies the value i holds when that call runs.
            for (float i = 1f; i > 0f; i -= 0.02f) {
                try {
                    if (level == null) {
                        level = delegate {
                            this.Opacity = i;
                            this.Invalidate(true);
                        };
                    }
                    this.BeginInvoke(level);
                    Thread.Sleep(8);
                } catch (Exception) {
                    return;
                }
            }

            //Get rid of the form
            this.Invoke(new MethodInvoker(() =>
                {
                    // Invoke waits until the UI thread has disposed the form, after the queued
                    // opacity steps.
                    this.Dispose();
                }
            ));
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Draws two 1 px frames: an outer lighter one and an inner darker one inset by one
            // pixel. The sizes subtract 1 and 3 because DrawRectangle includes the right and
            // bottom edges.
            StandardDrawingUtils.DrawStandardFormBackground(e.Graphics, ClientRectangle, Brands.Brand.adConfig.PopupBackgroundColorConfig);
            using (Pen drawPen = new Pen(Color.FromArgb(98, 131, 160)))
            {
                e.Graphics.DrawRectangle(drawPen, 0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
                drawPen.Color = Color.FromArgb(4, 46, 81);
                e.Graphics.DrawRectangle(drawPen, 1, 1, ClientRectangle.Width - 3, ClientRectangle.Height - 3);
            }
        }

        /// <summary>
        /// Wired to the form, labels, image and button, so a left click anywhere except the close
        /// button opens the link and fades out.
        /// </summary>
        private void button_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Website.LaunchWebsiteAsync(buttonLink);
                this.fadeOutAsync();
            }
        }

        private void closeButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.fadeOutAsync();
            }
        }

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
            this.components = new System.ComponentModel.Container();
            RalraRex.Controls.SkinV2.ButtonStyle buttonStyle1 = new RalraRex.Controls.SkinV2.ButtonStyle();
            RalraRex.Controls.SkinV2.ButtonStyle buttonStyle2 = new RalraRex.Controls.SkinV2.ButtonStyle();
            this.closeButton = new RalraRex.Controls.SkinV2.Button();
            this.fastDrawPictureBox1 = new RalraRex.Controls.FastDrawPictureBox();
            this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            this.button = new RalraRex.Controls.SkinV2.Button();
            this.h2Label = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.h1Label = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.brandHeaderLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.iconBox = new System.Windows.Forms.PictureBox();
            this.brandLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.brandHeaderLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.autoWidth = false;
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.buttonStyle = buttonStyle1;
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.closeButton.hoverIcon = null;
            this.closeButton.icon = null;
            this.closeButton.iconLeftPadding = 8;
            this.closeButton.leftAlignIcon = true;
            this.closeButton.Location = new System.Drawing.Point(347, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.DefaultButton;
            this.closeButton.radius = ((float)(3F));
            this.closeButton.showBackground = true;
            this.closeButton.showIconSeperator = false;
            this.closeButton.Size = new System.Drawing.Size(16, 18);
            this.closeButton.TabIndex = 0;
            this.closeButton.TabStop = false;
            this.closeButton.text = "X";
            this.closeButton.textAlignment = System.Drawing.StringAlignment.Far;
            this.closeButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseClick);
            // 
            // fastDrawPictureBox1
            // 
            this.fastDrawPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fastDrawPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.fastDrawPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastDrawPictureBox1.Location = new System.Drawing.Point(288, 32);
            this.fastDrawPictureBox1.Name = "fastDrawPictureBox1";
            this.fastDrawPictureBox1.Size = new System.Drawing.Size(72, 72);
            this.fastDrawPictureBox1.TabIndex = 4;
            this.fastDrawPictureBox1.TabStop = false;
            this.fastDrawPictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.fastTableLayoutPanel1.ColumnCount = 2;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.fastTableLayoutPanel1.Controls.Add(this.button, 0, 3);
            this.fastTableLayoutPanel1.Controls.Add(this.h2Label, 0, 2);
            this.fastTableLayoutPanel1.Controls.Add(this.h1Label, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.brandHeaderLayoutPanel, 0, 0);
            this.fastTableLayoutPanel1.DrawLines = false;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(12, 4);
            this.fastTableLayoutPanel1.MinimumSize = new System.Drawing.Size(344, 24);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(344, 129);
            this.fastTableLayoutPanel1.TabIndex = 5;
            // 
            // button
            // 
            this.button.autoWidth = true;
            this.button.BackColor = System.Drawing.Color.Transparent;
            this.button.buttonStyle = buttonStyle2;
            this.fastTableLayoutPanel1.SetColumnSpan(this.button, 2);
            this.button.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button.ForeColor = System.Drawing.Color.FromArgb(79, 103, 121);
            this.button.hoverIcon = null;
            this.button.icon = Resources.upgradeRightArrow;
            this.button.iconLeftPadding = 6;
            this.button.leftAlignIcon = false;
            this.button.Location = new System.Drawing.Point(3, 97);
            this.button.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.button.Name = "button";
            this.button.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.DefaultButton;
            this.button.radius = ((float)(3F));
            this.button.showBackground = true;
            this.button.showIconSeperator = false;
            this.button.Size = new System.Drawing.Size(143, 29);
            this.button.TabIndex = 3;
            this.button.TabStop = false;
            this.button.text = "Upgrade Today";
            this.button.textAlignment = System.Drawing.StringAlignment.Center;
            this.button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            // 
            // h2Label
            // 
            this.h2Label.antiAlias = true;
            this.h2Label.autoSize = true;
            this.h2Label.BackColor = System.Drawing.Color.Transparent;
            this.h2Label.drawShadow = true;
            this.h2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.h2Label.ForeColor = System.Drawing.Color.FromArgb(103, 103, 103);
            this.h2Label.gradientColor = System.Drawing.SystemColors.ControlText;
            this.h2Label.Location = new System.Drawing.Point(2, 65);
            this.h2Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.h2Label.Name = "h2Label";
            this.h2Label.scaledTextBoundary = new System.Drawing.Size(0, 0);
            this.h2Label.scaleText = false;
            this.h2Label.scaleTextMaxSize = 0F;
            this.h2Label.scaleTextMinSize = 0F;
            this.h2Label.Size = new System.Drawing.Size(39, 20);
            this.h2Label.TabIndex = 2;
            this.h2Label.TabStop = false;
            this.h2Label.text = "Title";
            this.h2Label.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.h2Label.useGradient = false;
            this.h2Label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            // 
            // h1Label
            // 
            this.h1Label.antiAlias = true;
            this.h1Label.autoSize = true;
            this.h1Label.BackColor = System.Drawing.Color.Transparent;
            this.h1Label.drawShadow = true;
            this.h1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.h1Label.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.h1Label.gradientColor = System.Drawing.SystemColors.ControlText;
            this.h1Label.Location = new System.Drawing.Point(2, 40);
            this.h1Label.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.h1Label.Name = "h1Label";
            this.h1Label.scaledTextBoundary = new System.Drawing.Size(0, 0);
            this.h1Label.scaleText = false;
            this.h1Label.scaleTextMaxSize = 0F;
            this.h1Label.scaleTextMinSize = 0F;
            this.h1Label.Size = new System.Drawing.Size(46, 23);
            this.h1Label.TabIndex = 1;
            this.h1Label.TabStop = false;
            this.h1Label.text = "Title";
            this.h1Label.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.h1Label.useGradient = false;
            this.h1Label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            // 
            // brandHeaderLayoutPanel
            // 
            this.brandHeaderLayoutPanel.AutoSize = true;
            this.brandHeaderLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.brandHeaderLayoutPanel.Controls.Add(this.iconBox);
            this.brandHeaderLayoutPanel.Controls.Add(this.brandLabel);
            this.brandHeaderLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.brandHeaderLayoutPanel.Name = "brandHeaderLayoutPanel";
            this.brandHeaderLayoutPanel.Size = new System.Drawing.Size(67, 24);
            this.brandHeaderLayoutPanel.TabIndex = 4;
            this.brandHeaderLayoutPanel.WrapContents = false;
            // 
            // iconBox
            // 
            this.iconBox.Location = new System.Drawing.Point(3, 3);
            this.iconBox.Name = "iconBox";
            this.iconBox.Size = new System.Drawing.Size(16, 16);
            this.iconBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.iconBox.TabIndex = 2;
            this.iconBox.TabStop = false;
            // 
            // brandLabel
            // 
            this.brandLabel.antiAlias = true;
            this.brandLabel.autoSize = true;
            this.brandLabel.BackColor = System.Drawing.Color.Transparent;
            this.brandLabel.drawShadow = true;
            this.brandLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.brandLabel.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.brandLabel.gradientColor = System.Drawing.SystemColors.ControlText;
            this.brandLabel.Location = new System.Drawing.Point(24, 2);
            this.brandLabel.Margin = new System.Windows.Forms.Padding(2);
            this.brandLabel.Name = "brandLabel";
            this.brandLabel.scaledTextBoundary = new System.Drawing.Size(0, 0);
            this.brandLabel.scaleText = false;
            this.brandLabel.scaleTextMaxSize = 0F;
            this.brandLabel.scaleTextMinSize = 0F;
            this.brandLabel.Size = new System.Drawing.Size(41, 20);
            this.brandLabel.TabIndex = 1;
            this.brandLabel.TabStop = false;
            this.brandLabel.text = "Title";
            this.brandLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.brandLabel.useGradient = false;
            this.brandLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            // 
            // TrayPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(370, 111);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.fastDrawPictureBox1);
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(370, 111);
            this.Name = "TrayPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.brandHeaderLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Controls.SkinV2.Button closeButton;
        private Controls.SkinV2.ShadowLabel h1Label;
        private Controls.SkinV2.ShadowLabel h2Label;
        private Controls.SkinV2.Button button;
        private RalraRex.Controls.FastDrawPictureBox fastDrawPictureBox1;
        private Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel brandHeaderLayoutPanel;
        private System.Windows.Forms.PictureBox iconBox;
        private RalraRex.Controls.SkinV2.ShadowLabel brandLabel;
    }
}
