using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Security.Principal;
using System.Windows.Forms;
using System.Threading;
using RalraRex.InterApp.Remoting;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using RalraRex.Self_Test;
using RalraRex.UserSettings;
using RalraRex.UserSettings.SyncSettings;
using RalraRex.Popups;
using RalraRex.Popups.Dialogs;
using RalraRex.UpdateInfo;
using RalraRex.DataCollection.Collectors;
using System.IO;
using SharedStack.OnlineStorage;
using System.Diagnostics;
using MPCBClient;
using RalraRex.Brands;
using System.Reflection;
using RalraRex.CustomSkin;
namespace SingleInstance
{
    /// <summary>
    /// Useful class for ensure single instance
    /// of a simple application.        
    /// </summary>
    public static class SingleApplication 
    {
        #region Win-Api-Calls

        // The PostMessage function places (posts) a message in the message queue associated
        // with the thread that created the specified window and returns without waiting
        // for the thread to process the message.

        /// <summary>
        /// 	The <see cref="WM_SYSCOMMAND"/> message is sent to the active window when the user 
        ///     chooses a command from the Window menu, formerly known as the system menu.
        ///     We need this for inter-process communication.
        /// </summary>
        const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// SW_* values are ShowWindow commands. SC_RESTORE goes as the wParam of WM_SYSCOMMAND.
        /// </summary>
        const int SW_RESTORE = 0x09;
        const int SC_RESTORE = 0xF120;
        const int SW_SHOW = 5;
        const int SW_SHOWNORMAL = 1;
        const int HWND_BROADCAST = 0xffff;
        [DllImport("user32.dll")]
        static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "ShowWindow", SetLastError = true)]
        static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll", SetLastError = true)]

        static extern int SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll", SetLastError = true)]           

        static extern int IsIconic(IntPtr hWnd);             

        [DllImport("user32")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("User32.Dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName); 

        #endregion
 
    /// <summary>
        /// Gets the main window handle of the instance that was 
        /// started first.
        /// For this, we get all proccesses with de same name, and
        /// exlcude the current proccess.
        /// Then, we search the proccesses, including the main window handle.
        /// </summary>
        /// <returns></returns>
        private static IntPtr GetCurrentInstanceWindowHandle()
        {
            // Stays IntPtr.Zero when no other process with the same name and executable path has a
            // main window.
            IntPtr hWnd = IntPtr.Zero;

            Process currentProcess = Process.GetCurrentProcess();
            Process[] _allProcesses = Process.GetProcessesByName(currentProcess.ProcessName);

            foreach (Process process in _allProcesses)
            {
                // Matching the full executable path as well as the name leaves out copies run from
                // another folder. Reading MainModule of another process can throw, and nothing
                // here catches it.
                if (process.Id != currentProcess.Id && process.MainModule.FileName == currentProcess.MainModule.FileName)
                {
                    if (process.MainWindowHandle != IntPtr.Zero)
                    {
                        hWnd = process.MainWindowHandle;
                        break;
                    }

                }
            }
            return hWnd;
        }

        /// <summary>
        /// Sends a WindowMessage to the other window.
        /// </summary>
        private static void SwitchToCurrentInstance(string exeName, string windowTitle)
        {
            
            // Looks the window up by its title first, then tries the exe name as a title.
            IntPtr hWnd = FindWindow(null, windowTitle);
            
            if (hWnd == IntPtr.Zero)
            {
                hWnd = FindWindow(null, exeName);
            }

            if (hWnd != IntPtr.Zero)
            {
                // SendMessage blocks until the target window's thread has handled the restore
                // command.
                SendMessage(hWnd, WM_SYSCOMMAND, SC_RESTORE, 0);
                ShowWindow(hWnd, SW_RESTORE);
                SetForegroundWindow(hWnd);
            }
            //send message to any other running instance of this 
            foreach (Process p in Process.GetProcessesByName(exeName))
            {
                
                // Failures are swallowed so one process without a usable window does not stop the
                // loop.
                try
                {
                    ShowWindow(p.MainWindowHandle, SW_RESTORE);
                }
                catch (Exception) { }
            }
            //send message to any other running instance of this 
            foreach (Process p in Process.GetProcessesByName(windowTitle))
            {
                
                try
                {
                    ShowWindow(p.MainWindowHandle, SW_RESTORE);
                }
                catch (Exception) { }
            }
            
            //try and restore the other instance
            Process _current = Process.GetCurrentProcess();
            Process[] _allProcesses = Process.GetProcessesByName(_current.ProcessName);
            
            foreach (Process process in _allProcesses)
            {

                if (process.Id != _current.Id)
                {
                    try
                    {
                        // A process with no main window handle falls back to the window found by
                        // title.
                        IntPtr mainWindowHandle = (process.MainWindowHandle.ToInt32() == 0) ? FindWindow(null, windowTitle) : process.MainWindowHandle;
                        SendMessage(mainWindowHandle, WM_SYSCOMMAND, SC_RESTORE, 0);
                        SetForegroundWindow(mainWindowHandle);
                    }
                    catch (Exception) { }
                    // Only the first other process with this name is tried, whether or not the
                    // restore worked.
                    break;
                }                
            }
        }

        /// <summary>
        /// Every early branch ends with Environment.Exit(0). This returns true only after the main
        /// form's message loop has ended.
        /// </summary>
        public static bool Run(string exeName, string windowTitle, bool frompopup,bool showMainWindow, bool startbackup =false)
        {
            Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;

            //do we have an api.cred
            bool credsMissing = !File.Exists(SystemInfo.getAppPath().TrimEnd('\\') + @"\Config\api.cred");

            //does the no login command line settings exist (for partners)
            bool noCredsCommandLine = !String.IsNullOrEmpty(Settings.GetSetting(Settings.SettingKey.no_login_command_line).value);

            //if another version of mpcb is running already and we dont have a valid api.cred
            //then launch the signup wizard, bring up an existing instance if we have a window, else dont bother.
            if (IsAlreadyRunning())
            {
                try
                {
                    // A second launch with no credentials file and no no-login setting starts the
                    // signup wizard instead of showing the first copy.
                    if (credsMissing && !noCredsCommandLine && showMainWindow != false)
                    {
                        Process.Start(Path.Combine(SystemInfo.getAppPath(), "Signup Wizard.exe"), "frompopup");

                        //kill existing mpcb instances
                        foreach (Process p in Process.GetProcessesByName(Brand.appName))
                        {
                            try
                            {
                                Logger.logMessage("exiting " + Brand.appName + " for setup wiz", Logger.LogFile.Service);
                                // The current process matches the name as well, so it is skipped
                                // here and ends at the Environment.Exit below.
                                if (p.Id != Process.GetCurrentProcess().Id)
                                    p.Kill();
                            }
                            catch (Exception ex)
                            {
                                Logger.logException(ex, Logger.LogFile.Service);
                            }
                        }
                    }
                    else
                    {
                        SwitchToCurrentInstance(exeName, windowTitle);
                    }
                }
                catch (Exception ex)
                {
                    Logger.logException(ex, Logger.LogFile.Service);
                }                
                // Reached after switching, after starting the wizard, or after an error. A second
                // copy never goes past this point.
                Environment.Exit(0);
            }            

            //do any once off updates that are required
            RalraRex.OneTime.OneTimeUpdates.runOneTimeUpdates();

            //record the current version
            Settings.SetValue(Settings.SettingKey.apiVersion, RalraRex.AppInfo.Version);

            // A trial plan always shows the main window, which also skips the pre-signup popups
            // below.
            if((Settings.GetSetting(Settings.SettingKey.LICENCE_PLAN_NAME).value.ToLower().Contains("trial")))
            {
                showMainWindow = true;
            }

            // Pre-signup popups only run for hidden launches with no credentials and no no-login
            // setting. The process exits when they finish or fail.
            if (!showMainWindow && Brand.adConfig.showPPIPopups && credsMissing && !noCredsCommandLine)
            {
                RalraRex.AffiliateConfig config = RalraRex.AffiliateConfig.loadConfig();
                bool configexists = (config != null);
                string preSignupLink = RalraRex.Website.LoginToUrl(Brand.partnerId, "signup");
                if (configexists)
                {
                    // An affiliate config replaces the partner signup link with its own pop_link.
                    preSignupLink = config.pop_link;                    
                }

                try
                {
                    PreSignupRotation preSignup = new PreSignupRotation(frompopup, preSignupLink);
                    // Blocks this thread until the rotation signals that its popups are done.
                    preSignup.popupsdone.WaitOne();

                    
                    Environment.Exit(0);
                }
                catch (Exception)
                {
                    Environment.Exit(0);
                } 
            }

            //if we have no creds
            try
            {
                // A launch from a popup that gets this far exits here, before the signup wizard
                // check, when the credentials are missing.
                if (frompopup && credsMissing)
                {
                    Logger.logMessage("no credentials, Application closing",Logger.LogFile.Service);
                    Environment.Exit(0);
                }

                if (credsMissing && !noCredsCommandLine)
                {
                    System.Diagnostics.Process.Start(Path.Combine(SystemInfo.getAppPath(), "Signup Wizard.exe"), frompopup ? "frompopup" : "");

                    Environment.Exit(0);
                }
            }
            catch
            {
                Environment.Exit(0);
            }
            
            // With the no-login setting present but no credentials file, the app still quits here,
            // only without the wizard.
            if (credsMissing)
            {
                Logger.logMessage("no credentials, application quiting",Logger.LogFile.Service);
                Environment.Exit(0);
            }

            try
            {
                bool abFirstTime = false;
                // Popups only show when the stored value parses as true. A missing or unparsable
                // value skips them. The value is written as True after this block on every run
                // that reaches it.
                bool.TryParse(Settings.GetSetting(Settings.SettingKey.firstTimeRun).value, out abFirstTime);
                if (abFirstTime)
                {
                    if (Settings.GetSetting(Settings.SettingKey.LICENCE_PLAN_NAME).value.ToLower().Contains("trial"))
                    {
                        showMainWindow = true;
                        int trialDaysRemaining = 0;
                        int.TryParse(Settings.GetSetting(Settings.SettingKey.licence_days_remaining).value, out trialDaysRemaining);
                        // Days remaining go negative after expiry. Above -30 the progress popup
                        // shows only if the brand enables it. -30 to -35 gives the backup buck
                        // popup, and -36 or lower the gig-free popup. For example, -32 gives
                        // backup buck, -40 gives gig-free, and 5 with the progress popup disabled
                        // shows nothing.
                        if (Brand.adConfig.showTrialProgressPopup && trialDaysRemaining > -30)
                        {
                            DaysRemainingPopup popup = new DaysRemainingPopup();
                            popup.StartPosition = FormStartPosition.CenterScreen;
                            popup.ShowDialog();
                        }
                        else if (trialDaysRemaining <= -30 && trialDaysRemaining  > -36)
                        {
                            PopupHelper.runBackupBuckDialogPopup();
                        }
                        else if (trialDaysRemaining <= -36)
                        {
                            PopupHelper.runGigFreePopup();
                        }
                    }
                    else if (Settings.cachedSettings.LicenceID > 0)
                    {
                        // The low space popup only follows when the licence expired popup returns
                        // true.
                        if (PopupHelper.runLicenseExpiredPopup())
                        {
                            PopupHelper.runLowSpacePopup();
                        }
                    }    
                }
                
            }
            catch (Exception ex)
            {
                Logger.logException(ex, Logger.LogFile.Service);
            }

            //set this setting so we know if this is the first time we have ever run
            Settings.SetValue(Settings.SettingKey.firstTimeRun, true.ToString());

            if (startbackup)
            {
                RalraRex.MainForm.startbackup = true;
            }

            //start the application
            Application.Run(new RalraRex.MainForm(showMainWindow));
            // Reached only after the main form closes and Application.Run returns.
            return true;
        }

       
        /// <summary>
        /// Only reports whether another copy holds the mutex. It neither switches to that copy nor
        /// exits.
        /// </summary>
        public static bool Run()
        {
            if (IsAlreadyRunning())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reference to the instance running.
        /// </summary>
        static System.Threading.Mutex mutex = null;

        
        /// <summary>
        /// Indicates if this is the only instance of this program (using the mutex COMMON)
        /// </summary>
        /// <returns></returns>
        private static bool IsAlreadyRunning()
        {
            // The mutex name comes from the exe file name, so copies renamed to another file name
            // do not see each other. The Global\ prefix makes the name span user sessions.
            string appLocation = System.Reflection.Assembly.GetEntryAssembly().Location;
            FileSystemInfo appDir = new FileInfo(appLocation);

            string appname = appDir.Name;

            
            
            
                    bool isInstanceFirst;
                    // Whether this copy is first depends on the named mutex already existing, not
                    // on who owns it.
                    mutex = new System.Threading.Mutex(true, @"Global\" + appname, out isInstanceFirst);                                                                                

                    /* If the mutex was not opened previously we should have the ownership */
                    if (isInstanceFirst)
                    {
                        // Ownership is released at once. The static field keeps this handle open,
                        // and with it the named mutex, so later launches get isInstanceFirst
                        // false.
                        mutex.ReleaseMutex();
                    }

                    /* The exit code should be false - if the instance is not the first one.*/
                    return !isInstanceFirst;

        }

    }
}
