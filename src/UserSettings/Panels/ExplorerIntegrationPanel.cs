/*
 * Shows two checkboxes for shell context-menu and icon-overlay integration, loads their state from
 * the cached global settings and writes it back on save. The host calls load() first to record the
 * originals, then save() or discardChanges(), and any checkbox change in between sets ChangesMade.
 * On save, each value goes through SetIfDiff against its original. If either call reports true,
 * one elevated command line is built that unregisters the extensions that were on and registers
 * the ones now checked: always for x86, and also for x64 in a 64-bit process. The checked states
 * then become the new originals.
 */
using GetText;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RalraRex.UserSettings.Panels
{
    public partial class ExplorerIntegrationPanel : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Backing field for ChangesMade, set true by either checkbox's CheckedChanged handler and
        /// cleared by load, save and discardChanges.
        /// </summary>
        private bool _ChangesMade = false;
        public bool ChangesMade
        {
            get
            {
                return _ChangesMade;
            }

            set
            {
                _ChangesMade = value;
            }
        }

        /// <summary>
        /// Checkbox states as of the last load() or save(); save compares against them and
        /// discardChanges restores them.
        /// </summary>
        private bool _originalContextMenu;
        private bool _originalIconOverlay;

        public ExplorerIntegrationPanel()
        {
            InitializeComponent();
            initText();
            // The handler is kept in a local so the same delegate can be removed on Disposed; it
            // re-runs initText whenever the locale changes.
            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
        }

        private void initText()
        {
            this.iconOptionGroupBox.Text = L._("Windows Explorer Integration");
            this.contextMenuCheckbox.Text = L._("Enable context menu integration");
            this.iconOverlayCheckbox.Text = L._("Enable sync folder icon overlays");
        }

        public void load()
        {
            this._originalContextMenu = SharedStack.GlobalSettings.Settings.cachedSettings.WindowsExplorerContextMenuIconShown;
            contextMenuCheckbox.Checked = this._originalContextMenu;

            this._originalIconOverlay = SharedStack.GlobalSettings.Settings.cachedSettings.WindowsExplorerFileFolderIconShown;
            iconOverlayCheckbox.Checked = this._originalIconOverlay;

            // Setting Checked above raises CheckedChanged when the value differs, which sets
            // ChangesMade, so the flag is cleared only after both are assigned.
            this.ChangesMade = false;
        }

        public void save()
        {
            if (this.ChangesMade == false)
            {
                return;
            }

            // Values are passed as bool.ToString() strings, "True" or "False", with the original
            // given for comparison; the two results decide whether any shell registration runs at
            // all.
            bool contextMenuSaveResponse = SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.WindowsExplorerContextMenuIconShown, _originalContextMenu.ToString(), contextMenuCheckbox.Checked.ToString());
            bool iconOverlaySaveResponse = SharedStack.GlobalSettings.Settings.SetIfDiff(SharedStack.GlobalSettings.Settings.SettingKey.WindowsExplorerFileFolderIconShown, _originalIconOverlay.ToString(), iconOverlayCheckbox.Checked.ToString());

            if (contextMenuSaveResponse || iconOverlaySaveResponse)
            {
                this.attemptToApplyChanges(contextMenuCheckbox.Checked, iconOverlayCheckbox.Checked);
            }

            // What was saved becomes the original, for a later save or discardChanges.
            this._originalContextMenu = contextMenuCheckbox.Checked;
            this._originalIconOverlay = iconOverlayCheckbox.Checked;
            this.ChangesMade = false;
        }

        public void discardChanges()
        {
            // Restoring Checked raises CheckedChanged, so ChangesMade has to be reset after both
            // assignments.
            contextMenuCheckbox.Checked = this._originalContextMenu;
            iconOverlayCheckbox.Checked = this._originalIconOverlay;

            this.ChangesMade = false;
        }

        private void checkbox_CheckedChanged(object sender, EventArgs e)
        {
            this.ChangesMade = true;
        }

        private void attemptToApplyChanges (bool contextMenuShown, bool iconOverlayShown)
        {
            try
            {
                // IntPtr is 8 bytes only in a 64-bit process, so this decides whether the x64
                // commands are added.
                bool is64 = Marshal.SizeOf(typeof(IntPtr)) == 8;

                // Unregisters from the originals of the last load() or save(), so only extensions
                // that were on get removed before the new set is registered.
                string unreg = this.unregShellString(is64, this._originalContextMenu, this._originalIconOverlay);
                string reg = this.regShellString(is64, contextMenuShown, iconOverlayShown);

                // Unregistration commands come first in the single string, so both steps run in
                // one elevated call; e.g. with both originals on, only the context menu now
                // checked, in a 64-bit process: four -u commands, then two -i commands, x86 before
                // x64.
                string elevatedString = string.Format("{0}{1}", unreg, reg);

                SharedStack.Utilities.ElevatedPrivileges.runWithElevatedPrivileges(elevatedString);
            }
            catch (Exception ex)
            {
                // Any failure building or running the command is logged and swallowed, so save()
                // still records the new originals afterwards.
                RalraRex.Utilities.Logger.logException(ex, RalraRex.Utilities.Logger.LogFile.Errors);
            }
        }

        /// <summary>
        /// Each enabled extension appends one quoted command preceded by a space, x86 first and x64
        /// only when is64; e.g. both flags false adds nothing.
        /// </summary>
        private string regShellString (bool is64, bool enableContextMenu, bool enableIconOverlay)
        {
            string retval = string.Empty;

            if (enableContextMenu)
            {
                retval = string.Format("{0} \"RegisterExtensionDotNet20_x86.exe -i LogicNP.EZShellExtensions.dll MPCBContextMenu.dll\"", retval);
            }

            if (enableIconOverlay)
            {
                retval = string.Format("{0} \"RegisterExtensionDotNet20_x86.exe -i LogicNP.EZShellExtensions.dll MPCBIconOverlays.dll\"", retval);
            }

            if (is64)
            {
                if (enableContextMenu)
                {
                    retval = string.Format("{0} \"RegisterExtensionDotNet20_x64.exe -i LogicNP.EZShellExtensions.dll MPCBContextMenu.dll\"", retval);
                }

                if (enableIconOverlay)
                {
                    retval = string.Format("{0} \"RegisterExtensionDotNet20_x64.exe -i LogicNP.EZShellExtensions.dll MPCBIconOverlays.dll\"", retval);
                }
            }

            return retval;
        }

        /// <summary>
        /// Mirrors regShellString with -u in place of -i and the two library names in the opposite
        /// order.
        /// </summary>
        private string unregShellString(bool is64, bool disableContextMenu, bool disableIconOverlay)
        {
            string retval = string.Empty;

            if (disableContextMenu)
            {
                retval = string.Format("{0} \"RegisterExtensionDotNet20_x86.exe -u MPCBContextMenu.dll LogicNP.EZShellExtensions.dll\"", retval);
            }

            if (disableIconOverlay)
            {
                retval = string.Format("{0} \"RegisterExtensionDotNet20_x86.exe -u MPCBIconOverlays.dll LogicNP.EZShellExtensions.dll\"", retval);
            }

            if (is64)
            {
                if (disableContextMenu)
                {
                    retval = string.Format("{0} \"RegisterExtensionDotNet20_x64.exe -u MPCBContextMenu.dll LogicNP.EZShellExtensions.dll\"", retval);
                }

                if (disableIconOverlay)
                {
                    retval = string.Format("{0} \"RegisterExtensionDotNet20_x64.exe -u MPCBIconOverlays.dll LogicNP.EZShellExtensions.dll\"", retval);
                }
            }

            return retval;
        }
    }
}
