/*
 * Draws a skinned navigation strip: a single row of icon buttons with dividers between them, held
 * in a flow panel that sits in a one-cell table filling the control. It paints a vertical gradient
 * background with a border line along the bottom. Backup, Drag & Drop and Restore clicks are
 * handed to subscribers through NavButtonClicked. The other four buttons act on their own: they
 * launch a website page, open the sync folder or show the settings window. Captions are read
 * through L._ and reapplied each time L.LocaleChanged fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls;
using RalraRex.Controls.SkinV2;
using RalraRex.Controls.SkinV2.Extended;
using RalraRex.Properties;
using RalraRex.UserSettings;
using RalraRex.Utilities;
using GetText;
using GetText.Events;
using SharedStack.GlobalSettings;

namespace RalraRex
{
    public class Navigation : FastDrawPictureBox
    {
        public event EventHandler<NavButtonClickedEventArgs> NavButtonClicked;
        /// <summary>
        /// Set to true only while the Font setter is resizing the buttons.
        /// </summary>
        bool isFontChanging;
        private System.ComponentModel.IContainer components;
        FastDrawPictureBox navLocator;
        FastFlowLayoutPanel flowLayoutPanel1;
        NavButton dragDropButton;
        NavButton filesButton;
        NavButton restoreButton;
        NavButton syncButton;
        NavButton settingsButton;
        NavButton helpButton;
        public NavButton backupButton;
        NavDivider navDivider1;
        NavDivider dragDropSeperator;
        NavDivider navDivider3;
        NavDivider navDivider4;
        NavDivider navDivider5;
        NavDivider navDivider6;
        FastTableLayoutPanel fastTableLayoutPanel1;

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;

                // Update the buttons.
                if (flowLayoutPanel1 != null)
                {
                    isFontChanging = true;
                    foreach (Control cntrl in flowLayoutPanel1.Controls)
                    {
                        // A failure in one button is swallowed so the buttons after it still get
                        // resized.
                        try
                        {
                            if (cntrl is NavButton)
                            {
                                ((NavButton)cntrl).updateSize();
                            }
                        }
                        catch (Exception) { }
                    }
                    isFontChanging = false;
                }
            }
        }

        public Navigation()
        {
            InitializeComponent();
            initText();

            // Double buffering lets the gradient and the controls be drawn off screen before they
            // are shown, so repainting does not flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // The branded icon replaces the designer image only when the brand supplies one.
            if (Brand.myFilesNavIcon != null)
                filesButton.buttonImage = Brand.myFilesNavIcon;

            // Makes the nested panels lay out again whenever this control does, so their auto
            // sizes follow the new bounds.
            this.Layout += (s, e) =>
            {
                flowLayoutPanel1.PerformLayout();
                fastTableLayoutPanel1.PerformLayout();
            };
            EventHandler localeChanged = (s, e) =>
            {
                initText();
            };
            L.LocaleChanged += localeChanged;
            // The handler is detached on dispose so it stops running for a disposed control.
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
            this.SizeChanged += Navigation_SizeChanged;
        }

        private void Navigation_SizeChanged(object sender, EventArgs e)
        {
            this.PerformLayout();
        }

        private void initText()
        {
            // Suspending layout makes the seven caption changes cause a single layout pass instead
            // of one for each button.
            this.SuspendLayout();
            backupButton.text = L._("Backup");
            dragDropButton.text = L._("Drag & Drop");
            filesButton.text = L._("My Files");
            restoreButton.text = L._("Restore");
            syncButton.text = L._("Sync Folder");
            settingsButton.text = L._("Settings");
            helpButton.text = L._("Help");
            this.ResumeLayout();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The gradient runs from y=0 to y=Height, so the start color is at the top and the
            // finish color is at the bottom.
            using (LinearGradientBrush brsh = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), Brand.navigationBackgrounfColorConfig.GradientStart, Brand.navigationBackgrounfColorConfig.GradientFinish))
            {
                e.Graphics.FillRectangle(brsh, 0, 0, Width, Height);
                using (Pen pen = new Pen(brsh))
                {
                    pen.Color = Brand.navigationBackgrounfColorConfig.Border;
                    // The border goes on the last pixel row inside the control; for example, with
                    // Height 74 it is drawn at y=73.
                    e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
                }
            }            
        }

        private void backupButton_MouseClick(object sender, MouseEventArgs e)
        {
            OnNavButtonClicked(NavButtons.BACKUP, e);
        }

        private void dragDropButton_MouseClick(object sender, MouseEventArgs e)
        {
            OnNavButtonClicked(NavButtons.DRAGDROP, e);
        }

        private void filesButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Does not raise NavButtonClicked; it passes the brand partner id with "device" to the
            // website launcher.
            Website.LaunchWebsiteAsync((long)Brand.partnerId, "device");
        }

        private void restoreButton_MouseClick(object sender, MouseEventArgs e)
        {
            OnNavButtonClicked(NavButtons.RESTORE, e);
        }

        private void syncButton_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Opens the folder with the shell only if it exists; any failure is ignored.
                if (System.IO.Directory.Exists(SharedStack.GlobalSettings.Settings.cachedSettings.SyncFolderPath))
                    System.Diagnostics.Process.Start(SharedStack.GlobalSettings.Settings.cachedSettings.SyncFolderPath);
            }
            catch (Exception) { }
        }

        private void settingsButton_MouseClick(object sender, MouseEventArgs e)
        {
            AppSettings.showSingleInstance();
        }

        private void helpButton_MouseClick(object sender, MouseEventArgs e)
        {
            Website.LaunchWebsiteAsync((long)Brand.partnerId, "help");
        }

        private void OnNavButtonClicked(NavButtons button, MouseEventArgs me)
        {
            // Only left-button clicks are passed on, and nothing is raised when there are no
            // subscribers.
            if (me.Button == MouseButtons.Left)
            {
                if (this.NavButtonClicked != null)
                    this.NavButtonClicked(this, new NavButtonClickedEventArgs(button));
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The components container owns the two layout panels that were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of Controls.Add calls sets the left-to-right order of the buttons.
        /// WrapContents false keeps them on one row, and navLocator starts out hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new global::RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.backupButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.navDivider1 = new global::RalraRex.Controls.SkinV2.NavDivider();
            this.dragDropButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.dragDropSeperator = new global::RalraRex.Controls.SkinV2.NavDivider();
            this.filesButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.navDivider3 = new global::RalraRex.Controls.SkinV2.NavDivider();
            this.restoreButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.navDivider4 = new global::RalraRex.Controls.SkinV2.NavDivider();
            this.syncButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.navDivider5 = new global::RalraRex.Controls.SkinV2.NavDivider();
            this.settingsButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.navDivider6 = new global::RalraRex.Controls.SkinV2.NavDivider();
            this.helpButton = new global::RalraRex.Controls.SkinV2.NavButton();
            this.navLocator = new RalraRex.Controls.FastDrawPictureBox();
            this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.backupButton);
            this.flowLayoutPanel1.Controls.Add(this.navDivider1);
            this.flowLayoutPanel1.Controls.Add(this.dragDropButton);
            this.flowLayoutPanel1.Controls.Add(this.dragDropSeperator);
            this.flowLayoutPanel1.Controls.Add(this.filesButton);
            this.flowLayoutPanel1.Controls.Add(this.navDivider3);
            this.flowLayoutPanel1.Controls.Add(this.restoreButton);
            this.flowLayoutPanel1.Controls.Add(this.navDivider4);
            this.flowLayoutPanel1.Controls.Add(this.syncButton);
            this.flowLayoutPanel1.Controls.Add(this.navDivider5);
            this.flowLayoutPanel1.Controls.Add(this.settingsButton);
            this.flowLayoutPanel1.Controls.Add(this.navDivider6);
            this.flowLayoutPanel1.Controls.Add(this.helpButton);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(490, 74);
            this.flowLayoutPanel1.TabIndex = 13;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // backupButton
            // 
            this.backupButton.BackColor = System.Drawing.Color.Transparent;
            this.backupButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.backupButton.buttonImage = global::RalraRex.Properties.Resources.homeButton;
            this.backupButton.Location = new System.Drawing.Point(3, 3);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(49, 66);
            this.backupButton.TabIndex = 1;
            this.backupButton.text = "Backup";
            this.backupButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.backupButton_MouseClick);
            // 
            // navDivider1
            // 
            this.navDivider1.BackColor = System.Drawing.Color.Transparent;
            this.navDivider1.Location = new System.Drawing.Point(58, 3);
            this.navDivider1.Name = "navDivider1";
            this.navDivider1.Size = new System.Drawing.Size(2, 68);
            this.navDivider1.TabIndex = 8;
            // 
            // dragDropButton
            // 
            this.dragDropButton.BackColor = System.Drawing.Color.Transparent;
            this.dragDropButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dragDropButton.buttonImage = global::RalraRex.Properties.Resources.dragDropButton;
            this.dragDropButton.Location = new System.Drawing.Point(66, 3);
            this.dragDropButton.Name = "dragDropButton";
            this.dragDropButton.Size = new System.Drawing.Size(74, 66);
            this.dragDropButton.TabIndex = 2;
            this.dragDropButton.text = "Drag & Drop";
            this.dragDropButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dragDropButton_MouseClick);
            // 
            // dragDropSeperator
            // 
            this.dragDropSeperator.BackColor = System.Drawing.Color.Transparent;
            this.dragDropSeperator.Location = new System.Drawing.Point(146, 3);
            this.dragDropSeperator.Name = "dragDropSeperator";
            this.dragDropSeperator.Size = new System.Drawing.Size(2, 68);
            this.dragDropSeperator.TabIndex = 9;
            // 
            // filesButton
            // 
            this.filesButton.BackColor = System.Drawing.Color.Transparent;
            this.filesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.filesButton.buttonImage = global::RalraRex.Properties.Resources.myFilesButton;
            this.filesButton.Location = new System.Drawing.Point(154, 3);
            this.filesButton.Name = "filesButton";
            this.filesButton.Size = new System.Drawing.Size(53, 66);
            this.filesButton.TabIndex = 3;
            this.filesButton.text = "My Files";
            this.filesButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.filesButton_MouseClick);
            // 
            // navDivider3
            // 
            this.navDivider3.BackColor = System.Drawing.Color.Transparent;
            this.navDivider3.Location = new System.Drawing.Point(213, 3);
            this.navDivider3.Name = "navDivider3";
            this.navDivider3.Size = new System.Drawing.Size(2, 68);
            this.navDivider3.TabIndex = 10;
            // 
            // restoreButton
            // 
            this.restoreButton.BackColor = System.Drawing.Color.Transparent;
            this.restoreButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.restoreButton.buttonImage = global::RalraRex.Properties.Resources.restoreButton;
            this.restoreButton.Location = new System.Drawing.Point(221, 3);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(51, 66);
            this.restoreButton.TabIndex = 4;
            this.restoreButton.text = "Restore";
            this.restoreButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.restoreButton_MouseClick);
            // 
            // navDivider4
            // 
            this.navDivider4.BackColor = System.Drawing.Color.Transparent;
            this.navDivider4.Location = new System.Drawing.Point(278, 3);
            this.navDivider4.Name = "navDivider4";
            this.navDivider4.Size = new System.Drawing.Size(2, 68);
            this.navDivider4.TabIndex = 11;
            // 
            // syncButton
            // 
            this.syncButton.BackColor = System.Drawing.Color.Transparent;
            this.syncButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.syncButton.buttonImage = global::RalraRex.Properties.Resources.syncFolderButton;
            this.syncButton.Location = new System.Drawing.Point(286, 3);
            this.syncButton.Name = "syncButton";
            this.syncButton.Size = new System.Drawing.Size(72, 66);
            this.syncButton.TabIndex = 5;
            this.syncButton.text = "Sync Folder";
            this.syncButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.syncButton_MouseClick);
            // 
            // navDivider5
            // 
            this.navDivider5.BackColor = System.Drawing.Color.Transparent;
            this.navDivider5.Location = new System.Drawing.Point(364, 3);
            this.navDivider5.Name = "navDivider5";
            this.navDivider5.Size = new System.Drawing.Size(2, 68);
            this.navDivider5.TabIndex = 12;
            // 
            // settingsButton
            // 
            this.settingsButton.BackColor = System.Drawing.Color.Transparent;
            this.settingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.settingsButton.buttonImage = global::RalraRex.Properties.Resources.settingsButton;
            this.settingsButton.Location = new System.Drawing.Point(372, 3);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(52, 66);
            this.settingsButton.TabIndex = 6;
            this.settingsButton.text = "Settings";
            this.settingsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.settingsButton_MouseClick);
            // 
            // navDivider6
            // 
            this.navDivider6.BackColor = System.Drawing.Color.Transparent;
            this.navDivider6.Location = new System.Drawing.Point(430, 3);
            this.navDivider6.Name = "navDivider6";
            this.navDivider6.Size = new System.Drawing.Size(2, 68);
            this.navDivider6.TabIndex = 13;
            // 
            // helpButton
            // 
            this.helpButton.BackColor = System.Drawing.Color.Transparent;
            this.helpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.helpButton.buttonImage = global::RalraRex.Properties.Resources.helpButton;
            this.helpButton.Location = new System.Drawing.Point(438, 3);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(49, 66);
            this.helpButton.TabIndex = 7;
            this.helpButton.text = "Help";
            this.helpButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.helpButton_MouseClick);
            // 
            // navLocator
            // 
            this.navLocator.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.navLocator.BackColor = System.Drawing.Color.Transparent;
            this.navLocator.BackgroundImage = global::RalraRex.Properties.Resources.navLocator;
            this.navLocator.Location = new System.Drawing.Point(123, 66);
            this.navLocator.Name = "navLocator";
            this.navLocator.Size = new System.Drawing.Size(15, 8);
            this.navLocator.TabIndex = 9;
            this.navLocator.TabStop = false;
            this.navLocator.Visible = false;
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.DrawLines = false;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 1;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(530, 74);
            this.fastTableLayoutPanel1.TabIndex = 14;
            // 
            // Navigation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Controls.Add(this.navLocator);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Navigation";
            this.Size = new System.Drawing.Size(530, 74);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
