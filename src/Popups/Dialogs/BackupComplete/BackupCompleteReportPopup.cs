/*
 * Shows one backup-complete report window at a time, passes the report dictionary through to the
 * details panel, paints a branded gradient top bar, and keeps its translated text in step with
 * locale changes. ShowSingleInstance disposes any earlier window held in the static field before
 * it creates, fills and shows a new one. Closing with the checkbox ticked records an opt-out
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using RalraRex.Controls.SkinV2.Extended;
using SharedStack.GlobalSettings;
using GetText;
using RalraRex.Controls;
using RalraRex.InterApp.Remoting.RemotedObjects;
using SharedStack;

using SharedStack.RemoteData.Backup;


namespace RalraRex.Popups.Dialogs.BackupComplete
{
    public partial class BackupCompleteReportPopup : AbstractDialogPopup
    {
        private const int _topBarHeight = 75;
        /// <summary>
        /// Holds the most recently shown window; each ShowSingleInstance call replaces it.
        /// </summary>
        private static BackupCompleteReportPopup _singleInstance;

        public static void ShowSingleInstance(Dictionary<CounterType, UpsellCounterResultItem> reportData)
        {
            if (_singleInstance != null)
            {
                try
                {
                    // Any exception from disposing the old window is swallowed, so a failure there
                    // does not stop the new report from appearing.
                    _singleInstance.Dispose();
                }
                catch (Exception)
                {
                }
            }

            _singleInstance = new BackupCompleteReportPopup();
            // The data is handed to the details panel before Show, so the panel is already filled
            // when the window first appears.
            _singleInstance.setResult(reportData);
            _singleInstance.StartPosition = FormStartPosition.CenterScreen;
            _singleInstance.Show();
        }

        public BackupCompleteReportPopup()
        {
            InitializeComponent();

            initText();
            // The handler is kept in a local so the same delegate can be removed on Dispose;
            // otherwise the static locale event would keep referencing this form.
            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
        }

        private void initText()
        {
            notAgainCheckbox.Text = GetText.L._("Don't show me this again");
            titleLabel.text = GetText.L._("Backup Complete Report");
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            StandardDrawingUtils.DrawStandardFormBackground(e.Graphics, ClientRectangle,
                Brand.appBackgroundColorConfig);

            // The gradient runs from y = 0 to _topBarHeight (75), matching the height of the
            // filled top bar.
            using (
                var gradBrush = new LinearGradientBrush(new Point(0, 0),
                    new Point(0, _topBarHeight),
                    Brand.navigationBackgrounfColorConfig.GradientStart,
                    Brand.navigationBackgrounfColorConfig.GradientFinish))
            {
                e.Graphics.FillRectangle(gradBrush, 0, 0, Width, _topBarHeight);

                // The pen takes the gradient brush but then gets the plain border colour; the line
                // at y = 74 is the last pixel row of the 75-pixel bar.
                using (var pen = new Pen(gradBrush))
                {
                    pen.Color = Brand.navigationBackgrounfColorConfig.Border;
                    e.Graphics.DrawLine(pen, 0, 74, Width, 74);
                }
            }
        }

        public void setResult(Dictionary<CounterType, UpsellCounterResultItem> result)
        {
            backupCompleteReportDetailsPanel1.setResult(result);
        }

        private void BackupCompleteReportPopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (notAgainCheckbox.Checked)
            {
                // Stores "False"; when the box is unchecked nothing is written, so any earlier
                // value stays.
                Settings.SetValue(Settings.SettingKey.REPORT_DIALOG, false.ToString());
            }
        }
    }
}
