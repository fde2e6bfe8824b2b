using System;
using System.Drawing;
using System.Windows.Forms;
using GetText;
using RalraRex.Brands;
using RalraRex.Properties;
using Settings = SharedStack.GlobalSettings.Settings;

namespace RalraRex.Popups.Dialogs
{
    /// <summary>
    /// Tells a trial user how many days of the trial are left, as a text and as a row of day
    /// blocks (a filled block for each day left), lists what upgrading gives, and offers an
    /// upgrade button to the brand site.
    /// </summary>
    public partial class DaysRemainingPopup : AbstractDialogPopup
    {
        /// <summary>
        /// The number of day blocks in the row; more days left than this fill the whole row.
        /// </summary>
        private const int dayBlocks = 14;

        private int daysLeft;

        public DaysRemainingPopup()
        {
            InitializeComponent();
            daysLeft = Settings.cachedSettings.TrialDaysLeft;
            // The designer's green stays when the brand sets no upgrade button style.
            if( Brand.adConfig.upgradePopupButtonStyle != null )
                upgradeButton.buttonStyle = Brand.adConfig.upgradePopupButtonStyle;
            initText();
            EventHandler onLocale = ( s, e ) => initText();
            L.LocaleChanged += onLocale;
            Disposed += ( s, e ) => L.LocaleChanged -= onLocale;
        }

        private void initText()
        {
            Text = Brand.appName;
            daysLabel.text = daysLeft > 0
                ? L._p( "You have {0} day left of your free trial", "You have {0} days left of your free trial", daysLeft, daysLeft )
                : L._( "Your free trial has ended" );
            upgradeButton.text = L._( "Upgrade Today" );
        }

        private void blocksBox_Paint( object sender, PaintEventArgs e )
        {
            Image empty = Resources.trialProgressBlock, fill = Resources.trialProgressBlockFill;
            int gap = 4, x = ( blocksBox.Width - dayBlocks * ( empty.Width + gap ) + gap ) / 2;
            for( int i = 0; i < dayBlocks; i++, x += empty.Width + gap )
            {
                e.Graphics.DrawImage( i < daysLeft ? fill : empty, x, ( blocksBox.Height - empty.Height ) / 2, empty.Width, empty.Height );
            }
        }

        private void upgradeButton_MouseClick( object sender, MouseEventArgs e )
        {
            if( e.Button != MouseButtons.Left )
                return;
            Website.LaunchWebsiteAsync( Website.LoginToUrl( Brand.partnerId, "upgrade" ) );
            Close();
        }
    }
}
