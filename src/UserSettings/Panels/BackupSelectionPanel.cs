/*
 * Settings panel for choosing what to back up and the largest file size to include, built on the
 * designer layout. load copies cachedSettings into the radio buttons and slider, with _loading set
 * so the manual-selection dialog stays shut. The control handlers then set ChangesMade and
 * _currentSelectionMode, and save writes both settings back only when ChangesMade is true.
 * updateMaxSize ties the slider range and the upgrade note and link to the account's trial and
 * file-size-limit state. It runs on load, on each locale change and when the global settings raise
 * their upgrade events, and those subscriptions are removed on Disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.UserSettings.Panels;
namespace RalraRex.UserSettings.Panels
{
    public partial class BackupSelectionPanel : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Set by all three control handlers, including when load or updateMaxSize fire them; load,
        /// save and discardChanges reset it to false.
        /// </summary>
        public bool ChangesMade { get; set; }
        private bool _loading = false;
        /// <summary>
        /// Holds "auto" or "manual" once load has run; save writes it as BackupSelectionType.
        /// </summary>
        private string _currentSelectionMode = null;
        public BackupSelectionPanel()
        {
            InitializeComponent();
            initText();
            // Kept in a local so the same delegate instance can be removed again on Disposed.
            EventHandler localeChanged = (s, e) => initText();
            GetText.L.LocaleChanged += localeChanged;
            Disposed += (s, e) => GetText.L.LocaleChanged -= localeChanged;
            // The two radio buttons sit in different layout panels, so WinForms does not uncheck
            // one when the other is checked; each handler clears the other itself. When documents
            // becomes unchecked the mode becomes "manual".
            documentsRadioButton.CheckedChanged += delegate(object s, EventArgs e)
            {
                ChangesMade = true;
                _currentSelectionMode = documentsRadioButton.Checked ? "auto" : "manual";
                if (documentsRadioButton.Checked) manualRadioButton.Checked = false;             
            };
            manualRadioButton.CheckedChanged += delegate(object s, EventArgs e)
            {
                ChangesMade = true;
                editSelectionLink.Visible = manualRadioButton.Checked;
                if (manualRadioButton.Checked)
                {
                    documentsRadioButton.Checked = false;
                    // Checking manual opens the selection editor at once, except during load,
                    // where openBackupSelection returns early.
                    openBackupSelection();
                }
            };
            backupFileSizeSlider.ValueChanged += delegate(object s, EventArgs e)
            {
                ChangesMade = true;
                // Slider units are megabytes; the long literals keep the product from overflowing
                // int, e.g. 5120 * 1024 * 1024 = 5368709120, above int.MaxValue.
                backupFileSizeLabel.Text = RalraRex.Utilities.Converters.autoConvertBytes(backupFileSizeSlider.Value * 1024L * 1024L);
            };
            editSelectionLink.Click += new EventHandler(editSelectionLink_Click);

            fileSizeUpgradeLink.Click += new EventHandler(fileSizeUpgradeLink_Click);
            // The handlers check InvokeRequired, so these events can be raised from any thread.
            SharedStack.GlobalSettings.Settings.MaxFileSizeUpgraded += new EventHandler(Settings_MaxFileSizeUpgraded);
            Disposed += (s, e) => SharedStack.GlobalSettings.Settings.MaxFileSizeUpgraded -= Settings_MaxFileSizeUpgraded;
            SharedStack.GlobalSettings.Settings.UpgradedFromTrial += new EventHandler(Settings_UpgradedFromTrial);
            Disposed += (s, e) => SharedStack.GlobalSettings.Settings.UpgradedFromTrial -= Settings_UpgradedFromTrial;
        }

        void Settings_UpgradedFromTrial(object sender, EventArgs e)
        {
            try
            {
                // Re-enters itself on the UI thread through Invoke, so updateMaxSize only touches
                // controls from that thread; any exception in either pass is ignored.
                if (InvokeRequired)
                {
                    Invoke(((MethodInvoker)delegate()
                    {
                        Settings_UpgradedFromTrial(sender, e);
                    }));
                    return;
                }
                updateMaxSize();
            }
            catch (Exception) { }
        }

        void Settings_MaxFileSizeUpgraded(object sender, EventArgs e)
        {
            try
            {
                // Same marshalling as Settings_UpgradedFromTrial.
                if (InvokeRequired)
                {
                    Invoke(((MethodInvoker)delegate()
                    {
                        Settings_MaxFileSizeUpgraded(sender, e);
                    }));
                    return;
                }
                updateMaxSize();
            }
            catch (Exception) { }
        }

        void fileSizeUpgradeLink_Click(object sender, EventArgs e)
        {
            // Tag stays null until updateMaxSize reaches its non-trial, not-upgraded branch and
            // sets "maxfile5"; until then "upgrade" is sent.
            RalraRex.Website.LaunchWebsiteAsync(RalraRex.Brands.Brand.partnerId, fileSizeUpgradeLink.Tag == null ? "upgrade" : fileSizeUpgradeLink.Tag.ToString());
        }

        void editSelectionLink_Click(object sender, EventArgs e)
        {
            openBackupSelection();
        }

        private void openBackupSelection()
        {
            // load checks the manual radio button when the stored type is "manual"; this guard
            // keeps that from opening the dialog.
            if (_loading) return;
            using (BackupSelectionForm selform = new BackupSelectionForm())
                selform.ShowDialog(this);
        }

        /// <summary>
        /// Runs from the constructor and on each locale change; updateMaxSize is rerun so the note
        /// and link texts are translated again.
        /// </summary>
        private void initText()
        {
            selectionGroupbox.Text = GetText.L._("Backup Selection");
            backupSelectionLabel.Text = GetText.L._("Select the files and folders to backup");
            documentsRadioButton.Text = GetText.L._("Backup 'My Documents' Folder");
            manualRadioButton.Text = GetText.L._("Manual Selection");
            editSelectionLink.Text = GetText.L._("Edit Selection...");
            fileSizeGroupbox.Text = GetText.L._("File Size Limit");
            fileSizeDescriptionLabel.Text = GetText.L._("Set the maximum file size you would like to backup");
            backupFileSizeLabel.Text = RalraRex.Utilities.Converters.autoConvertBytes(backupFileSizeSlider.Value * 1024L * 1024L);
            updateMaxSize();
        }

        public void load()
        {
            // Set first so handlers fired by the checks below skip the dialog; the ChangesMade
            // they set is cleared at the end.
            _loading = true;
            _currentSelectionMode = SharedStack.GlobalSettings.Settings.cachedSettings.BackupSelectionType;
            switch (SharedStack.GlobalSettings.Settings.cachedSettings.BackupSelectionType)
            {
                case "manual":
                    manualRadioButton.Checked = true;
                    break;
                case "auto":
                    documentsRadioButton.Checked = true;
                    break;
                // A missing or unknown type is shown and kept as "auto".
                default:
                    documentsRadioButton.Checked = true;
                    _currentSelectionMode = "auto";
                    break;
            }
            if (SharedStack.GlobalSettings.Settings.cachedSettings.BackupUserMaxFileSize <= 0)
            {
                // A stored limit of zero or less is replaced by "5" in the settings store.
                SharedStack.GlobalSettings.Settings.SetValue(SharedStack.GlobalSettings.Settings.SettingKey.BackupUserMaxFileSize, "5");
            }
            try
            {
                // A stored limit above the slider's Maximum (the account limit) shows as that
                // Maximum, as updateMaxSize clamps it.
                backupFileSizeSlider.Value = (int)Math.Min(backupFileSizeSlider.Maximum, SharedStack.GlobalSettings.Settings.cachedSettings.BackupUserMaxFileSize);
            }
            catch (Exception) { }
            updateMaxSize();
            // CheckedChanged only fires on a change, so when the stored type matches the current
            // check the handlers never set this visibility.
            editSelectionLink.Visible = manualRadioButton.Checked;
            ChangesMade = false;
            _loading = false;
        }

        private void updateMaxSize()
        {           
            // Trial accounts get a disabled slider and an "Upgrade..." link; non-trial accounts
            // without the upgrade get an offer to raise the limit to FileSizeLimitUpgradeableTo;
            // upgraded accounts see neither note nor link.
            backupFileSizeSlider.Enabled = !SharedStack.GlobalSettings.Settings.isTrial;
            if (SharedStack.GlobalSettings.Settings.isTrial)
            {
                fileSizeNoteLabel.Text = GetText.L._("Note: as a free user your maximum filesize limit is {0}", "5MB");
                fileSizeUpgradeLink.Text = GetText.L._("Upgrade...");
            }
            else if (!SharedStack.GlobalSettings.Settings.cachedSettings.HasMaxFileSizeUpgrade)
            {
                fileSizeNoteLabel.Visible = false;
                fileSizeUpgradeLink.Text = GetText.L._("Increase my file size limit to {0}", RalraRex.Utilities.Converters.autoConvertBytes(SharedStack.GlobalSettings.Settings.cachedSettings.FileSizeLimitUpgradeableTo));
                fileSizeUpgradeLink.Tag = "maxfile5";
            }
            else
            {
                fileSizeNoteLabel.Visible = false;
                fileSizeUpgradeLink.Visible = false;
            }

            maxFileSizeLabel.Text = RalraRex.Utilities.Converters.autoConvertBytes(SharedStack.GlobalSettings.Settings.cachedSettings.FileSizeLimit);            
            // FileSizeLimit is in bytes and divides down to megabytes, e.g. 2147483648 becomes
            // 2048; any result of 5 or less becomes 5.
            int maxSize = (int)(SharedStack.GlobalSettings.Settings.cachedSettings.FileSizeLimit / 1024 / 1024);            
            if (maxSize <= 5) maxSize = 5;
            // Value is lowered before Maximum so it stays inside the range; this fires
            // ValueChanged, so a clamp outside load marks the panel changed and save stores the
            // clamped size.
            if (backupFileSizeSlider.Value > maxSize)
                backupFileSizeSlider.Value = maxSize;
            backupFileSizeSlider.Maximum = maxSize;
        }

        public void save()
        {
            if (!ChangesMade) return;
            // Only a switch into "auto" from another type marks My Documents and Desktop as
            // checked in the file-browser state and hands it to StatePersistence; switching to
            // manual leaves that state alone.
            if (SharedStack.GlobalSettings.Settings.cachedSettings.BackupSelectionType != _currentSelectionMode && _currentSelectionMode == "auto")
            {
                using (RalraRex.Models.FileBrowserStatePersistence fb = new RalraRex.Models.FileBrowserStatePersistence())
                {
                    fb.setDirCheckState(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), true);
                    fb.setDirCheckState(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), true);
                    RalraRex.DatabaseV2.StatePersistence.setStatePersistenceAsync(fb);
                }
            }
            SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.BackupSelectionType,
                SharedStack.GlobalSettings.Settings.cachedSettings.BackupSelectionType,
                _currentSelectionMode);
            // Saved as a megabyte count string, the same form as the "5" load writes for a missing
            // limit.
            SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.BackupUserMaxFileSize,
                SharedStack.GlobalSettings.Settings.cachedSettings.BackupUserMaxFileSize.ToString(),
                backupFileSizeSlider.Value.ToString());
            ChangesMade = false;
        }

        public void discardChanges()
        {
            // Only clears the flag; the controls keep their edited values until load runs again.
            ChangesMade = false;
        }
    }
}
