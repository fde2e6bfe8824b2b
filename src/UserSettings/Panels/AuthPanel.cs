/*
 * Lets the user re-enter their account username and password and apply them without switching
 * accounts. The button handler hashes both password entries with MD5 over UTF-8 and compares them.
 * It then checks the credentials against the stored user id. A different returned id leads to an
 * offer to launch the signup executable and exit. The same id leads to a fresh login, saving the
 * username, showing the tick and clearing the fields. The settings-panel methods keep no pending
 * state; this class only ever sets ChangesMade to false.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GetText;
using RalraRex.Utilities;
using RalraRex.Brands;
using System.IO;
using SharedStack.GlobalSettings;
using PELSAREXBackup.Utilities;
using PELSAREXBackup;
using MPCBClient;
using System.Diagnostics;
using PELSAREXBackup.Request.RequestObjects;
using PELSAREXBackup.Request;
 
namespace RalraRex.UserSettings.Panels
{
    public partial class AuthPanel : UserControl, ISettingsPanel
    {
        public bool ChangesMade { get; set; }

        public AuthPanel()
        {
            InitializeComponent();
            initText();
            // The handler is held in a local so the same delegate instance can be removed on
            // Disposed; without that, L.LocaleChanged would keep calling initText on a disposed
            // panel.
            EventHandler localeChanged = (s, e) => initText();
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;

            changePasswordButton.Click += new EventHandler(changePasswordButton_Click);
        }
 
        void changePasswordButton_Click(object sender, EventArgs e)
        {
            // Hides the tick left by an earlier success, so it reflects only this attempt.
            pwTickImage.Visible = false;
            StringBuilder sb = new StringBuilder();

            using (MPBClient client = new MPBClient())
            {
                client.deviceId = Settings.cachedSettings.ComputerSourceID;

                string username = usernameTextbox.Text;
                string password = Hash.MD5(passwordTextbox.Text, Encoding.UTF8);
                string confirmPassword = Hash.MD5(confirmPasswordTextbox.Text, Encoding.UTF8);

                // Equal text always gives equal digests, so comparing hashes matches comparing the
                // typed text; two empty entries pass.
                if (password != confirmPassword)
                    sb.AppendLine(L._("The password does not match the confirm password"));

                // Any collected message stops the attempt before a network call is made.
                if (sb.Length > 0)
                {
                    MessageBox.Show(sb.ToString(), L._("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // A non-numeric stored user id makes Convert.ToInt32 throw, which falls to the
                    // general catch and its authentication message.
                    int currentUserId = Convert.ToInt32(Settings.GetSetting(Settings.SettingKey.user_id).value);
                    AuthLoginResponse authUser = client.validateLoginCredentials(currentUserId, username, password, Brand.partnerId);

                    // For example, stored id 42 with credentials that belong to user 57 saves
                    // nothing and only offers an account switch.
                    if (currentUserId != authUser.User_ID)
                    {
                        string msg = L._("No changes have been made. {0}You cannot switch to a different account from here.{0}{0}Would you like to switch to a different account now?",
                            Environment.NewLine);

                        if (DialogResult.Yes == MessageBox.Show(msg, L._("Please note"), MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                        {
                            changeToDifferentUser();
                        }
                    }
                    else
                    {
                        changeForSameUser(client, username, password);
                    }
                }
                catch (PELSAREXBackup.Request.GridException ex)
                {
                    // GridException is caught before the general Exception so its own message
                    // reaches the user.
                    MessageBox.Show(ex.Message, L._("Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception)
                {
                    MessageBox.Show(L._("There was a problem authenticating with {0}. Are you sure your username/password is correct?", Brand.websiteUrl));
                }
            }
        }

        void changeToDifferentUser()
        {
            string restartPath = string.Empty;

            // The wizard is looked up next to the running application, not in the working
            // directory.
            restartPath = Path.Combine(SystemInfo.getAppPath(), "Signup Wizard.exe");
 
            try
            {
                System.Diagnostics.Process.Start(restartPath);
                // Exit runs only after Process.Start returns; if the start throws, the application
                // stays open and shows the error.
                Application.Exit();
            }
            catch (Exception)
            {
                string msg = L._("{0} was unable to restart.", Brand.appName);
                MessageBox.Show(msg, L._("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        void changeForSameUser(MPBClient client, string username, string newPwHash)
        {
            string hostname = Settings.cachedSettings.DeviceName;
            string deviceId = Settings.cachedSettings.ComputerIdentity;
            bool exceptionTriggered = false;

            try
            {
                // Device identities shorter than 10 characters are replaced by the MD5 of an empty
                // string.
                client.login(username, Hash.MD5(passwordTextbox.Text, Encoding.UTF8), hostname, (deviceId.Length >= 10 ? deviceId : Hash.MD5("")), Brand.partnerId); 
            }
            catch(PELSAREXBackup.Request.GridException ex)
            {
                MessageBox.Show(ex.Message, L._("Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                exceptionTriggered = true;
            }
            catch (Exception)
            {
                MessageBox.Show(L._("There was a problem authenticating with {0}. Are you sure your username/password is correct?", Brand.websiteUrl));
                exceptionTriggered = true;
            }

            // On any login failure the stored username and the text fields are left as they were,
            // so the user can correct and retry.
            if (exceptionTriggered)
                return;

            Settings.SetValue(Settings.SettingKey.username, username);

            pwTickImage.Visible = true;
            passwordTextbox.Text = string.Empty;
            confirmPasswordTextbox.Text = string.Empty;
            usernameTextbox.Text = string.Empty;

            try
            {
                // An Import failure is swallowed; the username is already saved and the tick
                // already shown by this point.
                Settings.Import();
            }
            catch (Exception)
            {
            }
        }

        #region Locale

        void initText()
        {
            authGroupbox.Text = L._("Update your password");
            descriptionLabel.Text = L._("If you have changed your {0} username or pasword you will need to update your details here to continue syncing and backing up", Brand.appName);
            usernameLabel.Text = L._("Username (Email)");
            passwordLabel.Text = L._("Password");
            confirmPasswordLabel.Text = L._("Confirm Password");

            changePasswordButton.Text = L._("Update Password");
        }

        #endregion

        public void load()
        {
            // Fills only the username; password boxes keep whatever they hold.
            usernameTextbox.Text = Settings.cachedSettings.Username;
            ChangesMade = false;
        }

        public void save()
        {
            ChangesMade = false;
        }

        public void discardChanges()
        {
            ChangesMade = false;
        }
    }
}
