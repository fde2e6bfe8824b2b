/*
 * A footer banner that shows a warning and a purchase button, and opens a website page when either
 * is clicked. A settings change or a direct call starts a worker thread, which posts the caption
 * update back to the UI thread. That update picks the warning text, button text and link from the
 * trial and backup-space state. It then decides whether the banner is visible, using the current
 * view. The last requested view is kept in parentView, and the settings and locale subscriptions
 * are removed when the control is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

using GetText;
using RalraRex.Properties;
using RalraRex.Controls.SkinV2;
using SharedStack.Utilities;
using SharedStack.GlobalSettings;
using RalraRex.Drawing;
using RalraRex.Utilities;
using RalraRex.Controls;
using SharedStack.BackupRestore;
using RalraRex.Windows;
using RalraRex.Backup.Triggering;
using RalraRex.Brands;

namespace RalraRex.Panels
{
    public class FooterPanel : RalraRex.Controls.FastDrawPictureBox
    {
        Image bgImage = Resources.trialBottomBanner;
        MainForm.VIEWS parentView;
        /// <summary>
        /// Page argument passed to the website launcher on click, switched by updateTrialCaption
        /// between the trial and plan-upgrade pages.
        /// </summary>
        String link = "upgrade&reason=protect";
        /// <summary>
        /// Guard against overlapping updates: a new request is dropped while this thread is still
        /// alive.
        /// </summary>
        Thread updateThread;

        public FooterPanel()
        {
            InitializeComponent();
            initText();

            try
            {
                // If reading the brand style throws, the button keeps the style assigned in
                // InitializeComponent.
                buyLicenceButton.buttonStyle = Brand.adConfig.trialBannerButtonStyle;
            }
            catch (Exception) { }

            SharedStack.GlobalSettings.Settings.SettingsChaged += new EventHandler(Settings_SettingsChaged);

            // The handler is kept in a local so the same delegate instance can be removed in the
            // Disposed handler below.
            EventHandler localeChanged = new EventHandler((s, e) => initText());
            L.LocaleChanged += localeChanged;
            // Both events are static, so without this they would keep the disposed control alive
            // and keep calling into it.
            Disposed += (s, e) => { SharedStack.GlobalSettings.Settings.SettingsChaged -= Settings_SettingsChaged; L.LocaleChanged -= localeChanged; };
            
            this.Layout += new LayoutEventHandler(FooterPanel_Layout);
        }

        private void FooterPanel_Layout(object sender, LayoutEventArgs e)
        {
            // The inner label panel is laid out before the outer table that contains it.
            fastTableLayoutPanel2.PerformLayout();
            fastTableLayoutPanel1.PerformLayout();
        }

        private void initText()
        {
            // Runs at construction and on every locale change, so it resets the warning to this
            // default text until the next caption update replaces it.
            buyLicenceButton.text = L._("Protect Now");
            warningLabel.text = L._("WARNING: Your Files Are Not Protected");
        }
        void Settings_SettingsChaged(object sender, EventArgs e)
        {
            // Reuses the last view recorded, because settings events carry no view.
            updateFooterAsync();
        }

        private void updateFooterAsync()
        {
            updateFooterAsync(parentView);
        }

        public void updateFooterAsync(MainForm.VIEWS view)
        {
            // Stored before the guard, so a request dropped below still leaves its view for the
            // next read of parentView.
            parentView = view;
            
            if (updateThread != null && updateThread.IsAlive)
            {
                Logger.logMessage("footer update thread already running", Logger.LogFile.MISC);
                return;
            }

            try
            {
                updateThread = new Thread(new ThreadStart(updateTrialCaption));
                updateThread.Start();
            }
            catch (Exception) { }
        }

        private void updateTrialCaption()
        {
            // Started on a worker thread; the label text is set on the UI thread.
            if (Thread.CurrentThread == updateThread)
            {
                try
                {
                    // Posts this same method to the UI thread, where CurrentThread differs from
                    // updateThread, so that second pass does the update. The worker returns at
                    // once, so IsAlive soon becomes false for the next request.
                    BeginInvoke(new MethodInvoker(() => updateTrialCaption()));
                }
                catch (Exception) { }
                return;
            }
            // The trial branch changes only the warning and link, so the button keeps the text set
            // by initText.
            if (SharedStack.GlobalSettings.Settings.isTrial)
            {
                bgImage = Resources.trialBottomBanner;
                link = "upgrade&reason=protect";
                warningLabel.text = L._("WARNING: Some Files Are Not Protected");
            }
            else if (SharedStack.GlobalSettings.Settings.cachedSettings.IsLowOnBackupSpace())
            {
                bgImage = Resources.paidBottomBanner;
                link = "planupgrade";
                // The % specifier multiplies the value by 100, so a value of 0.07 renders as 7%.
                String warningMessage = L._("You Have Just {0:#0%} Storage Space Left", SharedStack.GlobalSettings.Settings.cachedSettings.PercentBackupSpaceRemaining);
                buyLicenceButton.text = L._("Add Space Now");
                // Running out of space replaces the percentage message.
                if (SharedStack.GlobalSettings.Settings.cachedSettings.IsOutOfSpace())
                {
                    warningMessage = L._("You Have Run Out Of Storage Space");
                }
                warningLabel.text = warningMessage;
            }

            // Runs after the caption so visibility reflects the state just shown.
            updateVisibility();
        }

        private void updateVisibility()
        {
            try
            {
                // False when reached from updateTrialCaption's UI pass; this check only marshals
                // calls made from other threads.
                if (InvokeRequired)
                {
                    try
                    {
                        Invoke(new MethodInvoker(() => updateVisibility()));
                    }
                    catch (Exception) { }
                    return;
                }
            }
            catch (Exception) { }

            try
            {
                updateViewRestriction(parentView);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rules are checked in order. Paid and not low on space hides the banner. Paid but the
        /// first backup has not run also hides it. Trial with a latest backup timestamp of 0 hides
        /// it too. Otherwise the view decides, and a view not listed leaves Visible unchanged.
        /// </summary>
        public void updateViewRestriction(MainForm.VIEWS view)
        {
            if (InvokeRequired)
            {
                try
                {
                    Invoke(new MethodInvoker(() => updateViewRestriction(view)));
                }
                catch (Exception) { }
                
                return;
            }
            
            // Set only on the UI thread, after marshalling, so the stored view matches what was
            // applied.
            parentView = view;

            if (!SharedStack.GlobalSettings.Settings.isTrial && !SharedStack.GlobalSettings.Settings.cachedSettings.IsLowOnBackupSpace())
            {
                this.Visible = false;
            }
            else if (!SharedStack.GlobalSettings.Settings.isTrial && !SharedStack.GlobalSettings.Settings.cachedSettings.FirstBackupRun)
            {
                this.Visible = false;
            }
            else if (SharedStack.GlobalSettings.Settings.isTrial && SharedStack.GlobalSettings.Settings.getLatestBackupTimestamp() == 0)
            {
                Logger.logMessage("no timestamp", Logger.LogFile.MISC);
                this.Visible = false;
            }
            else
            {
                Logger.logMessage("settings footer visibility", Logger.LogFile.MISC);
                // RESTORE is the only listed view that hides the banner.
                switch (view)
                {
                    case MainForm.VIEWS.BACKUP_HOME: this.Visible = true; break;
                    case MainForm.VIEWS.BACKUP_PROGRESS: this.Visible = true; break;
                    case MainForm.VIEWS.RESTORE: this.Visible = false; break;
                    case MainForm.VIEWS.SETTING: this.Visible = true; break;
                    case MainForm.VIEWS.DRAGDROG: this.Visible = true; break;
                    case MainForm.VIEWS.NONE: this.Visible = true; break;
                }
            }
        }


        // click even on various controls
        private void buyLicenceButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only left clicks open the page. The label and the panel itself route clicks here
                // too.
                Website.LaunchWebsiteAsync(Brand.partnerId, link);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only the base disposal runs
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            RalraRex.Controls.SkinV2.ButtonStyle buttonStyle1 = new RalraRex.Controls.SkinV2.ButtonStyle();
            this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel();
            this.buyLicenceButton = new RalraRex.Controls.SkinV2.Button();
            this.fastTableLayoutPanel2 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel();
            this.warningLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 2;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Controls.Add(this.buyLicenceButton, 1, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.fastTableLayoutPanel2, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.DrawLines = false;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.fastTableLayoutPanel1.MinimumSize = new System.Drawing.Size(567, 56);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 1;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(567, 56);
            this.fastTableLayoutPanel1.TabIndex = 9;
            // 
            // buyLicenceButton
            // 
            this.buyLicenceButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buyLicenceButton.autoWidth = true;
            this.buyLicenceButton.BackColor = System.Drawing.Color.Transparent;
            this.buyLicenceButton.buttonStyle = buttonStyle1;
            this.buyLicenceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buyLicenceButton.ForeColor = System.Drawing.Color.White;
            this.buyLicenceButton.hoverIcon = null;
            this.buyLicenceButton.icon = global::RalraRex.Properties.Resources.whiteRightArrow;
            this.buyLicenceButton.iconLeftPadding = 8;
            this.buyLicenceButton.leftAlignIcon = false;
            this.buyLicenceButton.Location = new System.Drawing.Point(407, 10);
            this.buyLicenceButton.Margin = new System.Windows.Forms.Padding(3, 4, 10, 5);
            this.buyLicenceButton.MinimumSize = new System.Drawing.Size(140, 35);
            this.buyLicenceButton.Name = "buyLicenceButton";
            this.buyLicenceButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.GREEN;
            this.buyLicenceButton.radius = 3F;
            this.buyLicenceButton.showBackground = true;
            this.buyLicenceButton.showIconSeperator = true;
            this.buyLicenceButton.Size = new System.Drawing.Size(140, 35);
            this.buyLicenceButton.TabIndex = 7;
            this.buyLicenceButton.text = "Protect Now";
            this.buyLicenceButton.textAlignment = System.Drawing.StringAlignment.Center;
            this.buyLicenceButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buyLicenceButton_MouseClick);
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.fastTableLayoutPanel2.BackgroundImage = global::RalraRex.Properties.Resources.trialBottomBanner;
            this.fastTableLayoutPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fastTableLayoutPanel2.ColumnCount = 1;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fastTableLayoutPanel2.Controls.Add(this.warningLabel, 0, 0);
            this.fastTableLayoutPanel2.DrawLines = false;
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(0, 10);
            this.fastTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.fastTableLayoutPanel2.MinimumSize = new System.Drawing.Size(390, 35);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 1;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(390, 35);
            this.fastTableLayoutPanel2.TabIndex = 8;
            // 
            // warningLabel
            // 
            this.warningLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.warningLabel.antiAlias = true;
            this.warningLabel.autoSize = true;
            this.warningLabel.BackColor = System.Drawing.Color.Transparent;
            this.warningLabel.drawShadow = false;
            this.warningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.warningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.warningLabel.gradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.warningLabel.Location = new System.Drawing.Point(8, 5);
            this.warningLabel.Margin = new System.Windows.Forms.Padding(8, 2, 20, 2);
            this.warningLabel.MinimumSize = new System.Drawing.Size(365, 25);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(365, 25);
            this.warningLabel.TabIndex = 8;
            this.warningLabel.text = "WARNING: Your Files Are Not Protected";
            this.warningLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.warningLabel.useGradient = false;
            this.warningLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buyLicenceButton_MouseClick);
            // 
            // FooterPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.Name = "FooterPanel";
            this.Size = new System.Drawing.Size(567, 56);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buyLicenceButton_MouseClick);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.ComponentModel.IContainer components;
        private RalraRex.Controls.SkinV2.ShadowLabel warningLabel;
        private RalraRex.Controls.SkinV2.Button buyLicenceButton;
        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
        private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel2;
    }
}
