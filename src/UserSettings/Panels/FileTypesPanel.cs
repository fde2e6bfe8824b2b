/*
 * Edits the comma-separated list of excluded file extensions held in the cached global settings,
 * and shows a link to enable video backup while that setting is off. load() fills the text box and
 * the link state, text edits set ChangesMade, and save() writes the text back through SetIfDiff
 * after stripping spaces and dots. The panel also follows locale changes and the settings'
 * AutoVideoUpgraded event, and drops both subscriptions when disposed.
 */
using GetText;
using System;
using System.Windows.Forms;

namespace RalraRex.UserSettings.Panels
{
    public partial class FileTypesPanel : UserControl, ISettingsPanel
    {
        public bool ChangesMade { get; set; }

        public FileTypesPanel()
        {
            InitializeComponent();

            initText();
            // Height is measured once, from the translated text at the label's current size.
            this.descriptionLabel.Height = System.Windows.Forms.TextRenderer.MeasureText(this.descriptionLabel.Text, this.descriptionLabel.Font, this.descriptionLabel.Size).Height;

            // Each layout pass of the panel forces the outer table to lay out again.
            this.Layout += delegate(object s, LayoutEventArgs e)
            {
                this.fastTableLayoutPanel1.PerformLayout();
            };

            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;

            // Any edit marks changes, including the assignment in load(), which therefore clears
            // the flag afterwards.
            this.fileExtensionsTextBox.TextChanged += delegate { this.ChangesMade = true; };
            SharedStack.GlobalSettings.Settings.AutoVideoUpgraded += new EventHandler(Settings_AutoVideoUpgraded);
            // Removed on Disposed so the settings event no longer calls into a disposed panel.
            Disposed += (s, e) => SharedStack.GlobalSettings.Settings.AutoVideoUpgraded -= Settings_AutoVideoUpgraded;
        }

        void Settings_AutoVideoUpgraded(object sender, EventArgs e)
        {
            this.videoBackupUpgradeLink.Visible = !SharedStack.GlobalSettings.Settings.cachedSettings.AutoVideoBackup;
        }

        private void initText()
        {
            this.fileTypesGroupbox.Text = L._("Excluded File Types");
            this.descriptionLabel.Text = L._("The file extensions listed below are set to not automatically back up. You can add to this list separating with a comma or remove file types you wish to automatically back up.");
            this.videoBackupUpgradeLink.Text = L._("Enable automatic backup of video files");
        }

        public void load()
        {
            this.videoBackupUpgradeLink.Visible = !SharedStack.GlobalSettings.Settings.cachedSettings.AutoVideoBackup;
            fileExtensionsTextBox.Text = SharedStack.GlobalSettings.Settings.cachedSettings.UserFileExclusions;
            this.ChangesMade = false;
        }

        public void save()
        {
            if (this.ChangesMade == false)
            {
                return;
            }

            // Spaces and dots are removed before comparing, e.g. ".mp4, .avi" becomes "mp4,avi";
            // the cached value is the comparison base.
            SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.UserFileExclusions, SharedStack.GlobalSettings.Settings.cachedSettings.UserFileExclusions, fileExtensionsTextBox.Text.Replace(" ", "").Replace(".", ""));
            this.ChangesMade = false;
        }

        public void discardChanges()
        {
            // Only clears the flag; the edited text stays in the box until the next load().
            this.ChangesMade = false;
        }

        private void videoBackupUpgradeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Website.LaunchWebsiteAsync(RalraRex.Brands.Brand.partnerId, "upgrade&reason=video");
        }
    }
}
