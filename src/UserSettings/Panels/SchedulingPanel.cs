/*
 * Lets the user pick a backup schedule type, a daily start time and an automatic pause range, and
 * saves the choices to shared settings. load() fills the controls from Settings.cachedSettings and
 * then clears ChangesMade; control events set ChangesMade; save() writes only when that flag is
 * set, passing each value through Settings.SetIfDiff. Labels come from L._ and are reapplied when
 * the locale changes. Handlers attached to L.LocaleChanged and Settings.HourlyBackupUpgraded are
 * removed when the panel is disposed, so those events stop reaching its controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.Brands;
using GetText;
using SharedStack.GlobalSettings;
using RalraRex.Scheduling;

namespace RalraRex.UserSettings.Panels
{
    public class SchedulingPanel : UserControl, ISettingsPanel
    {
        public SchedulingPanel()
        {
            InitializeComponent();
            // Mono's table layout gives auto-size columns no width for controls spanning columns.
            foreach (Control c in fastTableLayoutPanel4.Controls) fastTableLayoutPanel4.SetColumnSpan(c, 1);
            initText();
            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
            // Forces the flow panel holding the advanced option and its edit link to lay out again
            // whenever the panel lays out.
            this.Layout += (s, e) => { this.fastFlowLayoutPanel1.PerformLayout(); };
            hourlyRadioButton.CheckedChanged += scheduleTypeChanged;
            // Each Tag string is copied into _currentScheduleType and stored by save(), so the
            // four tags must match the case labels in load().
            hourlyRadioButton.Tag = "hourly";
            advancedRadioButton.CheckedChanged += scheduleTypeChanged;
            advancedRadioButton.Tag = "advanced";
            manualRadioButton.CheckedChanged += scheduleTypeChanged;
            manualRadioButton.Tag = "manual";
            dailyRadioButton.CheckedChanged += scheduleTypeChanged;
            dailyRadioButton.Tag = "daily";
            startTimePicker.ValueChanged += (s, e) => { ChangesMade = true; };
            autoPauseTimeSelector.ChangesMade += (s, e) => { ChangesMade = true; };
            hourlyUpgradeLink.Click += (s, e) => { Website.LaunchWebsiteAsync(Brand.partnerId, "upgrade&reason=hourly"); };
            editScheduleLink.Click += (s, e) =>
            {
                // The using block disposes the dialog. Only an OK result marks the panel as
                // changed.
                using (var scheduler = new RalraRex.Scheduling.AdvancedScheduleSettings())
                {
                    if (scheduler.ShowDialog() == DialogResult.OK)
                        ChangesMade = true;
                }
            };
            Settings.HourlyBackupUpgraded += Settings_HourlyBackupUpgraded;
            Disposed += (s, e) => Settings.HourlyBackupUpgraded -= Settings_HourlyBackupUpgraded;
        }

        /// <summary>
        /// Stays null until some radio button becomes checked. If the stored type matches none of
        /// load()'s cases, it keeps its previous value.
        /// </summary>
        System.String _currentScheduleType;

        private void Settings_HourlyBackupUpgraded(object sender, EventArgs e)
        {
            try
            {
                // The upgrade event can arrive on a worker thread; the handler re-enters itself on
                // the UI thread, and the worker leaves the controls alone.
                if (this.InvokeRequired)
                {
                    // Invoke blocks the worker until the UI-thread call returns. The inner catch
                    // keeps a UI-thread exception from coming back to the worker through Invoke.
                    this.Invoke(new MethodInvoker(() => { try { Settings_HourlyBackupUpgraded(sender, e); } catch { } }));
                    return;
                }
                hourlyUpgradeLink.Visible = false;
                hourlyRadioButton.Enabled = true;
            }
            catch (Exception) { }
        }

        void scheduleTypeChanged(object sender, EventArgs e)
        {
            var rb = (RadioButton)sender;
            if (rb.Checked == true)
            {
                _currentScheduleType = rb.Tag.ToString();
                foreach (RadioButton r in new RadioButton[] { hourlyRadioButton, dailyRadioButton, advancedRadioButton, manualRadioButton })
                {
                    if (!rb.Equals(r))
                    {
                        r.Checked = false;
                    }
                }
            }
            editScheduleLink.Enabled = rb.Equals(advancedRadioButton);
            // This also fires while load() sets Checked, which is why load() resets the flag at
            // its end.
            ChangesMade = true;
        }

        private void pausingGroupBox_Enter(object sender, EventArgs e)
        {
            // Reapplies every localized label when focus enters the pausing group.
            initText();
        }

        void initText()
        {
            backupScheduleGroupbox.Text = L._("Backup Schedule");
            hourlyRadioButton.Text = L._("Hourly");
            dailyRadioButton.Text = L._("Daily");
            advancedRadioButton.Text = L._("Advanced Schedule");
            manualRadioButton.Text = L._("Manual");
            hourlyUpgradeLink.Text = L._("Upgrade to hourly backup");
            editScheduleLink.Text = L._("Edit schedule...");
            startTimeGroupBox.Text = L._("Start Time");
            backupStartTimeLabel.Text = L._("Backup Start Time:");
            pausingGroupBox.Text = L._("Automatic Backup Pausing");
            autoPauseTimeSelector.checkBoxText = L._("Enable automatic backup pausing");
        }

        public bool ChangesMade { get; set; }

        public void load()
        {
            // A value matching no case leaves every radio button as it was.
            switch (Settings.cachedSettings.ScheduleType)
            {
                case "hourly":
                    hourlyRadioButton.Checked = true;
                    break;
                case "daily":
                    dailyRadioButton.Checked = true;
                    break;
                case "advanced":
                    advancedRadioButton.Checked = true;
                    break;
                case "manual":
                    manualRadioButton.Checked = true;
                    break;
            }
            hourlyUpgradeLink.Visible = !Settings.cachedSettings.HourlyBackup;
            hourlyRadioButton.Enabled = Settings.cachedSettings.HourlyBackup;
            var storedDate = TimeSpan.Zero;
            // The stored time is a UTC time of day. If parsing fails, the out value is zero, which
            // gives midnight UTC.
            TimeSpan.TryParse(Settings.GetSetting(Settings.SettingKey.backupStartTime).value, out storedDate);
            // The DateTime has Unspecified kind, and ToLocalTime treats that as UTC. For example,
            // a stored 14:30:00 shows as 16:30 in a UTC+2 zone.
            var convertedDate = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, storedDate.Hours, storedDate.Minutes, storedDate.Seconds).ToLocalTime();
            startTimePicker.Value = convertedDate;
            autoPauseTimeSelector.setFromStateString(Settings.cachedSettings.BackupAutoPauseSelection);

            // Setting the controls above raised change events, so the flag is cleared only after
            // all of them are set.
            ChangesMade = false;
        }

        public void save()
        {
            if (!ChangesMade)
                return;

            Settings.SetIfDiff(Settings.SettingKey.backupAutoPauseConfig, Settings.cachedSettings.BackupAutoPauseSelection, autoPauseTimeSelector.getStateString());
            // Reverses load()'s conversion: 16:30 local at UTC+2 becomes the string "14:30:00".
            // This is compared with the cached start time's string form.
            Settings.SetIfDiff(Settings.SettingKey.backupStartTime, Settings.cachedSettings.BackupStartTime.ToString(), startTimePicker.Value.ToUniversalTime().TimeOfDay.ToString());
            // If no radio button was ever checked, this passes null.
            Settings.SetIfDiff(Settings.SettingKey.ScheduleType, Settings.cachedSettings.ScheduleType, _currentScheduleType);

            ChangesMade = false;
        }

        public void discardChanges()
        {
            // Only clears the flag. The controls keep their edited values until the next load().
            ChangesMade = false;
        }

        private System.ComponentModel.IContainer components = null;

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
            this.fastTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pausingGroupBox = new System.Windows.Forms.GroupBox();
            this.autoPauseTimeSelector = new RalraRex.Scheduling.TimeRangeSelector();
            this.startTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.backupStartTimeLabel = new System.Windows.Forms.Label();
            this.backupScheduleGroupbox = new System.Windows.Forms.GroupBox();
            this.fastTableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.fastFlowLayoutPanel2 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.hourlyRadioButton = new System.Windows.Forms.RadioButton();
            this.hourlyUpgradeLink = new System.Windows.Forms.LinkLabel();
            this.manualRadioButton = new System.Windows.Forms.RadioButton();
            this.dailyRadioButton = new System.Windows.Forms.RadioButton();
            this.fastFlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.advancedRadioButton = new System.Windows.Forms.RadioButton();
            this.editScheduleLink = new System.Windows.Forms.LinkLabel();
            this.startTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.pausingGroupBox.SuspendLayout();
            this.startTimeGroupBox.SuspendLayout();
            this.fastTableLayoutPanel2.SuspendLayout();
            this.backupScheduleGroupbox.SuspendLayout();
            this.fastTableLayoutPanel4.SuspendLayout();
            this.fastFlowLayoutPanel2.SuspendLayout();
            this.fastFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 1;
            this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel1.Controls.Add(this.pausingGroupBox, 0, 2);
            this.fastTableLayoutPanel1.Controls.Add(this.startTimeGroupBox, 0, 1);
            this.fastTableLayoutPanel1.Controls.Add(this.backupScheduleGroupbox, 0, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.RowCount = 4;
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(303, 317);
            this.fastTableLayoutPanel1.TabIndex = 1;
            // 
            // pausingGroupBox
            // 
            this.pausingGroupBox.AutoSize = true;
            this.pausingGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pausingGroupBox.Controls.Add(this.autoPauseTimeSelector);
            this.pausingGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pausingGroupBox.Location = new System.Drawing.Point(3, 223);
            this.pausingGroupBox.Name = "pausingGroupBox";
            this.pausingGroupBox.Size = new System.Drawing.Size(297, 91);
            this.pausingGroupBox.TabIndex = 2;
            this.pausingGroupBox.TabStop = false;
            this.pausingGroupBox.Text = "Automatic Backup Pausing";
            this.pausingGroupBox.Enter += new System.EventHandler(this.pausingGroupBox_Enter);
            // 
            // autoPauseTimeSelector
            // 
            this.autoPauseTimeSelector.AutoSize = true;
            this.autoPauseTimeSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.autoPauseTimeSelector.checkBoxText = "Enable automatic backup pausing";
            this.autoPauseTimeSelector.isEnabled = false;
            this.autoPauseTimeSelector.Location = new System.Drawing.Point(13, 26);
            this.autoPauseTimeSelector.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.autoPauseTimeSelector.Name = "autoPauseTimeSelector";
            this.autoPauseTimeSelector.Size = new System.Drawing.Size(271, 46);
            this.autoPauseTimeSelector.TabIndex = 0;
            // 
            // startTimeGroupBox
            // 
            this.startTimeGroupBox.AutoSize = true;
            this.startTimeGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.startTimeGroupBox.Controls.Add(this.fastTableLayoutPanel2);
            this.startTimeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startTimeGroupBox.Location = new System.Drawing.Point(3, 146);
            this.startTimeGroupBox.Name = "startTimeGroupBox";
            this.startTimeGroupBox.Size = new System.Drawing.Size(297, 71);
            this.startTimeGroupBox.TabIndex = 1;
            this.startTimeGroupBox.TabStop = false;
            this.startTimeGroupBox.Text = "Start Time";
            // 
            // fastTableLayoutPanel2
            // 
            this.fastTableLayoutPanel2.AutoSize = true;
            this.fastTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel2.ColumnCount = 2;
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel2.Controls.Add(this.backupStartTimeLabel, 0, 0);
            this.fastTableLayoutPanel2.Controls.Add(this.startTimePicker, 1, 0);
            this.fastTableLayoutPanel2.Location = new System.Drawing.Point(13, 26);
            this.fastTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel2.Name = "fastTableLayoutPanel2";
            this.fastTableLayoutPanel2.RowCount = 1;
            this.fastTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel2.Size = new System.Drawing.Size(209, 26);
            this.fastTableLayoutPanel2.TabIndex = 0;
            // 
            // backupStartTimeLabel
            // 
            this.backupStartTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.backupStartTimeLabel.AutoSize = true;
            this.backupStartTimeLabel.Location = new System.Drawing.Point(3, 6);
            this.backupStartTimeLabel.Name = "backupStartTimeLabel";
            this.backupStartTimeLabel.Size = new System.Drawing.Size(98, 13);
            this.backupStartTimeLabel.TabIndex = 4;
            this.backupStartTimeLabel.Text = "Backup Start Time:";
            // 
            // backupScheduleGroupbox
            // 
            this.backupScheduleGroupbox.AutoSize = true;
            this.backupScheduleGroupbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.backupScheduleGroupbox.Controls.Add(this.fastTableLayoutPanel4);
            this.backupScheduleGroupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupScheduleGroupbox.Location = new System.Drawing.Point(3, 3);
            this.backupScheduleGroupbox.Name = "backupScheduleGroupbox";
            this.backupScheduleGroupbox.Size = new System.Drawing.Size(297, 137);
            this.backupScheduleGroupbox.TabIndex = 0;
            this.backupScheduleGroupbox.TabStop = false;
            this.backupScheduleGroupbox.Text = "Backup Schedule";
            // 
            // fastTableLayoutPanel4
            // 
            this.fastTableLayoutPanel4.AutoSize = true;
            this.fastTableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel4.ColumnCount = 2;
            this.fastTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fastTableLayoutPanel4.Controls.Add(this.fastFlowLayoutPanel2, 0, 0);
            this.fastTableLayoutPanel4.Controls.Add(this.manualRadioButton, 0, 3);
            this.fastTableLayoutPanel4.Controls.Add(this.dailyRadioButton, 0, 1);
            this.fastTableLayoutPanel4.Controls.Add(this.fastFlowLayoutPanel1, 0, 2);
            this.fastTableLayoutPanel4.Location = new System.Drawing.Point(13, 26);
            this.fastTableLayoutPanel4.Margin = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.fastTableLayoutPanel4.Name = "fastTableLayoutPanel4";
            this.fastTableLayoutPanel4.RowCount = 4;
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fastTableLayoutPanel4.Size = new System.Drawing.Size(216, 92);
            this.fastTableLayoutPanel4.TabIndex = 1;
            // 
            // fastFlowLayoutPanel2
            // 
            this.fastFlowLayoutPanel2.AutoSize = true;
            this.fastFlowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel4.SetColumnSpan(this.fastFlowLayoutPanel2, 2);
            this.fastFlowLayoutPanel2.Controls.Add(this.hourlyRadioButton);
            this.fastFlowLayoutPanel2.Controls.Add(this.hourlyUpgradeLink);
            this.fastFlowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.fastFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.fastFlowLayoutPanel2.Name = "fastFlowLayoutPanel2";
            this.fastFlowLayoutPanel2.Size = new System.Drawing.Size(197, 23);
            this.fastFlowLayoutPanel2.TabIndex = 9;
            // 
            // hourlyRadioButton
            // 
            this.hourlyRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hourlyRadioButton.AutoSize = true;
            this.hourlyRadioButton.Location = new System.Drawing.Point(3, 3);
            this.hourlyRadioButton.Name = "hourlyRadioButton";
            this.hourlyRadioButton.Size = new System.Drawing.Size(55, 17);
            this.hourlyRadioButton.TabIndex = 6;
            this.hourlyRadioButton.TabStop = true;
            this.hourlyRadioButton.Text = "Hourly";
            this.hourlyRadioButton.UseVisualStyleBackColor = true;
            // 
            // hourlyUpgradeLink
            // 
            this.hourlyUpgradeLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hourlyUpgradeLink.AutoSize = true;
            this.hourlyUpgradeLink.Location = new System.Drawing.Point(64, 5);
            this.hourlyUpgradeLink.Name = "hourlyUpgradeLink";
            this.hourlyUpgradeLink.Size = new System.Drawing.Size(130, 13);
            this.hourlyUpgradeLink.TabIndex = 8;
            this.hourlyUpgradeLink.TabStop = true;
            this.hourlyUpgradeLink.Text = "Upgrade to hourly backup";
            // 
            // manualRadioButton
            // 
            this.manualRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.manualRadioButton.AutoSize = true;
            this.fastTableLayoutPanel4.SetColumnSpan(this.manualRadioButton, 2);
            this.manualRadioButton.Location = new System.Drawing.Point(3, 72);
            this.manualRadioButton.Name = "manualRadioButton";
            this.manualRadioButton.Size = new System.Drawing.Size(60, 17);
            this.manualRadioButton.TabIndex = 10;
            this.manualRadioButton.TabStop = true;
            this.manualRadioButton.Text = "Manual";
            this.manualRadioButton.UseVisualStyleBackColor = true;
            // 
            // dailyRadioButton
            // 
            this.dailyRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dailyRadioButton.AutoSize = true;
            this.fastTableLayoutPanel4.SetColumnSpan(this.dailyRadioButton, 2);
            this.dailyRadioButton.Location = new System.Drawing.Point(3, 26);
            this.dailyRadioButton.Name = "dailyRadioButton";
            this.dailyRadioButton.Size = new System.Drawing.Size(48, 17);
            this.dailyRadioButton.TabIndex = 7;
            this.dailyRadioButton.TabStop = true;
            this.dailyRadioButton.Text = "Daily";
            this.dailyRadioButton.UseVisualStyleBackColor = true;
            // 
            // fastFlowLayoutPanel1
            // 
            this.fastFlowLayoutPanel1.AutoSize = true;
            this.fastFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel4.SetColumnSpan(this.fastFlowLayoutPanel1, 2);
            this.fastFlowLayoutPanel1.Controls.Add(this.advancedRadioButton);
            this.fastFlowLayoutPanel1.Controls.Add(this.editScheduleLink);
            this.fastFlowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.fastFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.fastFlowLayoutPanel1.Name = "fastFlowLayoutPanel1";
            this.fastFlowLayoutPanel1.Size = new System.Drawing.Size(216, 23);
            this.fastFlowLayoutPanel1.TabIndex = 2;
            // 
            // advancedRadioButton
            // 
            this.advancedRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.advancedRadioButton.AutoSize = true;
            this.advancedRadioButton.Location = new System.Drawing.Point(3, 3);
            this.advancedRadioButton.Name = "advancedRadioButton";
            this.advancedRadioButton.Size = new System.Drawing.Size(122, 17);
            this.advancedRadioButton.TabIndex = 9;
            this.advancedRadioButton.TabStop = true;
            this.advancedRadioButton.Text = "Advanced Schedule";
            this.advancedRadioButton.UseVisualStyleBackColor = true;
            // 
            // editScheduleLink
            // 
            this.editScheduleLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.editScheduleLink.AutoSize = true;
            this.editScheduleLink.Location = new System.Drawing.Point(131, 5);
            this.editScheduleLink.Name = "editScheduleLink";
            this.editScheduleLink.Size = new System.Drawing.Size(82, 13);
            this.editScheduleLink.TabIndex = 10;
            this.editScheduleLink.TabStop = true;
            this.editScheduleLink.Text = "Edit Schedule...";
            // 
            // startTimePicker
            // 
            this.startTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.startTimePicker.Location = new System.Drawing.Point(107, 3);
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.ShowUpDown = true;
            this.startTimePicker.Size = new System.Drawing.Size(99, 20);
            this.startTimePicker.TabIndex = 5;
            // 
            // SchedulingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.Name = "SchedulingPanel";
            this.Size = new System.Drawing.Size(303, 317);
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.pausingGroupBox.ResumeLayout(false);
            this.pausingGroupBox.PerformLayout();
            this.startTimeGroupBox.ResumeLayout(false);
            this.startTimeGroupBox.PerformLayout();
            this.fastTableLayoutPanel2.ResumeLayout(false);
            this.fastTableLayoutPanel2.PerformLayout();
            this.backupScheduleGroupbox.ResumeLayout(false);
            this.backupScheduleGroupbox.PerformLayout();
            this.fastTableLayoutPanel4.ResumeLayout(false);
            this.fastTableLayoutPanel4.PerformLayout();
            this.fastFlowLayoutPanel2.ResumeLayout(false);
            this.fastFlowLayoutPanel2.PerformLayout();
            this.fastFlowLayoutPanel1.ResumeLayout(false);
            this.fastFlowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel1;
        private System.Windows.Forms.GroupBox pausingGroupBox;
        private System.Windows.Forms.GroupBox startTimeGroupBox;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel2;
        private System.Windows.Forms.Label backupStartTimeLabel;
        private System.Windows.Forms.GroupBox backupScheduleGroupbox;
        private System.Windows.Forms.TableLayoutPanel fastTableLayoutPanel4;
        private System.Windows.Forms.RadioButton manualRadioButton;
        private System.Windows.Forms.RadioButton dailyRadioButton;
        private System.Windows.Forms.RadioButton hourlyRadioButton;
        private System.Windows.Forms.LinkLabel hourlyUpgradeLink;
        private System.Windows.Forms.RadioButton advancedRadioButton;
        private System.Windows.Forms.FlowLayoutPanel fastFlowLayoutPanel1;
        private System.Windows.Forms.LinkLabel editScheduleLink;
        private RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel fastFlowLayoutPanel2;
        private RalraRex.Scheduling.TimeRangeSelector autoPauseTimeSelector;
        private System.Windows.Forms.DateTimePicker startTimePicker;
    }
}
