/*
 * Shows the backup status header: a title with a tick or warning image, a caption with the file
 * count and space used (or a license prompt), version and powered-by text, and the stats panel
 * below it. Status values are read on a thread-pool thread in updateStats and applied on the UI
 * thread through BeginInvoke; this runs on Load, on every settings change and whenever a caller
 * invokes updateStatsAsync. A cog icon that warns about a stopped service is held back for two
 * minutes, then checked every minute. Clicking it starts the service on its own thread, with the
 * minute timer paused until that attempt returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.InterApp;
using RalraRex.Controls.SkinV2;
using GetText;
using SharedStack.GlobalSettings;
using RalraRex.Brands;
using RalraRex.ResourceLimits;
using System.Threading;
using System.ServiceProcess;
using Timer = System.Windows.Forms.Timer;
namespace RalraRex.Panels {
    public partial class BackupHomePanel : RalraRex.Controls.FastDrawPictureBox {
        #region privateVars
        /// <summary>
        /// Starts as the tick image; getTitleCaption overwrites it on every call, and it is only
        /// read together with the title under titleLock.
        /// </summary>
        Image imageBoxContent = RalraRex.Properties.Resources.blackTick;
        private readonly object titleLock = new object();
        private ToolTip buttonToolTip;
        /// <summary>
        /// Polls the service state once a minute; stopped while a start attempt is running so the
        /// icon is not changed underneath it.
        /// </summary>
        private Timer _serviceTimer;
        /// <summary>
        /// The current start attempt; the click handler checks IsAlive so two attempts never run at
        /// once.
        /// </summary>
        private Thread _startServiceThread;
        /// <summary>
        /// Stays false until the one-shot timer below fires, and updateServiceWarningIcon does
        /// nothing before then, so the cog stays hidden for at least this long.
        /// </summary>
        private bool _allowCogWarning;
        private TimeSpan _cogInitialDelay = TimeSpan.FromMinutes(2);
        #endregion

        public BackupHomePanel() {

            {
                // One-shot timer: its handler disables it on the first tick, so the flag is set
                // once, after 120000 ms (two minutes).
                Timer t = new Timer();
                t.Interval = (int)_cogInitialDelay.TotalMilliseconds;
                t.Tick += (sender, args) => {
                    t.Enabled = false;
                    t.Stop();
                    _allowCogWarning = true;
                };
                t.Start();
            }

            InitializeComponent();
            initText();
            Settings.SettingsChaged += Settings_SettingsChaged;
            captionLabel.Click += captionLabel_Click;
            // The hand cursor appears only when the license has expired, matching
            // captionLabel_Click, which acts only in that case.
            captionLabel.MouseEnter += (s, e) => {
                if (Settings.cachedSettings.DeviceLicenceExpired) {
                    Cursor = Cursors.Hand;
                }
            };
            captionLabel.MouseLeave += (s, e) => {
                Cursor = Cursors.Default;
            };
            this.SizeChanged += (s, e) => {
                this.fastTableLayoutPanel1.PerformLayout();
            };
            L.LocaleChanged += (s, e) => {
                initText();
            };
            this.Layout += (s, e) => {
                this.fastTableLayoutPanel1.PerformLayout();
            };
            // Fills in real values once the panel loads; the service check here does nothing if it
            // runs within the two-minute delay.
            this.Load += (s, e) => {
                updateStatsAsync();
                updateServiceWarningIcon();
            };
            _serviceTimer = new Timer();
            // 60000 ms, so the service is checked once a minute.
            _serviceTimer.Interval = 60000;
            _serviceTimer.Tick += _serviceTimer_Tick;
            _serviceTimer.Start();

        }
        private void initText() {
            
            // Resets the labels to placeholder text; after a locale change they keep it until the
            // next updateStats run replaces it.
            versionLabel.text = L._("Version") + " " + AppInfo.displayVersion;
            titleLabel.text = L._("Checking Status...");
            captionLabel.text = L._("You have 0 files backed up using 0 Bytes");
            // The old tooltip is disposed so repeated locale changes do not leave several tooltips
            // on the picture box.
            if (buttonToolTip != null) { buttonToolTip.Dispose(); }
            buttonToolTip = new ToolTip();
            // Zero delays make the balloon appear at once on hover.
            buttonToolTip.InitialDelay = buttonToolTip.ReshowDelay = 0;
            buttonToolTip.IsBalloon = true;
            buttonToolTip.AutomaticDelay = 0;
            buttonToolTip.ToolTipTitle = L._("{0} Service", Brand.appName);
            string tipString = L._("The {0} background service is not running\nScheduled backups will not run unless the service is running.\n\nClick here to start the service.", Brand.appName);
            buttonToolTip.SetToolTip(this.startServicePicturebox, tipString);
        }

        void Settings_SettingsChaged(object sender, EventArgs e) {
            updateStatsAsync();
        }


        /// <summary>
        /// A failure to queue the work is ignored, but the stats panel is still asked to refresh.
        /// </summary>
        public void updateStatsAsync() {
            try {
                ThreadPool.QueueUserWorkItem(updateStats);
            } catch (Exception) {

            }
            backupStatsPanel1.updateStatsAsync();
        }
        private void updateStats(object o) {
            try {
                long fileCount = Settings.cachedSettings.BackupFileCount;
                long spaceUsed = Settings.cachedSettings.BackupSpaceUsed;

                // In trial mode the larger of the cached and the limit-tracker figures wins, e.g.
                // 10 cached files against 25 counted shows 25.
                if (Settings.isTrial) {
                    BackupQuickStat quickStat = ResourceLimits.ResourceLimits.getBackupStats();
                    if (fileCount < quickStat.fileCount) { fileCount = quickStat.fileCount; }
                    if (spaceUsed < quickStat.totalSize) { spaceUsed = quickStat.totalSize; }
                }

                string captionLabelText = getCaptionString(fileCount, spaceUsed);
                string versionString = L._("Version") + " " + AppInfo.displayVersion;
                string poweredByString = Settings.cachedSettings.PoweredBy;
                // getTitleCaption sets imageBoxContent as a side effect, and the tick box gets the
                // image read with it, so an update running at the same time cannot mix the two.
                string titleString;
                Image titleImage;
                lock (titleLock) { titleString = getTitleCaption(); titleImage = this.imageBoxContent; }
                // BeginInvoke: Mono's Invoke runs the work here, on the pool thread, while this
                // panel's own handle is not created or is still being created.
                this.BeginInvoke(new MethodInvoker(() => {
                    try {
                        captionLabel.text = captionLabelText;
                        versionLabel.text = versionString;
                        titleLabel.text = titleString;
                        this.tickPicBox.BackgroundImage = titleImage;
                        this.poweredByLabel.text = poweredByString;
                        this.fastTableLayoutPanel1.PerformLayout();
                        this.fastTableLayoutPanel2.PerformLayout();
                    } catch ( Exception error) {
                        // Errors while applying the values are logged and the rest of the update
                        // is skipped.
                        Utilities.Logger.logException(error, Utilities.Logger.LogFile.home);
                    }
                }));
            } catch (Exception e) {
                Utilities.Logger.logException(e, Utilities.Logger.LogFile.home);
            }
        }

        /// <summary>
        /// An expired license replaces the whole count with a purchase prompt.
        /// </summary>
        private string getCaptionString(long fileCount, long spaceUsed) {
            if (Settings.cachedSettings.DeviceLicenceExpired) {
                return L._("Click here to purchase or to transfer an existing license");
            }
            // The singular or plural form is chosen by fileCount; N0 groups digits, so 1234 prints
            // as "1,234" in an English culture.
            string fileCountFormat = L._p("You have {0:N0} file backed up using {1}", "You have {0:N0} files backed up using {1}", fileCount);
            // check for replacement
            if (Brand.homePanelCaptionFormatString != null) {
                fileCountFormat = L._p(Brand.homePanelCaptionFormatString, fileCount);
            }
            // {1} receives the byte total as text from autoConvertBytes.
            return String.Format(fileCountFormat, fileCount, Utilities.Converters.autoConvertBytes(spaceUsed));
        }
        void captionLabel_Click(object sender, EventArgs e) {
            if (!Settings.cachedSettings.DeviceLicenceExpired) {
                return;
            }
            Website.LaunchWebsiteAsync(RalraRex.Brands.Brand.partnerId, "additional");
        }

        

        /// <summary>
        /// Checks run in priority order: deleted account, expired license, out of space, low space,
        /// missing additional license, not yet backed up; only past all of these does the image
        /// switch from the warning triangle to the tick.
        /// </summary>
        string getTitleCaption() {
            imageBoxContent = RalraRex.Properties.Resources.warning_triangle;

            if (Settings.cachedSettings.AccountDeleted) { return L._("Account Deleted"); }
            if (Settings.cachedSettings.DeviceLicenceExpired) { return L._("Backup License Required"); }

            // check for low on space
            if (Settings.cachedSettings.IsLowOnBackupSpace()) {
                if (Settings.cachedSettings.IsOutOfSpace()) {
                    return L._("Out Of Backup Space");
                }
                return L._("Low On Backup Space");
            }

            // A device without a licence ID that is not the primary computer needs its own
            // license.
            if (Settings.cachedSettings.LicenceID <= 0 && !Settings.cachedSettings.PrimaryComputer) {
                return L._("Additional License Required");
            }

            DateTime nextBackupTime = Settings.getLatestBackupTime();
            
            // Counts as never backed up when no space is used and either the first backup has not
            // run or the latest time is unset (MinValue or the 1970 epoch year).
            if(Settings.cachedSettings.BackupSpaceUsed == 0 && 
                (!Settings.cachedSettings.FirstBackupRun
                || nextBackupTime == DateTime.MinValue
                || nextBackupTime.Year == 1970
                )) {
                return L._("Not Yet Backed Up");
            }
            imageBoxContent = RalraRex.Properties.Resources.blackTick;
            // With both last-backup times unset there is no time to show, so a plain message is
            // used.
            if (Settings.cachedSettings.LastBackupTime == DateTime.MinValue && Settings.cachedSettings.LastManualBackupTime == DateTime.MinValue) {
                return L._("Backup Complete");
            }
            return L._("Last Backup Complete: {0}", Settings.getLatestBackupTime().ToLocalTime().ToString());
        }

        /// <summary>
        /// The spinner replaces the cog and the timer stops; if an attempt is already running the
        /// click just returns, and that attempt restarts the timer.
        /// </summary>
        private void startServicePicturebox_Click(object sender, EventArgs e) {
            startServicePicturebox.Image = RalraRex.Properties.Resources.arrowSpinner;
            _serviceTimer.Stop();
            try {
                if (_startServiceThread != null && _startServiceThread.IsAlive) { return; }
                _startServiceThread = new Thread(startService);
                _startServiceThread.Start();
            } catch (Exception) {
                // Starting the thread failed, so the cog and the polling are restored here.
                startServicePicturebox.Image = RalraRex.Properties.Resources.cogWarning;
                _serviceTimer.Start();
            }
            
        }
        /// <summary>
        /// Runs on its own thread; a failed start is only logged. Invoke blocks this thread until
        /// the UI thread has refreshed the icon visibility, put the cog image back and restarted
        /// the polling.
        /// </summary>
        private void startService() {
            bool status = ServiceStarter.startService(true);
            if (!status) {
                Utilities.Logger.logMessage("Couldn't start service", Utilities.Logger.LogFile.home);
            }
            Invoke(new MethodInvoker(() => {
                updateServiceWarningIcon();
                startServicePicturebox.Image = RalraRex.Properties.Resources.cogWarning;
                _serviceTimer.Start();
            }));
        }
        private void updateServiceWarningIcon() {
            if (!_allowCogWarning) { return; }
            try {
                // If no service named "RalraRex" is found, the icon keeps its current
                // visibility.
                foreach (ServiceController sc in ServiceController.GetServices()) {
                    if (sc.ServiceName.Equals("RalraRex", StringComparison.InvariantCultureIgnoreCase)) {
                        // Any status other than Running, including StartPending, shows the icon.
                        this.startServicePicturebox.Visible = !(sc.Status == ServiceControllerStatus.Running);
                        return;
                    }
                }
            } catch ( Exception e ) {
                // On error the icon keeps its current visibility.
                Utilities.Logger.logException(e, Utilities.Logger.LogFile.home);
            }
        }
        private void _serviceTimer_Tick(object sender, EventArgs e) {
            updateServiceWarningIcon();
        }
    }
}
