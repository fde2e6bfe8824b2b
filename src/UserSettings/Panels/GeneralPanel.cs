/*
 * A settings panel that loads language, computer name and type, and backup-report preferences from
 * the cached global settings, tracks user edits, and writes them back. The constructor wires three
 * things: translated text that refreshes on locale changes, change detection on the editable
 * controls, and the update button's enabled state. Each handler is removed again on Disposed. A
 * language pick is applied at once through GetText.L.setLanguage. save persists it and
 * discardChanges reverts it, and save pushes device settings to the site only when the name or
 * type actually differed.
 */
using System;
using System.Windows.Forms;
using SharedStack.Controls;
using RalraRex.Brands;
using RalraRex.ManualUpdates;

namespace RalraRex.UserSettings.Panels
{
    public partial class GeneralPanel : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Set when the user picks a language; tells save to persist the locale and discardChanges
        /// to revert it.
        /// </summary>
        private bool _localeChanged;
        private string _initialLocale;

        public bool ChangesMade { get; set; }

        public GeneralPanel()
        {
            // Captured before any selection, so discardChanges can restore the language that was
            // active when the panel was created; save moves it to the language saved.
            _initialLocale = GetText.L.CurrentLanguage;

            InitializeComponent();

            initText();
            // Held in a local so the same delegate instance can be unsubscribed on Disposed; an
            // inline lambda could not be removed.
            EventHandler localeChanged = (s, e) => initText();
            GetText.L.LocaleChanged += localeChanged;
            Disposed += (s, e) => GetText.L.LocaleChanged -= localeChanged;

            // Forces the nested auto-sized panels to re-measure whenever this panel lays out, for
            // example after translated text changes widths.
            Layout += (s, e) =>
            {
                fastFlowLayoutPanel1.PerformLayout();
                fastTableLayoutPanel2.PerformLayout();
            };

            // detect changes
            computerTypeComboBox.SelectedValueChanged += (s, e) =>
            {
                // These handlers also fire while load assigns values, which is why load clears
                // ChangesMade at its end.
                ChangesMade = true;
            };

            computerNameTextBox.TextChanged += (s, e) =>
            {
                ChangesMade = true;
            };

            showBackupReportCheckbox.CheckedChanged += (s, e) =>
            {
                ChangesMade = true;
            };

            // manual updates
            EventHandler updateFinished = (s, e) =>
            {
                updateButton.Enabled = true;
            };
            ManualUpdater.UpdateFinished += updateFinished;
            Disposed += (s, e) => ManualUpdater.UpdateFinished -= updateFinished;

            // Covers an update check already running when the panel is created, so the button
            // stays disabled until UpdateFinished fires.
            if (ManualUpdater.IsUpdating) updateButton.Enabled = false;
        }

        private void initText()
        {
            localeGroupbox.Text = GetText.L._("Language");
            
            versionGroupBox.Text = GetText.L._("Software Version");
            updateButton.Text = GetText.L._("Check for updates");
            versionLabel.Text = GetText.L._("Version {0}", AppInfo.displayVersion);
            
            computerNameGroupBox.Text = GetText.L._("Computer Name");
            computerNameLabel.Text = GetText.L._("Computer Name:");
            computerTypeLabel.Text = GetText.L._("Computer Type:");

            backupReportsGroupBox.Text = GetText.L._("Backup Reports");
            showBackupReportCheckbox.Text = GetText.L._("Show the backup complete report after each backup");

        }

        public void load()
        {
            computerNameTextBox.Text = SharedStack.GlobalSettings.Settings.cachedSettings.DeviceName;
            showBackupReportCheckbox.Checked = SharedStack.GlobalSettings.Settings.cachedSettings.UserShowBackupReport;
            // Hidden if either the brand config or the cached settings disallows the popup;
            // nothing here shows it again.
            if (!Brand.adConfig.enableBackupCompleteReportPopup || !SharedStack.GlobalSettings.Settings.cachedSettings.AllowBackupCompleteReport)
            {
                backupReportsGroupBox.Visible = false;
            }

            // The initial selection is set before subscribing, so it is not handled as a user
            // change.
            languageSelector.setLocale(GetText.L.CurrentLanguage);
            languageSelector.SelectedItemChanged += languageSelector_SelectedItemChanged;

            // Defaults to Other; the loop compares lowercased strings, so a cached "laptop"
            // selects "Laptop", and an unmatched value keeps Other.
            computerTypeComboBox.SelectedItem = "Other";
            foreach (String ComputerType in computerTypeComboBox.Items)
            {
                // If computer type from site is found in our list of computer types, select it.
                // Only use the selected item from our list.
                if (ComputerType.ToString().ToLower() == SharedStack.GlobalSettings.Settings.cachedSettings.ComputerType.ToString().ToLower())
                {
                    computerTypeComboBox.SelectedItem = ComputerType;
                }
            }

            // Clears the flag set by the assignments above, so only real edits count.
            ChangesMade = false;
        }

        private void languageSelector_SelectedItemChanged(object sender, EventArgs e)
        {
            // Applied immediately, so LocaleChanged fires and initText retranslates this panel
            // before anything is saved.
            GetText.L.setLanguage(languageSelector.SelectedItem.IetfLanguageTag);
            _localeChanged = true;
            ChangesMade = true;
        }

        public void save()
        {
            // Nothing is written unless a tracked control changed.
            if (!ChangesMade) return;

            if (_localeChanged)
            {
                SharedStack.GlobalSettings.Settings.SetValue(SharedStack.GlobalSettings.Settings.SettingKey.winimo_ui_locale, languageSelector.SelectedItem.IetfLanguageTag);
                // Later discards revert to the saved language, not the one from construction.
                _initialLocale = languageSelector.SelectedItem.IetfLanguageTag;
                _localeChanged = false;
            }

            bool settingsChanged = false;
            settingsChanged = SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.winimo_deviceName, SharedStack.GlobalSettings.Settings.cachedSettings.DeviceName, computerNameTextBox.Text);

            if (computerTypeComboBox.SelectedIndex > -1)
            {
                settingsChanged |= SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.device_type, SharedStack.GlobalSettings.Settings.cachedSettings.ComputerType.ToString(), computerTypeComboBox.Items[computerTypeComboBox.SelectedIndex].ToString());
            }

            // The result is not folded into settingsChanged, so changing only this flag never
            // triggers the site sync below.
            SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.winimo_userShowBackupReport, SharedStack.GlobalSettings.Settings.cachedSettings.UserShowBackupReport.ToString(), showBackupReportCheckbox.Checked.ToString());

            if (settingsChanged)
            {
                SharedStack.GlobalSettings.Settings.sendDeviceSettingsToSiteAsync();
            }


            ChangesMade = false;
        }

        public void discardChanges()
        {
            if (_localeChanged)
            {
                // Undoes the live language switch made by the selector.
                GetText.L.setLanguage(_initialLocale);
            }
            
            ChangesMade = false;
        }

        private void updateButton_Click(object sender, System.EventArgs e)
        {
            // Stays disabled until ManualUpdater raises UpdateFinished, preventing overlapping
            // checks.
            updateButton.Enabled = false;
            ManualUpdater.checkForUpdatesAsync();
        }


    }
}
