using System;
using System.Windows.Forms;
using GetText;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Utilities;

namespace RalraRex
{
    /// <summary>
    /// The running backup's progress in the backup panel: processed and pending files and bytes,
    /// the current file, and the file and total percentages, read from the service's progress
    /// object. While the panel is shown it refreshes itself on a timer as long as a backup runs.
    /// </summary>
    public partial class ProgressPanel : RalraRex.Controls.SkinV2.Panel
    {
        private const int refreshMilliseconds = 500;

        private RemoteBackupProgress _progress;
        private readonly Timer _refreshTimer = new Timer();

        public ProgressPanel()
        {
            InitializeComponent();
            initText();
            L.LocaleChanged += ( s, e ) => initText();

            _refreshTimer.Interval = refreshMilliseconds;
            _refreshTimer.Tick += ( s, e ) => refreshWhileBackupRuns();
            VisibleChanged += ( s, e ) => updateTimer();
            Disposed += ( s, e ) => _refreshTimer.Dispose();
        }

        private void initText()
        {
            titleLabel.text = L._( "Overall Progress" );
            processedIDLabel.text = L._( "Processed:" );
            pendingIDLabel.text = L._( "Pending:" );
            fileTitleLabel.text = L._( "File Progress" );
        }

        public void setProgressObject( RemoteBackupProgress progress )
        {
            _progress = progress;
            updateTimer();
        }

        private void updateTimer()
        {
            _refreshTimer.Enabled = _progress != null && Visible;
        }

        private void refreshWhileBackupRuns()
        {
            if( SafeClientCommands.getBackupState() == RemoteCommands.BackupState.InProgress )
            {
                updateDisplay();
            }
        }

        /// <summary>
        /// Reads the counters once (each read is a call to the service) and shows them. The bytes
        /// done include the part of the current file already copied.
        /// </summary>
        public void updateDisplay()
        {
            if( InvokeRequired )
            {
                BeginInvoke( new MethodInvoker( updateDisplay ) );
                return;
            }
            RemoteBackupProgress progress = _progress;
            if( progress == null )
            {
                return;
            }

            try
            {
                long totalFiles = progress.totalFiles;
                long filesDone = progress.filesDone;
                long totalBytes = progress.totalBytes;
                long currentFileBytes = progress.currentFileBytes;
                long currentFileBytesDone = progress.currentFileBytesDone;
                long bytesDone = progress.bytesDone + currentFileBytesDone;
                string currentFile = progress.currentFile ?? "";

                float filePart = currentFileBytes > 0 ? (float)currentFileBytesDone / currentFileBytes : ( currentFile.Length > 0 ? 1.0f : 0.0f );
                float totalPart = totalBytes > 0 ? Math.Min( 1.0f, (float)bytesDone / totalBytes ) : 0.0f;

                fileProgressBar.value = filePart;
                totalProgressBar.value = totalPart;
                filePercent.text = string.Format( "{0:00.00%}", filePart );
                totalPercent.text = string.Format( "{0:00.00%}", totalPart );
                currentFileLabel.text = currentFile;
                processedLabel.text = string.Format( "{0} ({1})", filesDone, Converters.autoConvertBytes( bytesDone ) );
                pendingLabel.text = string.Format( "{0} ({1})", Math.Max( 0, totalFiles - filesDone ), Converters.autoConvertBytes( Math.Max( 0, totalBytes - bytesDone ) ) );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Remoting );
            }
        }
    }
}
