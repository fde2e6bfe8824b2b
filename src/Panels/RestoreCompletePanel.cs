/*
 * Shows a finished restore with its file count and size, and keeps that text in the current
 * language. The constructor fills the text, applies the brand button style, and re-runs initText
 * whenever the locale changes. setStats stores the totals and redraws the stats line, moving onto
 * the UI thread first if needed.
 */
using System;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using GetText;

namespace RalraRex.Panels
{
    public partial class RestoreCompletePanel : RalraRex.Controls.SkinV2.Panel
    {
        /// <summary>
        /// {0:N0} adds group separators, so 1234 files shows as 1,234 in English cultures.
        /// </summary>
        GetText.MP statsMessage = L._m("Restored {0:N0} file ({1})", "Restored {0:N0} files ({1})");

        /// <summary>
        /// These totals are kept so that initText can rebuild the stats line after a language
        /// change.
        /// </summary>
        long bytesComplete;
        long filesComplete;

        public RestoreCompletePanel()
        {
            InitializeComponent();
            initText();

            okButton.buttonStyle = Brand.appButtonStyle;
            // Laying out the children on every panel layout lets new text lengths resize and
            // re-centre.
            this.Layout += (s,e) =>
            {
                this.completeLabel.PerformLayout();
                this.statsLabel.PerformLayout();
                this.fastTableLayoutPanel1.PerformLayout();
                this.fastTableLayoutPanel2.PerformLayout();
            };

            //lets redo the text in the right language if the user changes languages
            EventHandler localeChanged = (s, e) =>
            {
                initText();
                this.PerformLayout();
            };
            L.LocaleChanged += localeChanged;
            // Removing the handler on disposal stops locale changes from reaching a disposed
            // panel.
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
        }

        void initText()
        {
            completeLabel.text = L._("Your Restore is Complete");
            statsLabel.text = L._p(statsMessage, filesComplete, filesComplete, Utilities.Converters.autoConvertBytes(bytesComplete));
        }

        public void setStats(RestoreProgress progress)
        {
            this.filesComplete = progress.filesComplete;
            this.bytesComplete = progress.bytesComplete;

            // The fields are already set, so the call on the UI thread only repeats them. Any
            // exception from Invoke is ignored, and the label keeps its old text.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke((MethodInvoker)delegate() { setStats(progress); });
                }
                catch (Exception) {}
                return;
            }
           
            statsLabel.text = L._p(statsMessage, filesComplete, filesComplete, Utilities.Converters.autoConvertBytes(bytesComplete));
        }
    }
}
