/*
 * Panel that lists four upgrade benefits beside tick icons under a heading, and re-translates
 * every label through L._ at construction and on each locale change.
 */
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using RalraRex.Controls.SkinV2.Extended;
using GetText;
using RalraRex.Controls;

namespace RalraRex.Popups.Dialogs.DaysRemaining
{
	public partial class DaysRemainingInnerPanel : RalraRex.Controls.SkinV2.Panel
    {
		public DaysRemainingInnerPanel()
        {
            InitializeComponent();
            initText();

            // A local delegate lets the same handler be removed on Dispose, so the static locale
            // event stops referencing this panel.
            System.EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
		}

        private void initText()
        {
            shadowLabel1.text = GetText.L._("Upgrade today to receive...");

            shadowLabel2.Text = GetText.L._("Unlimited Online Backup");
            shadowLabel3.Text = GetText.L._("Access Files Anywhere");
            shadowLabel5.Text = GetText.L._("100% Automated Backup");
            shadowLabel4.Text = GetText.L._("Sync Multiple Computers");

        }
    }
}
