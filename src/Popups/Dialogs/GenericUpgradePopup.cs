/*
 * Shows a popup with three heading labels, an optional side image and an action button, and can
 * paint a stamp image behind them. The main constructor builds the designer layout, fills in the
 * texts (title-casing them when the current language starts with "en"), hides the button when no
 * link is given, and resets the button caption to its translated default on each locale change
 * until the form is disposed. Every designer control, and the form itself, sends mouse clicks to
 * one handler, which opens the link if one is set and then closes the popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using GetText;

namespace RalraRex.Popups.Dialogs {
    public partial class GenericUpgradePopup : AbstractDialogPopup {
        private ContentAlignment backgroundStampAlignment = ContentAlignment.BottomCenter;
        private Image backgroundStamp;
        private string buttonLink;

        public GenericUpgradePopup (Image sideImage, string h1, string h2, string h3, string buttonText,
            string buttonLink, int imageRightPad = 0, Image backStamp = null,
            ContentAlignment backStampAlign = ContentAlignment.BottomCenter) {
            InitializeComponent ();
            // initText runs before the caption is assigned, so the buttonText argument below
            // replaces its value; a later locale change sets the translated default again.
            initText ();

            if (L.CurrentLanguage.StartsWith ("en", StringComparison.InvariantCultureIgnoreCase)) {
                // Represents English!
                h1 = StackCommon.ucWords (h1);
                h2 = StackCommon.ucWords (h2);
                h3 = StackCommon.ucWords (h3);
                buttonText = StackCommon.ucWords (buttonText);
            }

            h1Label.text = h1;
            h2Label.text = h2;
            h3Label.text = h3;
            button.text = buttonText;
            this.buttonLink = buttonLink;

            // With no link the button is hidden, but clicks on the labels, image or form still
            // reach button_MouseClick, which then only closes the popup.
            if (string.IsNullOrEmpty (buttonLink))
                button.Visible = false;

            if (sideImage != null) {
                rosetteBox.BackgroundImage = sideImage;
                rosetteBox.Width = sideImage.Width;
                // Places the image so its right edge meets the client area's right edge; for
                // example, a client width of 534 and a 142-pixel image give Left 392.
                rosetteBox.Left = ClientRectangle.Width - sideImage.Width;
            }

            // This replaces the designer margin of (6, 0, 0, 0) in every case, even when no side
            // image is given.
            rosetteBox.Margin = new Padding (0, 0, imageRightPad, 0);

            backgroundStamp = backStamp;
            backgroundStampAlignment = backStampAlign;

            button.buttonStyle = Brand.adConfig.upgradePopupButtonStyle;

            // The handler captures this popup, so removing it on Disposed stops a long-lived
            // LocaleChanged event from calling into a disposed form.
            EventHandler localeChanged = delegate { initText (); };
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
        }

        private void initText () {
            button.text = L._ ("Upgrade Today");
        }

        /// <summary>
        /// Only builds the designer layout, so the texts keep their designer defaults, and with no
        /// link a click only closes the popup.
        /// </summary>
        public GenericUpgradePopup () {
            InitializeComponent ();
        }

        public ButtonStyle buttonStyle {
            get { return this.button.buttonStyle; }
            set { this.button.buttonStyle = value; }
        }

        public int ButtonWidth {
            get { return this.button.Width; }
            set { this.button.Width = value; }
        }

        protected override void OnPaintBackground (PaintEventArgs e) {
            base.OnPaintBackground (e);

            if (backgroundStamp != null) {
                int x = 0, y = 0;
                // x and y start at 0, so TopLeft and any alignment not listed here draw at the
                // origin. For example, a 534x256 client area and a 100x60 stamp at BottomCenter
                // give x = 217 and y = 196.
                switch (backgroundStampAlignment) {
                    case ContentAlignment.MiddleCenter:
                        y = (ClientRectangle.Height - backgroundStamp.Height) / 2;
                        x = (ClientRectangle.Width - backgroundStamp.Width) / 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                        y = (ClientRectangle.Height - backgroundStamp.Height) / 2;

                        break;
                    case ContentAlignment.MiddleRight:
                        y = (ClientRectangle.Height - backgroundStamp.Height) / 2;
                        x = ClientRectangle.Width - backgroundStamp.Width;
                        break;
                    case ContentAlignment.BottomLeft:
                        y = ClientRectangle.Height - backgroundStamp.Height;
                        break;
                    case ContentAlignment.BottomRight:
                        y = ClientRectangle.Height - backgroundStamp.Height;
                        x = ClientRectangle.Width - backgroundStamp.Width;
                        break;
                    case ContentAlignment.TopCenter:
                        x = (ClientRectangle.Width - backgroundStamp.Width) / 2;
                        break;
                    case ContentAlignment.TopRight:
                        x = ClientRectangle.Width - backgroundStamp.Width;
                        break;
                    case ContentAlignment.BottomCenter:
                        y = ClientRectangle.Height - backgroundStamp.Height;
                        x = (ClientRectangle.Width - backgroundStamp.Width) / 2;
                        break;
                    default:
                        break;
                }

                e.Graphics.DrawImage (backgroundStamp, x, y);
            }
        }

        private void button_MouseClick (object sender, MouseEventArgs e) {
            // Only left clicks act; other mouse buttons are ignored.
            if (e.Button == MouseButtons.Left) {
                if (string.IsNullOrEmpty (buttonLink)) {
                    Close ();
                    return;
                }

                // The page is opened asynchronously, and the dialog is closed right away without
                // waiting for it.
                Website.LaunchWebsiteAsync (buttonLink);

                Close ();
            }
        }
    }
}
