/*
 * Shows a backup dashboard of space, file count, schedule and next backup time, with buttons to
 * start a backup or open the control panel. The constructor builds the designer layout, fills the
 * translated captions and gives both buttons the brand style. updateStatsAsync queues updateStats
 * on the thread pool. updateStats reads cached settings, works out every value string off the UI
 * thread, then hands them to the UI thread in one BeginInvoke. startBackup shows the manual-start
 * popups, starts the service and then sends a BACKUP command through the one client created in the
 * constructor.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using RalraRex.Globals;
using RalraRex.InterApp;
using RalraRex.InterApp.Remoting.ClientServer;
using static RalraRex.InterApp.Remoting.ClientServer.SafeClientCommands;
using RalraRex.Popups;
using RalraRex.Properties;
using RalraRex.ResourceLimits;
using RalraRex.Scheduling;
using RalraRex.UserSettings;
using RalraRex.Utilities;
using GetText;
using SharedStack.GlobalSettings;
using Settings = SharedStack.GlobalSettings.Settings;

namespace RalraRex.Panels
{
    #region Backup Dashboard

    public partial class BackupStatsPanel : RalraRex.Controls.SkinV2.Panel
    {
        /// <summary>
        /// Created once in the constructor and reused by every startBackup call to send the BACKUP
        /// command.
        /// </summary>
        private SingleCommanderClient commander;
        public BackupStatsPanel()
        {
            InitializeComponent();
            initText();
            commander = new SingleCommanderClient();

            startBackupButton.buttonStyle = Brand.appButtonStyle;
            controlPanelButton.buttonStyle = Brand.appButtonStyle;
            // tableLayoutPanel3 holds the two buttons, so its layout is run again on resize and on
            // load, letting their anchored widths follow the panel.
            SizeChanged += (s,e) => tableLayoutPanel3.PerformLayout();
            Load += (s,e) => tableLayoutPanel3.PerformLayout();
            // Only the captions are translated again here; the value labels keep their text until
            // updateStats runs again.
            L.LocaleChanged += (s, e) => initText();
        }

        /// <summary>
        /// Sets caption labels and button text only; the value labels on the right are filled by
        /// updateStats.
        /// </summary>
        private void initText()
        {
            availableSpaceLabel.text = L._("Available Space:");
            spaceUsedLabel.text = L._("Space Used:");
            fileCountLabel.text = L._("Backed Up Files:");
            scheduleTypeLabel.text = L._("Backup Schedule:");
            nextBackupLabel.text = L._("Next Backup:");
            startBackupButton.text = L._("Start Backup");
            controlPanelButton.text = L._("Control Panel");
        }

        private void startBackupButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                startBackup();
            }
        }

        public void startBackup()
        {
            // success is set before the service start call, so the command below is still sent if
            // the start throws.
            bool success = false;
            try
            {
                // A false result leaves success false, so neither the service start nor the BACKUP
                // command happens, and the log line names the space restriction.
                if (PopupHelper.runManualBackupStartedPopups())
                {
                    success = true;

                    ServiceStarter.startService(true);
                    Logger.logMessage("App initiated backup start");
                }
                else
                {
                    Logger.logMessage("App initiated backup start, abort due to space restriction");
                }
            }
            catch(Exception ex)
            {
                Logger.logMessage("error while attempting to start backup service on button_click..." + Environment.NewLine + ex.ToString());
            }

            if (success)
            {
                try
                {
                    // A failure here is ignored; the service start above has already run by this
                    // point.
                    commander.runCommandAsync(SafeClientCommands.COMMAND.BACKUP);
                }
                catch 
                {}
            }
        }

        /// <summary>
        /// Returns at once; the labels change later, when the queued work item reaches BeginInvoke.
        /// Errors from queuing are swallowed.
        /// </summary>
        public void updateStatsAsync()
        {
            try
            {
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(updateStats));
            }
            catch (Exception)
            {
            }
        }

        private void updateStats(Object o)
        {
            try
            {
                //only get this stat on trials
                string spaceUsedLabelText = "";
                string spaceRemainingLabelText = "";
                string fileCountLabelText = "";
                string scheduleTypeLabelText = "";

                // Outside a trial this stays (0, 0), so the larger-of comparisons below always
                // keep the cached values.
                BackupQuickStat backupStats = new BackupQuickStat(0, 0);
                if (Settings.isTrial)
                {
                    backupStats = ResourceLimits.ResourceLimits.getBackupStats();
                }
                else
                {
                    // Unless the plan is unlimited, this text is replaced below by the larger of
                    // cached and local usage.
                    spaceUsedLabelText = Converters.autoConvertBytes(Settings.cachedSettings.BackupSpaceUsed);
                }

                if (Settings.cachedSettings.UnlimitedPlan)
                {
                    spaceRemainingLabelText = L._("Unlimited");
                }
                else
                {
                    long spaceUsed = Settings.cachedSettings.BackupSpaceUsed;

                    // Shows the larger of the two sizes, e.g. cached 5 MB and local stats 8 MB
                    // gives 8 MB.
                    if (backupStats.totalSize > spaceUsed)
                    {
                        spaceUsed = backupStats.totalSize;
                    }

                    long spaceRemaining = Settings.cachedSettings.DeviceBackupSpaceRemaining;
                    // A negative remaining value is shown as 0 Bytes.
                    if (spaceRemaining < 0)
                    {
                        spaceRemaining = 0;
                    }

                    spaceRemainingLabelText = Converters.autoConvertBytes(spaceRemaining);
                    spaceUsedLabelText = Converters.autoConvertBytes(spaceUsed);

                    // A non-primary computer with no licence (LicenceID <= 0) shows 0 Bytes
                    // remaining whatever was computed.
                    if (!Settings.cachedSettings.PrimaryComputer && Settings.cachedSettings.LicenceID <= 0)
                    {
                        spaceRemainingLabelText = L._("0 Bytes"); ;
                    }
                }

                if (Settings.isTrial)
                {
                    long fileCount = Settings.cachedSettings.BackupFileCount;
                    // Trials take the larger of cached and local counts; N0 adds culture group
                    // separators, e.g. 12345 becomes "12,345" in en-US.
                    if (fileCount < backupStats.fileCount)
                    {
                        fileCount = backupStats.fileCount;
                    }
                    fileCountLabelText = string.Format("{0:N0}", fileCount);
                }
                else
                    fileCountLabelText = string.Format("{0:N0}", Settings.cachedSettings.BackupFileCount);

                // Today's date is the text shown when ScheduleType matches none of the cases
                // below.
                string nBackup = DateTime.Now.ToShortDateString();

                DateTime lastBackupDate = Settings.getLatestBackupTime();
                DateTime tempNBackupTime = lastBackupDate.ToLocalTime();

                double lastBackupStarted = 0;
                // When the last start time parses as a number, the time built from it replaces the
                // latest backup time as the base for the next run.
                if (Double.TryParse(Settings.GetSetting(Settings.SettingKey.LastBackupStartTime).value, out lastBackupStarted))
                {
                    DateTime lastBackupStartedTimestamp = lastBackupStarted.Timestamp();
                    tempNBackupTime = lastBackupStartedTimestamp.ToLocalTime();
                }

                DateTime nextBackupDue = tempNBackupTime;

                switch (Settings.cachedSettings.ScheduleType.ToLower())
                {
                    case "daily":
                        {
                            scheduleTypeLabelText = L._("Daily");
                            TimeSpan backupStartTime = TimeSpan.Zero;
                            bool parsedStartTime = TimeSpan.TryParse(Settings.GetSetting(Settings.SettingKey.backupStartTime).value, out backupStartTime);

                            // The parsed time of day is placed on today's UTC date and converted
                            // to local time. A failed parse leaves TimeSpan.Zero, which is logged
                            // below.
                            DateTime backupStartTimeDT = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, backupStartTime.Hours, backupStartTime.Minutes, backupStartTime.Seconds);
                            DateTime backupStartTimeDTRealtive = backupStartTimeDT.ToLocalTime();
                            TimeSpan localBackupStartTime = backupStartTimeDTRealtive.TimeOfDay;
                            if (!parsedStartTime)
                            {
                                string line = string.Format("TimeSpan.TryParse() failed and will result in missing daily backups if the previous backup ran into the next day. Culture: {0} StartTimeStr: {1}", System.Globalization.CultureInfo.CurrentCulture.Name, Settings.GetSetting(Settings.SettingKey.backupStartTime).value);
                                Logger.logMessage(line, Logger.LogFile.Error);
                            }
                            // If the base run happened at or after the local start time of day,
                            // the next run is the following day. With a 02:00 start, a run at
                            // 03:15 moves to the next day and a run at 01:30 does not.
                            if (tempNBackupTime.TimeOfDay >= localBackupStartTime)
                            {
                                nextBackupDue = nextBackupDue.AddDays(1);
                            }

                            // The time of day here comes from cachedSettings.BackupStartTime, not
                            // from the value parsed above.
                            nextBackupDue = new DateTime(nextBackupDue.Year, nextBackupDue.Month, nextBackupDue.Day, Settings.cachedSettings.BackupStartTime.Hours, Settings.cachedSettings.BackupStartTime.Minutes, Settings.cachedSettings.BackupStartTime.Seconds);
                            TimeSpan tsComp = DateTime.UtcNow - nextBackupDue;
                            // When the due time is more than a day behind now, it is moved to
                            // today's UTC date at the same time. A result that falls on midnight
                            // is pushed one more day.
                            if (tsComp.TotalDays > 1)
                            {
                                nextBackupDue = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, nextBackupDue.Hour, nextBackupDue.Minute, nextBackupDue.Second).ToLocalTime();
                                if (nextBackupDue.TimeOfDay == TimeSpan.Zero)
                                {
                                    nextBackupDue = nextBackupDue.AddDays(1);
                                }
                            }

                            // A DateTime built by the constructor has Kind Unspecified, which
                            // ToLocalTime treats as UTC. On a value already in Local kind it
                            // changes nothing.
                            nextBackupDue = nextBackupDue.ToLocalTime();
                            nBackup = string.Format("{0} {1}", nextBackupDue.ToShortDateString(), nextBackupDue.ToShortTimeString());
                        }
                        break;
                    case "hourly":
                        {
                            scheduleTypeLabelText = L._("Hourly");
                            // Hourly shows one hour after the base run time.
                            nextBackupDue = nextBackupDue.AddHours(1).ToLocalTime();
                            nBackup = string.Format("{0} {1}", nextBackupDue.ToShortDateString(), nextBackupDue.ToShortTimeString());
                        }
                        break;
                    case "advanced":
                        nextBackupDue = AdvancedBackupScheduling.nextBackupDue(DateTime.UtcNow, Settings.GetSetting(Settings.SettingKey.stackAdvancedScheduleXML).value, Settings.GetSetting(Settings.SettingKey.DayOfWeek).value, false);
                        scheduleTypeLabelText = L._("Advanced");
                        // The year-9999 value is shown as "Not Scheduled" instead of a date.
                        if (nextBackupDue.Year == 9999) //not run
                        {
                            nBackup = L._("Not Scheduled");
                        }
                        else
                        {
                            nextBackupDue = nextBackupDue.ToLocalTime();
                            nBackup = string.Format("{0} {1}", nextBackupDue.ToShortDateString(), nextBackupDue.ToShortTimeString());
                        }
                        break;
                    case "manual":
                        scheduleTypeLabelText = L._("Manual");
                        nBackup = L._("Manual");
                        break;
                }

                // A deleted account overrides all three values with zeros, whatever was computed
                // above.
                if (Settings.cachedSettings.AccountDeleted)
                {
                    fileCountLabelText = "0";
                    spaceUsedLabelText = L._("0 Bytes");
                    spaceRemainingLabelText = L._("0 Bytes");
                }

                // updateStats runs on a thread-pool thread, so every control write is marshalled
                // here to the UI thread. BeginInvoke throws if no handle exists yet; the catch
                // below swallows that. (Mono's Invoke would run it here, on the pool thread, while
                // this panel's own handle is not created or is still being created.)
                BeginInvoke((MethodInvoker)(() =>
                {
                    // Runs on the UI thread and uses the strings captured above, so no settings
                    // are read here.
                    nextBackupValueLabel.text = nBackup;
                    spaceUsedValueLabel.text = spaceUsedLabelText;
                    fileCountValueLabel.text = fileCountLabelText;
                    scheduleTypeValueLabel.text = scheduleTypeLabelText;

                    this.spaceRemainingLabel.text = spaceRemainingLabelText;
                    tableLayoutPanel3.PerformLayout();
                }));

            }
            catch (Exception)
            {
            }
        }

        private void controlPanelButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Left click opens the control panel page for the brand's partner id.
                Website.LaunchWebsiteAsync((long)Brands.Brand.partnerId, "controlpanel");
            }
        }

        /// <summary>
        /// Wired in the designer to the schedule and next-backup labels; a left click opens the
        /// settings window through showSingleInstance.
        /// </summary>
        private void openScheduleSettings_MouseClickHandler(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                AppSettings.showSingleInstance();
            }
        }
    }

    #endregion Backup Dashboard
}
#pragma warning restore 1591
