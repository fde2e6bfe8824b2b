/*
 * Keeps a settings panel whose two radio buttons choose HTTPS or HTTP for connections. load fills
 * the buttons from the cached settings and clears ChangesMade; either button's CheckedChanged sets
 * the flag again; save writes the HTTPS choice only while the flag is set, then clears it. Its
 * control texts are refilled from initText at construction and on each locale change.
 */
using System;
using System.Windows.Forms;

using SharedStack.GlobalSettings;
using SharedStack.LanguageLocalisation;
using GetText;
using RalraRex.Brands;

namespace RalraRex.UserSettings.Panels
{
    public partial class SecurityPanel : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Cleared by load, save and discardChanges, so save writes nothing until the user changes
        /// a button.
        /// </summary>
        public bool ChangesMade
        {
            get;
            set;
        }

        public SecurityPanel()
        {
            InitializeComponent();

            initText();

            // The handler is held in a local so the same delegate can be removed from
            // LocaleChanged when the panel is disposed.
            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;


                // Checking one button unchecks the other, so both raise CheckedChanged, and either
                // one alone marks the change.
                this.httpRadioButton.CheckedChanged += (s, e) =>
                    {
                        this.ChangesMade = true;
                    };

                this.httpsRadioButton.CheckedChanged += (s, e) =>
                    {
                        this.ChangesMade = true;
                    };

            
        }

        private void initText()
        {
            this.securityGroupbox.Text = L._("Connection Security");

            this.httpsRadioButton.Text = L._("Use HTTPS");
            this.httpRadioButton.Text = L._("Use HTTP");

            this.noteLabel.Text = L._("Note: All file data will be transmitted using secure HTTPS regardless of the above selection");
          
        }

        public void load()
        {
            this.httpsRadioButton.Checked = Settings.cachedSettings.UseHTTPS;
            // Set as the inverse so exactly one of the two buttons ends up checked.
            this.httpRadioButton.Checked = !this.httpsRadioButton.Checked;

            // The Checked assignments above raise CheckedChanged and set the flag, so it must be
            // cleared after them.
            this.ChangesMade = false;
        }

        public void save()
        {
            if (!this.ChangesMade)
            {
                return;
            }
            
            // bool.ToString gives "True" or "False", the string form passed alongside the cached
            // value.
            Settings.SetIfDiff(Settings.SettingKey.USE_HTTPS, Settings.cachedSettings.UseHTTPS.ToString(), this.httpsRadioButton.Checked.ToString());
         
            this.ChangesMade = false;
        }

        public void discardChanges()
        {
            // Only the flag is cleared; the buttons keep their edited state until load runs again.
            this.ChangesMade = false;
        }

    }
}
