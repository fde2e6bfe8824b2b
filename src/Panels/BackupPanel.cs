/*
 * Shows a running backup's status and lets the user pause, resume or stop it. The constructor
 * builds the designer layout, applies localized captions and the brand button style, and
 * re-applies captions and then the current state whenever the locale changes. setBackupState reads
 * the backup state and swaps the title, button caption and icons to match. The click handlers read
 * the state again, record the auto-resume flag and send the matching command through the single
 * commander client without updating the panel themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalraRex.Controls.SkinV2;
using RalraRex.Controls;
using GetText;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.Properties;
using static RalraRex.InterApp.Remoting.RemotedObjects.RemoteCommands;
using RalraRex.Brands;

namespace RalraRex.Panels
{
    public partial class BackupPanel : FastDrawPictureBox
    {
        /// <summary>
        /// Created once in the constructor and shared by every button handler.
        /// </summary>
        private SingleCommanderClient commander;

        #region Constructor

        public BackupPanel()
        {
            InitializeComponent();

            initText();
            commander = new SingleCommanderClient();
            // The brand style replaces the styles assigned in InitializeComponent.
            pauseResumeButton.buttonStyle = Brand.appButtonStyle;
            stopButton.buttonStyle = Brand.appButtonStyle;

            // The state's own wording is set again after the default captions.
            EventHandler localeChanged = (s, e) => { initText(); setBackupState(); };
            L.LocaleChanged += localeChanged;
            // Removing the handler on Disposed stops locale changes from calling initText and
            // setBackupState on a disposed panel.
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;

            // The inner row is laid out again after the outer table, so it uses the size the outer
            // pass gave it.
            this.Layout += (s, e) =>
            {
                fastTableLayoutPanel1.PerformLayout();
                fastTableLayoutPanel2.PerformLayout();
                fastTableLayoutPanel1.PerformLayout();
            };
        }

        private void initText()
        {
            titleLabel.text = L._("Your Backup is in Progress");
            pauseResumeButton.text = L._("Pause");
            stopButton.text = L._("Stop");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stopped changes only the title, so the button keeps its last caption and icons; a state
        /// not listed changes nothing.
        /// </summary>
        public void setBackupState()
        {
            BackupState backupState = SafeClientCommands.getBackupState();
            switch (backupState)
            {
                case BackupState.InProgress:
                    pauseResumeButton.text = L._("Pause");
                    titleLabel.text = L._("Your Backup is in Progress");
                    pictureBox1.Image = Resources.arrowSpinner;
                    pauseResumeButton.icon = Resources.pauseIcon;
                    pauseResumeButton.hoverIcon = Resources.pauseIconHover;
                    break;
                case BackupState.Stopped:
                    titleLabel.text = L._("Backup Stopped");
                    break;
                case BackupState.Paused:
                    pauseResumeButton.text = L._("Resume");
                    titleLabel.text = L._("Your Backup is Paused");
                    pauseResumeButton.icon = Resources.playIcon;
                    pauseResumeButton.hoverIcon = Resources.playIconHover;
                    // The status image shows the pause icon in place of the spinner.
                    pictureBox1.Image = Resources.pauseIcon;
                    break;
            }
        }
        #endregion

        #region Control Events
        private void pauseResumeButton_Click(object sender, EventArgs e)
        {
            // The state is queried fresh, so a click acts on the current backup state; in Stopped
            // or any other state it does nothing.
            BackupState backupState = SafeClientCommands.getBackupState();
            switch (backupState)
            {
                case BackupState.InProgress:
                    // Pausing sets auto-resume to true and resuming clears it, each written before
                    // the command is sent.
                    KVStore.SetValue(KVStore.KVKey.AutoResumeBackup, bool.TrueString);
                    commander.runCommandAsync(SafeClientCommands.COMMAND.PAUSE_BACKUP);
                    break;
                case BackupState.Paused:
                    {
                        KVStore.SetValue(KVStore.KVKey.AutoResumeBackup, bool.FalseString);
                        commander.runCommandAsync(SafeClientCommands.COMMAND.RESUME_BACKUP);
                    }
                    break;
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            // Stopping clears auto-resume before the stop command is sent.
            KVStore.SetValue(KVStore.KVKey.AutoResumeBackup, bool.FalseString);
            commander.runCommandAsync(SafeClientCommands.COMMAND.STOP_BACKUP);
        }

        private void BackupPanel_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
