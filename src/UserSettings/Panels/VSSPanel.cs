/*
 * Keeps a settings panel that switches Volume Shadow Copy on or off and lists local drives to
 * check for it. load reads the switch and the drive list from the settings, and clears
 * ChangesMade; the checkbox and drive-list events set the flag again. save writes the switch and
 * then the checked drive names, joined with "|", only while the flag is set, clearing it when both
 * writes finish. The drive list is enabled only while the checkbox is checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using EvveLio.DataTransfer;
using SharedStack.GlobalSettings;
using SharedStack.LanguageLocalisation;
using GetText;
using RalraRex.Brands;

namespace RalraRex.UserSettings.Panels
{
    public partial class VSSPanel : UserControl, ISettingsPanel
    {
        public bool ChangesMade
        {
            get;
            set;
        }

        public VSSPanel()
        {
            InitializeComponent();

            initText();

            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;

            
                // Drives can be picked only while VSS is switched on, so the list follows the
                // checkbox on every change.
                this.enableVSSCheckBox.CheckedChanged += (s, e) =>
                {
                    this.ChangesMade = true;

                    this.vssDriveListBox.Enabled = this.enableVSSCheckBox.Checked;
                };

                // ItemCheck fires before the item's state changes, but this handler only raises
                // the flag, so that timing does not matter here.
                this.vssDriveListBox.ItemCheck += (s, e) =>
                {
                    this.ChangesMade = true;
                };
           
        }

        private void initText()
        {
            this.vssGroupbox.Text = L._("Volume Shadow Copy");

            this.descriptionLabel.Text = L._("{0} can utilise the Volume Shadow Copy service to backup files that are locked or in-use. This may decrease the speed of your backups and can increase memory usage", Brand.appName);

            this.enableVSSCheckBox.Text = L._("Enable VSS for the following devices");
        }

        public void load()
        {

            this.enableVSSCheckBox.Checked = Settings.cachedSettings.EnableVSS;
            this.vssDriveListBox.Enabled = this.enableVSSCheckBox.Checked;

            // Each local drive whose name appears in disabled is added to the list already
            // checked.
            List<string> disabled = Settings.EnabledVSSDrives;

            foreach (DriveInfo d in FileManager.getLocalDrives())
            {
                this.vssDriveListBox.Items.Add(d.Name, disabled.Contains(d.Name));
            }
            

            // The Checked assignment above raises CheckedChanged and sets the flag, so it is reset
            // only after loading ends.
            this.ChangesMade = false;
        }

        public void save()
        {
            if (!this.ChangesMade)
            {
                return;
            }


            // Written before the drive list is built, so the switch is saved even if building the
            // list throws.
            Settings.SetIfDiff(Settings.SettingKey.ENABLE_VSS, Settings.cachedSettings.EnableVSS.ToString(), this.enableVSSCheckBox.Checked.ToString());
            
            try
            {
                // Each checked name is followed by "|", so checked drives C:\ and D:\ give
                // "C:\|D:\|".
                StringBuilder checkedDrives = new StringBuilder();

                for (int i = 0; i < this.vssDriveListBox.Items.Count; i++)
                {
                    // An exception on one item skips just that item, and the loop goes on with the
                    // rest.
                    try
                    {
                        if (this.vssDriveListBox.GetItemChecked(i))
                        {
                            checkedDrives.Append(this.vssDriveListBox.Items[i] + "|");
                        }
                    }
                    catch (Exception e)
                    {
                        
                    }
                }

                 // The new string is passed alongside the cached string it is compared with.
                 Settings.SetIfDiff(Settings.SettingKey.ENABLED_VSS_ON_DRIVES, Settings.cachedSettings.EnabledVSSDrives, checkedDrives.ToString());

            }
            catch (Exception ex)
            {
                // ChangesMade stays set, so the dialog's close asks about the unsaved changes.
                RalraRex.Utilities.Logger.logException(ex, RalraRex.Utilities.Logger.LogFile.Errors);
                return;
            }

           

            // Reached only when both writes finish without an exception.
            this.ChangesMade = false;
        }

        public void discardChanges()
        {
            // Only the flag is cleared; the checkbox and drive list keep their edited state until
            // load runs again.
            this.ChangesMade = false;
        }

    }
}
