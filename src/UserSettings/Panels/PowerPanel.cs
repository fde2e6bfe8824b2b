/*
 * Settings panel for three backup options: pausing on battery, backing up only while the screen
 * saver runs, and a trackbar for how heavily backups use system resources. The constructor
 * localizes the labels and marks the panel dirty whenever any of the three controls changes. load
 * copies the cached settings into the controls, save writes back only when something changed, and
 * discardChanges just clears the dirty flag.
 */
using System;
using System.Windows.Forms;
using SharedStack.GlobalSettings;
using SharedStack.Utilities;
using SharedStack.Controls;

namespace RalraRex.UserSettings.Panels
{
    public partial class PowerPanel : UserControl, ISettingsPanel
    {
        public bool ChangesMade { get; set; }
        public PowerPanel()
        {
            InitializeComponent();
            initText();
            // The handler is kept in a variable so the same delegate can be removed from the
            // locale event when the panel is disposed; otherwise the event would keep this panel
            // alive and refresh disposed controls.
            EventHandler localeChanged = (s, e) => initText();
            GetText.L.LocaleChanged += localeChanged;
            Disposed += (s, e) => GetText.L.LocaleChanged -= localeChanged;

            powerSaveCheckBox.CheckedChanged += (s, e) => { ChangesMade = true; };
            idleBackupCheckBox.CheckedChanged += (s, e) => { ChangesMade = true; };
            systemResourcesTrackBar.ValueChanged += (s, e) => { ChangesMade = true; };
        }

        private void initText()
        {
            powerSavingGroupbox.Text = GetText.L._("Power && CPU");
            powerSaveCheckBox.Text = GetText.L._("Automatically pause running backups when running on battery to conserve power");
            idleBackupGroupbox.Text = GetText.L._("Idle Backups");
            idleBackupCheckBox.Text = GetText.L._("Only run backups when my screen saver is active");
            systemResourcesGroupbox.Text = GetText.L._("System Resources");
            resourcesDescriptionLabel.Text = GetText.L._("Choose how {0} should utilise your system resources", Brands.Brand.appName);
            heavyLabel.Text = GetText.L._("Heavy") + Environment.NewLine + GetText.L._("(Faster Backups)");
            lighterLabel.Text = GetText.L._("Light") + Environment.NewLine + GetText.L._("(Slower Backups)");
        }

        public void load()
        {
            powerSaveCheckBox.Checked = Settings.cachedSettings.PauseBackupOnBattery;
            idleBackupCheckBox.Checked = Settings.cachedSettings.OnlyBackupWhenScreenSaverActive;
            // Assigning a TrackBar Value outside Minimum..Maximum throws, so a stored value such
            // as 0 is first reset to Maximum, the rightmost "Light" end.
            if (Settings.cachedSettings.PerformanceSelector > systemResourcesTrackBar.Maximum || Settings.cachedSettings.PerformanceSelector < 1)
            {
                Settings.SetValue(Settings.SettingKey.PerformanceSelector, systemResourcesTrackBar.Maximum.ToString());
            }
            systemResourcesTrackBar.Value = Settings.cachedSettings.PerformanceSelector;
            // Setting the controls above fires their change handlers and sets ChangesMade, so it
            // is cleared last.
            ChangesMade = false;
        }

        public void save()
        {
            if (ChangesMade == false) return;

            // SetIfDiff gets the cached value and the control value as strings, with booleans
            // written as "True" or "False".
            Settings.SetIfDiff(Settings.SettingKey.PerformanceSelector,
                Settings.cachedSettings.PerformanceSelector.ToString(),
                systemResourcesTrackBar.Value.ToString());

            Settings.SetIfDiff(Settings.SettingKey.OnlyBackupWhenScreenSaverActive,
                Settings.cachedSettings.OnlyBackupWhenScreenSaverActive.ToString(),
                idleBackupCheckBox.Checked.ToString());

            Settings.SetIfDiff(Settings.SettingKey.PauseBackupOnBattery,
                Settings.cachedSettings.PauseBackupOnBattery.ToString(),
                powerSaveCheckBox.Checked.ToString());

            ChangesMade = false;
        }

        public void discardChanges()
        {
            ChangesMade = false;
        }

    }
}
