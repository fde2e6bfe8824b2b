/*
 * Puts the app's icon in the notification area with a right-click menu, and turns menu picks and
 * settings events into actions or balloon tips. The constructor builds the menu through
 * initMenuItems, shows the icon, and subscribes to the Settings upgrade events and to locale
 * changes. Opening the app and exiting are not done here; they are raised as ShowAppRequest and
 * ExitRequest for the owner to handle. Pressing the right button with Ctrl or left Shift held
 * reveals two hidden items, and balloon tips from settings events go through showBalloonTip, which
 * needs ParentForm set through SetParentForm and runs on that form's thread.
 */
using System;
using System.Drawing;
using System.IO;
using MPCBClient.Utilities;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using GetText;
using System.ComponentModel;
using RalraRex.UserSettings;
using RalraRex.Brands;
using MPCBClient.Notifications;
using RalraRex.Utilities;
using MPCBClient;
using RalraRex.InterApp.Remoting;
using RalraRex.InterApp.Remoting.RemotedObjects;
using SharedStack.GlobalSettings;
using SharedStack;
using System.Runtime.InteropServices;
using RalraRex.FileSystem;
using RalraRex.TrayIcon;
using RalraRex.UserSettings.SyncSettings;
using SharedStack.OnlineStorage;
using System.Diagnostics.Eventing.Reader;


namespace RalraRex.TrayIcon
{
    /// <summary>
    /// Owns one NotifyIcon and one ContextMenu built in the constructor; the menu items are fields
    /// so that locale changes and mouse presses can rewrite their text and visibility later.
    /// </summary>
    class TrayIcon : IDisposable
    {
        /// <summary>
        /// Raised only by the Exit menu item, with this tray icon as sender; with no subscriber,
        /// choosing Exit does nothing.
        /// </summary>
        public event System.EventHandler ExitRequest;
        /// <summary>
        /// Raised both by a double-click on the icon and by the Open menu item, both through
        /// OnShowAppRequest.
        /// </summary>
        public event System.EventHandler ShowAppRequest;

        private MenuItem openAppMenuItem;
        private MenuItem openSyncFolderMenuItem;
        private MenuItem viewAccountMenuItem;
        private MenuItem settingsMenuItem;
        private MenuItem helpMenuItem;
        private MenuItem exitMenuItem;
        private MenuItem troubleShootingMenuItem;
        private MenuItem disablePopupsMenuItem;

        /// <summary>
        /// Created against the container passed to the constructor, so disposing that container
        /// also reaches the icon.
        /// </summary>
        private NotifyIcon _trayIcon;
        private ContextMenu _contextMenu;
        public ContextMenu contextMenu
        {
            get { return this._contextMenu; }
        }

        /// <summary>
        /// Stays null until SetParentForm or the setter runs; while it is null, showBalloonTip
        /// drops every tip without showing anything.
        /// </summary>
        public MainForm ParentForm
        {
            set;
            get;
        }

        

        public TrayIcon(IContainer parent)
        {
            _trayIcon = new NotifyIcon(parent);
            _trayIcon.Icon = Brand.appIcon;
            _trayIcon.Text = Brand.appName;            
            _contextMenu = new ContextMenu();

            initMenuItems();

            // The menu is attached before the icon is made visible, so the icon never appears
            // without its menu.
            _trayIcon.ContextMenu = this.contextMenu;
            _trayIcon.Visible = true;
            // An icon left to its finalizer at exit throws under Mono, after the exit has begun.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => cleanUp();

            _trayIcon.MouseDoubleClick += new MouseEventHandler(_trayIcon_MouseDoubleClick);
            _trayIcon.MouseDown += new MouseEventHandler(_trayIcon_MouseDown);

            // These are static events on Settings, so the handlers run on whatever thread raises
            // them; that is why each one goes through showBalloonTip rather than calling the
            // NotifyIcon directly.
            Settings.AutoVideoUpgraded += new EventHandler(Settings_AutoVideoUpgraded);
            Settings.NetworkBackupUpgraded += new EventHandler(Settings_NetworkBackupUpgraded);
            Settings.MaxFileSizeUpgraded += new EventHandler(Settings_MaxFileSizeUpgraded);
            Settings.ExternalDriveLicencesUpdated += new EventHandler(Settings_ExternalDriveLicencesUpdated);
            Settings.HourlyBackupUpgraded+= new EventHandler(Settings_HourlyBackupUpgraded);
            
            // Rewrites the item texts in the new language. disablePopupsMenuItem is left out
            // because its text is set afresh on each Shift right-press in _trayIcon_MouseDown.
            L.LocaleChanged += (s, e) =>
            {
                openAppMenuItem.Text = L._("Open {0}", Brand.appName);
                openSyncFolderMenuItem.Text = L._("Open Sync Folder");
                viewAccountMenuItem.Text = L._("View My Online Account");
                settingsMenuItem.Text = L._("Settings...");
                helpMenuItem.Text = L._("Help Center");
                exitMenuItem.Text = L._("Exit");
                troubleShootingMenuItem.Text = L._("Generate Troubleshooting Data...");
            }; 
            ;
        }

