using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GetText;
using PELSAREXBackup.Request.RequestObjects;
using RalraRex.Brands;
using RalraRex.Models;
using RalraRex.Utilities;

namespace RalraRex.Panels
{
    /// <summary>
    /// The restore view: what is stored online for this device, a button that restores all of it
    /// to the original paths, the restore's progress and, at the end, its stats.
    /// </summary>
    public partial class RestorePanel : RalraRex.Controls.SkinV2.Panel
    {
        enum SummaryState { Checking, Stored, NothingStored, Unreachable, Failed }

        GetText.MP storedMessage = L._m( "You have {0:N0} file stored online ({1})", "You have {0:N0} files stored online ({1})" );

        public event EventHandler RestoreCompleteOKClicked;

        private SummaryState summaryState = SummaryState.Checking;
        private long storedFiles;
        private long storedBytes;

        // Set on the UI thread when a restore starts; the worker clears it before its last UI
        // step, so a summary refresh that arrives during a restore leaves the progress showing.
        private volatile bool restoring;
        private volatile bool cancelRequested;
        private volatile bool appClosing;

        public RestorePanel()
        {
            InitializeComponent();
            initText();

            restoreButton.buttonStyle = Brand.appButtonStyle;
            restoreCompletePanel.okButton.Click += okButton_Click;

            this.Layout += ( s, e ) =>
            {
                this.fastTableLayoutPanel1.PerformLayout();
            };

            L.LocaleChanged += ( s, e ) =>
            {
                initText();
                this.PerformLayout();
            };
        }

        void initText()
        {
            titleLabel.text = L._( "Restore Your Files" );
            restoreButton.text = L._( "Restore All Files" );

            switch( summaryState )
            {
                case SummaryState.Stored:
                    infoLabel.text = L._p( storedMessage, storedFiles, storedFiles, Converters.autoConvertBytes( storedBytes ) );
                    break;
                case SummaryState.NothingStored:
                    infoLabel.text = L._( "Nothing from this computer is stored online yet." );
                    break;
                case SummaryState.Unreachable:
                    infoLabel.text = L._( "The online backup service could not be reached. Please try again later." );
                    break;
                case SummaryState.Failed:
                    infoLabel.text = L._( "The restore could not be finished. Please try again later." );
                    break;
                default:
                    infoLabel.text = L._( "Checking your stored files..." );
                    break;
            }
        }

        /// <summary>
        /// Called each time the view opens. While a restore runs the view keeps its progress;
        /// otherwise the stored files are counted again on a pool thread.
        /// </summary>
        public void updatePanelAsync()
        {
            if( restoring )
            {
                return;
            }

            showSummary( SummaryState.Checking, 0, 0 );
            try
            {
                ThreadPool.QueueUserWorkItem( updatePanel );
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
            }
        }

        private void updatePanel( object o )
        {
            SummaryState state = SummaryState.Unreachable;
            long files = 0;
            long bytes = 0;
            try
            {
                using( MPBClient client = new MPBClient() )
                {
                    foreach( FileDetail file in client.getDeviceFiles( client.deviceId ) )
                    {
                        files++;
                        bytes += file.size;
                    }
                }
                state = ( files > 0 ) ? SummaryState.Stored : SummaryState.NothingStored;
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
            }

            UIThread.run( this, delegate { showSummary( state, files, bytes ); } );
        }

        /// <summary>
        /// Stops a restore under way before its next file. With appClosing set the worker leaves
        /// the panel as it is, since the window is going away.
        /// </summary>
        public void cancelAsync( bool appClosing )
        {
            this.appClosing = appClosing;
            this.cancelRequested = true;
        }

        private void restoreButton_Click( object sender, EventArgs e )
        {
            if( restoring )
            {
                return;
            }

            try
            {
                restoring = true;
                cancelRequested = false;
                appClosing = false;
                showOnly( restoreProgressPanel );

                Thread worker = new Thread( restore );
                worker.IsBackground = true;
                worker.Start();
            }
            catch( Exception ex )
            {
                restoring = false;
                Logger.logException( ex, Logger.LogFile.UI );
                showSummary( SummaryState.Failed, 0, 0 );
            }
        }

        /// <summary>
        /// Runs on its own thread: queues every stored file of this device with the path it came
        /// from, then downloads them one by one, keeping the progress panel current.
        /// </summary>
        private void restore()
        {
            RestoreProgress progress = new RestoreProgress();
            progress.fullRestore = true;
            progress.startTime = DateTime.UtcNow;

            try
            {
                restoreProgressPanel.updateProgress( progress );

                using( MPBClient client = new MPBClient() )
                {
                    progress.deviceIdRestored = client.deviceId;

                    List<RestoreQueueItem> queue = new List<RestoreQueueItem>();
                    foreach( FileDetail file in client.getDeviceFiles( progress.deviceIdRestored ) )
                    {
                        checkCancelled();
                        queue.Add( new RestoreQueueItem( file, file.path ) );
                        progress.totalFiles++;
                        progress.totalBytes += file.size;
                    }
                    progress.queueingComplete = true;
                    restoreProgressPanel.updateProgress( progress );

                    foreach( RestoreQueueItem item in queue )
                    {
                        checkCancelled();
                        progress.currentFileName = item.fullPath;
                        progress.currentFileBytes = item.rFile.size;
                        progress.currentFileBytesComplete = 0;
                        restoreProgressPanel.updateProgress( progress );

                        client.downloadFile( item.rFile, item.fullPath );
                        item.restored = true;

                        progress.bytesComplete += item.rFile.size;
                        progress.filesComplete++;
                    }
                }

                progress.restoreComplete = true;
                progress.endTime = DateTime.UtcNow;
                restoreProgressPanel.updateProgress( progress );

                restoring = false;
                UIThread.run( this, delegate
                {
                    restoreCompletePanel.setStats( progress );
                    showOnly( restoreCompletePanel );
                } );
            }
            catch( AbortException e )
            {
                Logger.logMessage( "Restore stopped after " + progress.filesComplete + " of " + progress.totalFiles + " files: " + e.Message, Logger.LogFile.UI );
                restoring = false;
                if( !appClosing )
                {
                    UIThread.run( this, delegate { showSummary( SummaryState.Checking, 0, 0 ); } );
                    updatePanel( null );
                }
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
                restoring = false;
                if( !appClosing )
                {
                    UIThread.run( this, delegate { showSummary( SummaryState.Failed, 0, 0 ); } );
                }
            }
        }

        private void checkCancelled()
        {
            if( cancelRequested )
            {
                throw new AbortException( "restore cancelled" );
            }
        }

        private void showSummary( SummaryState state, long files, long bytes )
        {
            if( restoring )
            {
                return;
            }

            summaryState = state;
            storedFiles = files;
            storedBytes = bytes;
            initText();
            showOnly( ( state == SummaryState.Stored ) ? (Control)restoreButton : null );
        }

        /// <summary>
        /// Shows the summary text with one of the button, the progress panel or the complete
        /// panel beneath it (or none of them).
        /// </summary>
        private void showOnly( Control shown )
        {
            infoLabel.Visible = ( shown == null || shown == restoreButton );
            restoreButton.Visible = ( shown == restoreButton );
            restoreProgressPanel.Visible = ( shown == restoreProgressPanel );
            restoreCompletePanel.Visible = ( shown == restoreCompletePanel );
            this.PerformLayout();
        }

        private void okButton_Click( object sender, EventArgs e )
        {
            EventHandler handler = RestoreCompleteOKClicked;
            if( handler != null )
            {
                handler( this, EventArgs.Empty );
            }
        }
    }
}
