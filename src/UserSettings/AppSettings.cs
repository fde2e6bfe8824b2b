/*
 * Shows a modal settings dialog with a tree of categories on the left and the selected category's
 * panel on the right. Each tree node's Tag holds a SettingsTreeNodeItem, whose LazySettingsPanel
 * supplies the UserControl placed in contentPanel when that node is selected. Ok saves every panel
 * and raises the settings-changed event only if some panel reported changes. Cancel, or confirming
 * a close with unsaved changes, discards every panel's edits. On a locale change the texts and
 * node labels are translated again and the current panel is laid out once at once and again on a
 * 50 ms timer tick.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using RalraRex.Properties;
using RalraRex.UserSettings.Panels;
using RalraRex.Utilities;
using GetText;
using GetText.Events;
using SharedStack.GlobalSettings;
using Settings = SharedStack.GlobalSettings.Settings;
using SharedStack.Reseller;

#endregion

namespace RalraRex.UserSettings
{
    public partial class AppSettings : Form
    {
        /// <summary>
        /// Set only while showSingleInstance runs. The finally block resets it to null, even after
        /// an exception, so a later call can open a new dialog.
        /// </summary>
        private static AppSettings _appSettings = null;

        /// <summary>
        /// The list order sets the order of the tree nodes, and the first entry is selected on
        /// Load. Every item's panel is disposed when the form is disposed.
        /// </summary>
        private readonly List<SettingsTreeNodeItem> items;

        /// <summary>
        /// Works as a one-shot timer: its Tick handler runs fixScrollPanel and then stops it, so
        /// each Start gives exactly one delayed relayout.
        /// </summary>
        private Timer _panelFixTimer;

        private AppSettings()
        {
            items = new List<SettingsTreeNodeItem>
            {
                new SettingsTreeNodeItem(L._m("General"), new LazySettingsPanel(typeof (GeneralPanel)),
                    SettingsResources.cog),
                new SettingsTreeNodeItem(L._m("Backup Schedule"), new LazySettingsPanel(typeof (SchedulingPanel)),
                    SettingsResources.schedule),
                new SettingsTreeNodeItem(L._m("Backup Selection"), new LazySettingsPanel(typeof (BackupSelectionPanel)),
                    SettingsResources.selection),
                new SettingsTreeNodeItem(L._m("File Types"), new LazySettingsPanel(typeof (FileTypesPanel)),
                    SettingsResources.file_types),
                new SettingsTreeNodeItem(L._m("Authentication"), new LazySettingsPanel(typeof (AuthPanel)),
                    SettingsResources.authentication),
                new SettingsTreeNodeItem(L._m("Security"), new LazySettingsPanel(typeof (SecurityPanel)),
                    SettingsResources.security),
                new SettingsTreeNodeItem(L._m("Power & CPU"), new LazySettingsPanel(typeof (PowerPanel)),
                    SettingsResources.power),

                new SettingsTreeNodeItem(L._m("Volume Shadow Copy"), new LazySettingsPanel(typeof (VSSPanel)),
                    SettingsResources.disk),
                new SettingsTreeNodeItem(L._m("Explorer Integration"),
                    new LazySettingsPanel(typeof (ExplorerIntegrationPanel)), SettingsResources.window)
            };

            // Runs before InitializeComponent and before any panel is selected or shown.
            Settings.Import(Settings.ImportFlags.All);

            InitializeComponent();

            Icon = Brand.appIcon;
            initText();
            initTreeNodes();
            _panelFixTimer = new Timer();
            _panelFixTimer.Interval = 50;
            _panelFixTimer.Tick += (s, e) =>
            {
                fixScrollPanel();
                _panelFixTimer.Stop();
            };
            // Translated strings change control sizes, so fixScrollPanel runs once here and once
            // more after the timer's 50 ms tick.
            EventHandler localeChanged = (s, e) =>
            {
                initText();
                updateTreeNodeText();
                PerformLayout();
                fixScrollPanel();
                _panelFixTimer.Start();
            };
            L.LocaleChanged += localeChanged;
            // L.LocaleChanged is static, so without this removal the event would keep calling into
            // this form after it has been disposed.
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
            Disposed += (s, e) => items.ForEach(item => item.LazyPanel.dispose());

            okButton.Click += okButton_Click;
            cancelButton.Click += cancelButton_Click;
            referLink.Click += referLink_Click;

            FormClosing += AppSettings_FormClosing;

            menuTreeView.AfterSelect += menuTreeView_AfterSelect;
            Layout += (s, e) => { doLayout(); };
            // Setting SelectedNode raises AfterSelect, which shows the first panel. An empty items
            // list would throw here.
            Load += (s, e) => { menuTreeView.SelectedNode = menuTreeView.Nodes[0]; };

            if (ResellerConfig.IsResellerAccount)
            {
                referLink.Visible = false;
            }
        }

        public LazySettingsPanel CurrentPanel { get; set; }

        /// <summary>
        /// Returns without showing anything if a dialog is already open. ShowDialog blocks until
        /// the dialog closes, and the using block then disposes it, which runs the Disposed
        /// handlers. Exceptions are logged and not rethrown.
        /// </summary>
        public static void showSingleInstance()
        {
            if (_appSettings == null)
            {
                try
                {
                    _appSettings = new AppSettings();
                    using (_appSettings)
                    {
                        _appSettings.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Logger.logException(ex, Logger.LogFile.UI);
                }
                finally
                {
                    _appSettings = null;
                }
            }
        }

        private void initText()
        {
            Text = L._("{0} - Settings", Brand.appName);
            okButton.Text = L._("Ok");
            cancelButton.Text = L._("Cancel");
            referLink.Text = L._("Refer a Friend");
        }

        private void initTreeNodes()
        {
            menuTreeView.Nodes.Clear();
            foreach (SettingsTreeNodeItem nodeItem in items)
            {
                // The node shows the translated text, while the untranslated item.Text serves as
                // the image key, so the key stays the same across locales. The ContainsKey check
                // stops a second call from adding the same icon again.
                var node = new TreeNode(L._(nodeItem.Text));
                node.Tag = nodeItem;
                if (!iconImageList.Images.ContainsKey(nodeItem.Text))
                {
                    iconImageList.Images.Add(nodeItem.Text, nodeItem.Icon);
                }
                node.ImageKey = node.SelectedImageKey = nodeItem.Text;
                menuTreeView.Nodes.Add(node);
            }
        }

        private void updateTreeNodeText()
        {
            foreach (TreeNode node in menuTreeView.Nodes)
            {
                updateTreeNodeText(node);
            }
        }

        /// <summary>
        /// Recurses into child nodes. A node whose Tag is not a SettingsTreeNodeItem keeps its
        /// text, but its children are still visited.
        /// </summary>
        private void updateTreeNodeText(TreeNode t)
        {
            if (t.Tag != null && t.Tag is SettingsTreeNodeItem)
            {
                SettingsTreeNodeItem item = (SettingsTreeNodeItem) t.Tag;
                t.Text = L._(item.Text);
            }
            foreach (TreeNode node in t.Nodes)
            {
                updateTreeNodeText(node);
            }
        }

        /// <summary>
        /// Asks only when some panel still reports ChangesMade. Yes discards all edits and closes.
        /// No sets e.Cancel, which keeps the form open with the edits intact.
        /// </summary>
        private void AppSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hasChanged())
            {
                if (
                    MessageBox.Show(
                        L._("Changes are unsaved, are you sure you wish to exit without saving"),
                        L._("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    discardChanges();
                    Close();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void referLink_Click(object sender, EventArgs e)
        {
            Website.LaunchWebsiteAsync(Brand.partnerId, "/refer");
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            discardChanges();
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            saveChanges();
            Close();
        }

        private void menuTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null && e.Node.Tag is SettingsTreeNodeItem)
            {
                SettingsTreeNodeItem item = (SettingsTreeNodeItem) e.Node.Tag;
                setContentPanel(item.LazyPanel);
            }
        }

        /// <summary>
        /// Stops at the first panel that reports ChangesMade. It returns false when no panel does.
        /// </summary>
        private bool hasChanged()
        {
            foreach (SettingsTreeNodeItem item in items)
            {
                if (item.LazyPanel.ChangesMade)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Calls save on every panel, including unchanged ones. ChangesMade is read before that
        /// panel's save call, and the settings-changed event fires at most once per save.
        /// </summary>
        private void saveChanges()
        {
            bool savedChanges = false;

            foreach (SettingsTreeNodeItem item in items)
            {
                if (item.LazyPanel.ChangesMade)
                    savedChanges = true;

                item.LazyPanel.save();
            }

            if (savedChanges)
                Settings.TriggerSettingsChangedEvent();
        }

        private void discardChanges()
        {
            foreach (SettingsTreeNodeItem item in items)
            {
                item.LazyPanel.discardChanges();
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if panel.Panel is not a UserControl.
        /// AutoScrollMinSize is set to the control's preferred size, measured against a 1x1
        /// constraint, so scroll bars appear when the panel needs more room than contentPanel
        /// shows.
        /// </summary>
        private void setContentPanel(LazySettingsPanel panel)
        {
            CurrentPanel = panel;
            contentPanel.Controls.Clear();
            contentPanel.PerformLayout();
            var userControl = (UserControl) panel.Panel;
            userControl.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(userControl);
            contentPanel.AutoScrollMinSize = userControl.GetPreferredSize(new Size(1, 1));
            fastFlowLayoutPanel1.PerformLayout();
            userControl.PerformLayout();
        }

        /// <summary>
        /// Switches Dock to None and back to Fill so the control works out its layout again.
        /// AutoScroll is turned off and on around the new AutoScrollMinSize, so the scroll range
        /// follows the panel's current preferred size. Does nothing before any panel has been
        /// selected.
        /// </summary>
        private void fixScrollPanel()
        {
            if (CurrentPanel != null)
            {
                UserControl uc = (UserControl) CurrentPanel.Panel;
                uc.PerformLayout();

                uc.Dock = DockStyle.None;
                uc.PerformLayout();
                uc.Dock = DockStyle.Fill;
                uc.PerformLayout();

                contentPanel.PerformLayout();
                contentPanel.AutoScroll = false;
                contentPanel.AutoScrollMinSize = uc.GetPreferredSize(new Size(1, 1));
                contentPanel.AutoScroll = true;
            }
        }

        /// <summary>
        /// Runs on every Layout event of the form.
        /// </summary>
        private void doLayout()
        {
            contentPanel.PerformLayout();
            fastFlowLayoutPanel1.PerformLayout();
        }
    }
}