        void Settings_HourlyBackupUpgraded(object sender, EventArgs e)
        {
            showBalloonTip(L._("Hourly Backup"), L._("Hourly backup has been added to your account"));
        }

        void Settings_ExternalDriveLicencesUpdated(object sender, EventArgs e)
        {
            showBalloonTip(L._("External License Added"), L._("An external drive licence has successfully been applied to your account"));
        }

        void Settings_MaxFileSizeUpgraded(object sender, EventArgs e)
        {
            showBalloonTip(L._("Max File Size Upgraded"), L._("Your max backup file-size has been upgraded to {0}", Converters.autoConvertBytes(Settings.cachedSettings.FileSizeLimit)));
        }

        void Settings_NetworkBackupUpgraded(object sender, EventArgs e)
        {
            showBalloonTip(L._("Network Drive Backup"), L._("Network drive backup has been added to your account"));
        }

        void Settings_AutoVideoUpgraded(object sender, EventArgs e)
        {
            showBalloonTip(L._("Auto Video Backup"), L._("Automatic video backup has been added to your account"));
        }

        /// <summary>
        /// Decides at the moment of the press which hidden items the menu will show. Any button
        /// other than the right one hides both items. For example, a right-press with Ctrl held but
        /// not Shift shows the troubleshooting item and hides the notifications toggle.
        /// </summary>
        void _trayIcon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                KeyStateInfo keystate = KeyboardInfo.GetKeyState(Keys.ControlKey);
                if (keystate.IsPressed)
                {
                    troubleShootingMenuItem.Visible = true;
                }
                else
                {
                    troubleShootingMenuItem.Visible = false;
                }
            }
            else
            {
                troubleShootingMenuItem.Visible = false;
            }

            if (e.Button == MouseButtons.Right)
            {
                KeyStateInfo keystate = KeyboardInfo.GetKeyState(Keys.LShiftKey);
                if (keystate.IsPressed)
                {
                    // The label offers the opposite of the current state: while
                    // DisableTrayNotifications is true, the item reads "Enable Tray
                    // Notifications".
                    disablePopupsMenuItem.Text = Settings.cachedSettings.DisableTrayNotifications ? L._("Enable Tray Notifications") : L._("Disable Tray Notifications");
                    disablePopupsMenuItem.Visible = true;
                }
                else
                {
                    disablePopupsMenuItem.Visible = false;
                }
            }
            else
            {
                disablePopupsMenuItem.Visible = false;
            }
        }

        void _trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnShowAppRequest();
        }

        void _trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                KeyStateInfo keystate = KeyboardInfo.GetKeyState(Keys.ControlKey);
                if (keystate.IsPressed)
                {
                    troubleShootingMenuItem.Visible = true;
                }
                else
                {
                    troubleShootingMenuItem.Visible = false;
                }
            }
            else
            {
                troubleShootingMenuItem.Visible = false;
            }

            if (e.Button == MouseButtons.Right)
            {
                KeyStateInfo keystate = KeyboardInfo.GetKeyState(Keys.LShiftKey);
                if (keystate.IsPressed)
                {
                    disablePopupsMenuItem.Text = Settings.cachedSettings.DisableTrayNotifications ? L._("Enable Tray Notifications") : L._("Disable Tray Notifications");
                    disablePopupsMenuItem.Visible = true;
                }
                else
                {
                    disablePopupsMenuItem.Visible = false;
                }
            }
            else
            {
                disablePopupsMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// The order of the Add calls is the order shown in the menu, and each "-" adds a
        /// separator. The two hidden items sit at the bottom, after Exit, and appear only when
        /// _trayIcon_MouseDown makes them visible.
        /// </summary>
        private void initMenuItems()
        {
            openAppMenuItem = new MenuItem(L._("Open {0}", Brand.appName), new System.EventHandler(openAppMenuItem_Click));
            // A WinForms default item is drawn in bold, marking Open as the action a double-click
            // also performs.
            openAppMenuItem.DefaultItem = true;
            openSyncFolderMenuItem = new MenuItem(L._("Open Sync Folder"), new System.EventHandler(openSyncFolderMenuItem_Click));
            viewAccountMenuItem = new MenuItem(L._("View My Online Account"), new System.EventHandler(viewAccountMenuItem_Click));
            settingsMenuItem = new MenuItem(L._("Settings..."), new System.EventHandler(settingsMenuItem_Click));
            helpMenuItem = new MenuItem(L._("Help Center"), new System.EventHandler(helpMenuItem_Click));
            exitMenuItem = new MenuItem(L._("Exit"), new System.EventHandler(exitMenuItem_Click));
            troubleShootingMenuItem = new MenuItem(L._("Generate Troubleshooting Data..."), new System.EventHandler(troubleShootingMenuItem_Click));
            troubleShootingMenuItem.Visible = false; // by default hidden
            disablePopupsMenuItem = new MenuItem(L._("Disable Tray Notifications"), new System.EventHandler(disablePopupsMenuItem_Click));
            disablePopupsMenuItem.Visible = false; // by default hidden

            _contextMenu.MenuItems.Add(openAppMenuItem);
            _contextMenu.MenuItems.Add(openSyncFolderMenuItem );
            _contextMenu.MenuItems.Add(viewAccountMenuItem);
            _contextMenu.MenuItems.Add("-");
            _contextMenu.MenuItems.Add(settingsMenuItem );
            _contextMenu.MenuItems.Add(helpMenuItem );
            _contextMenu.MenuItems.Add("-");            
            _contextMenu.MenuItems.Add(exitMenuItem );
            _contextMenu.MenuItems.Add(troubleShootingMenuItem);
            _contextMenu.MenuItems.Add(disablePopupsMenuItem);
        }

        private void disablePopupsMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the setting by writing the negation of the cached value as a string, so a
            // cached false is stored as "True".
            Settings.SetValue(Settings.SettingKey.DisableTrayNotifications, (!Settings.cachedSettings.DisableTrayNotifications).ToString());
        }

        void troubleShootingMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty return means no zip was reported, and then no tip is shown.
                // Otherwise the tip names only the file, through Path.GetFileName, not its full
                // path.
                string zip2desktop = LogZip.ZipLogFilesToDesktop(Brand.appName);
                if (!String.IsNullOrEmpty(zip2desktop))
                    showBalloonTip(L._("Troubleshooting Data"), L._("Troubleshooting data has been saved to your desktop ({0})", Path.GetFileName(zip2desktop)));
                
            }
            catch (Exception ex)
            {
                Logger.logException(ex, Logger.LogFile.Service);
            }
        }

        void exitMenuItem_Click(object sender, EventArgs e)
        {
            if (ExitRequest != null)
                ExitRequest(this, new EventArgs());
        }

        void helpMenuItem_Click(object sender, EventArgs e)
        {
            Website.LaunchWebsiteAsync(Brand.partnerId, "help");
        }

        void settingsMenuItem_Click(object sender, EventArgs e)
        {
            AppSettings.showSingleInstance();
        }

        void viewAccountMenuItem_Click(object sender, EventArgs e)
        {
            Website.LaunchWebsiteAsync(Brand.partnerId, "controlpanel");
        }

        void openSyncFolderMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing or unset folder path makes the item do nothing. Starting a process on
                // a directory path opens it in the shell, and any failure there is swallowed.
                if (Directory.Exists(Settings.cachedSettings.SyncFolderPath))
                {
                    System.Diagnostics.Process.Start(Settings.cachedSettings.SyncFolderPath);
                }
                
            }
            catch (Exception) { }
        }

        void openAppMenuItem_Click(object sender, EventArgs e)
        {
            OnShowAppRequest();
        }

        void OnShowAppRequest()
        {
            if (ShowAppRequest != null)
                ShowAppRequest(this, new EventArgs());          
        }

        /// <summary>
        /// Disposes only the icon, so that it leaves the notification area; it is hooked to
        /// ProcessExit in the constructor.
        /// </summary>
        internal void cleanUp()
        {
            _trayIcon.Dispose();
        }
        
        #region Notifications

        /// <summary>
        /// Only backup and sync space produce a tip, and any other space type returns early.
        /// Unlimited backup plans show the word Unlimited instead of the byte size from
        /// Converters.autoConvertBytes.
        /// </summary>
        internal void doSpaceIncreasedNotification(SpaceIncreasedEventArgs e)
        {
            string text = "";
            switch (e.spaceType)
            {
                case RemoteCommands.SpaceType.BackupSpace:
                    if (!Settings.cachedSettings.UnlimitedPlan)
                         text = L._("Your backup space has increased to {0}", Converters.autoConvertBytes(e.newSpace));
                    else
                         text = L._("Your backup space has increased to Unlimited");
                    break;
                case RemoteCommands.SpaceType.SyncSpace:
                    text = L._("Your sync space has been increased to {0}", Converters.autoConvertBytes(e.newSpace));
                    break;
                default:
                    return;
            }


            // Unlike showBalloonTip, this calls the NotifyIcon directly, with no ParentForm check
            // and no thread marshalling. 30 * 1000 gives a 30000 ms timeout.
            if (!String.IsNullOrEmpty(text))
                _trayIcon.ShowBalloonTip(30 * 1000,
                                         Brand.appName,
                                         text,
                                         ToolTipIcon.Info);
        }

        /// <summary>
        /// Shown directly on the icon, like the space notification, with the same 30-second
        /// timeout.
        /// </summary>
        internal void doAppUpdatedNotification()
        {
            _trayIcon.ShowBalloonTip(30 * 1000,
                                     L._("{0} Updated", Brand.appName),
                                     L._("{0} has been updated to the latest version, changes will take effect when your computer reboots", Brand.appName),
                                     ToolTipIcon.Info);
        }

        /// <summary>
        /// When called off the form's thread, it re-invokes itself through Invoke, and on the
        /// form's thread InvokeRequired is false, so the recursion is one level deep. Invoke blocks
        /// the calling thread until the tip call returns, and any exception, including one from a
        /// disposed form, is swallowed.
        /// </summary>
        internal void showBalloonTip(string title, string text)
        {
            if (this.ParentForm == null)
                return;

            try
            {
                //check if it needs to be invoked on the main form thread
                if (this.ParentForm.InvokeRequired)
                {
                    this.ParentForm.Invoke(
                        new MethodInvoker(
                            delegate()
                            {
                                showBalloonTip(title, text);
                            }
                        )
                    );
                    return;
                }

                _trayIcon.ShowBalloonTip(30 * 1000,
                                         title,
                                         text,
                                         ToolTipIcon.Info);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Goes to ContextMenuNotifcationManager rather than the balloon, with the brand logo as
        /// its banner. The counts use N0, so 1234 files appear as "1,234" under a culture that
        /// groups with commas. A failure is logged to the service log, not shown.
        /// </summary>
        internal void doBackupCompletePopup(BackupCompleteArgs backupCompleteArgs)
        {
            try
            {
                Image bannerImage = Brand.appLogo;
                string title = L._("Backup Complete");
                string descriptionText = L._("Files added: {0:N0}", backupCompleteArgs.filesAdded);
                // The two lines are joined with "\n\r", in that order.
                string text = descriptionText + "\n\r" + L._("Files updated: {0:N0}", backupCompleteArgs.filesUpdated);
                RalraRex.Notifications.ContextMenuNotifcationManager.showNotification(bannerImage, title, text, "", false);
            }
            catch (Exception ex)
            {
                Logger.logException(ex, Logger.LogFile.Service);
            }
                        
        }        
        #endregion
        
        /// <summary>
        /// Disposes the menu and icon first, then the individual menu items.
        /// </summary>
        public void Dispose()
        {
            this._contextMenu.Dispose();
            this._trayIcon.Dispose();
            this.openAppMenuItem.Dispose();
            this.openSyncFolderMenuItem.Dispose();
            this.viewAccountMenuItem.Dispose();
            this.settingsMenuItem.Dispose();
            this.helpMenuItem.Dispose();
            this.exitMenuItem.Dispose();
            this.troubleShootingMenuItem.Dispose();

        }

        /// <summary>
        /// Has the same effect as setting ParentForm, and it enables showBalloonTip once it is
        /// called.
        /// </summary>
        internal void SetParentForm(MainForm mainForm)
        {
            ParentForm = mainForm;
        }
    }
}
