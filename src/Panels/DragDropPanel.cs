using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GetText;
using PELSAREXBackup.Request;
using PELSAREXBackup.Request.RequestObjects;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace RalraRex.Panels
{
    /// <summary>
    /// The drag and drop view: files and folders dropped on the window are uploaded for this
    /// device on a worker thread, with the skin progress bar following the upload.
    /// </summary>
    public partial class DragDropPanel : RalraRex.Controls.SkinV2.Panel
    {
        enum UploadResult { None, Complete, TrialLimit, Failed }

        /// <summary>
        /// The first count given to L._p picks the singular or plural form; the rest fill the
        /// placeholders.
        /// </summary>
        GetText.MP uploadingMessage = L._m( "Backing up {0:N0} of {1:N0} file", "Backing up {0:N0} of {1:N0} files" );
        GetText.MP completeMessage = L._m( "Backed up {0:N0} file ({1})", "Backed up {0:N0} files ({1})" );

        public event EventHandler DragDropOperationComplete;
        public event EventHandler DragDropReachedTrialLimit;

        private Image dropImage;
        /// <summary>
        /// The last outcome is kept so initText can show it again in a new language.
        /// </summary>
        private UploadResult lastResult = UploadResult.None;
        private long lastFiles;
        private long lastBytes;

        private volatile bool uploading;
        private volatile bool cancelRequested;

        public DragDropPanel()
        {
            InitializeComponent();
            initText();

            this.Layout += ( s, e ) =>
            {
                this.fastTableLayoutPanel1.PerformLayout();
            };

            // Texts change length with the language, so they are reset and the layout redone.
            L.LocaleChanged += ( s, e ) =>
            {
                initText();
                this.PerformLayout();
            };
        }

        void initText()
        {
            titleLabel.text = L._( "Drag & Drop" );
            infoLabel.text = L._( "Drop files and folders here to back them up now." );
            cancelButton.text = L._( "Cancel" );

            switch( lastResult )
            {
                case UploadResult.Complete:
                    // lastFiles is passed twice: once to choose the plural form, once to fill {0}.
                    statusLabel.text = L._p( completeMessage, lastFiles, lastFiles, Converters.autoConvertBytes( lastBytes ) );
                    break;
                case UploadResult.TrialLimit:
                    statusLabel.text = L._( "Your trial's backup space is full, so the upload stopped." );
                    break;
                case UploadResult.Failed:
                    statusLabel.text = L._( "The files could not be backed up. Please try again later." );
                    break;
                default:
                    statusLabel.text = "";
                    break;
            }
        }

        public void DragDropPanel_DragEnter( object sender, DragEventArgs e )
        {
            if( e.Data != null && e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                e.Effect = DragDropEffects.Copy;
                showDropTarget( true );
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        public void DragDropPanel_DragLeave( object sender, EventArgs e )
        {
            showDropTarget( false );
        }

        /// <summary>
        /// Starts the upload of the dropped files and folders. A drop while an upload runs is
        /// ignored.
        /// </summary>
        public void DragDropPanel_DragDrop( object sender, DragEventArgs e )
        {
            showDropTarget( false );
            try
            {
                string[] paths = e.Data.GetData( DataFormats.FileDrop ) as string[];
                if( paths == null || paths.Length == 0 )
                {
                    return;
                }
                // uploading is checked and set here on the UI thread, so a second drop cannot
                // start a second worker.
                if( uploading )
                {
                    Logger.logMessage( "drag drop ignored: an upload is under way", Logger.LogFile.UI );
                    return;
                }

                uploading = true;
                // Cleared before the worker starts so a cancel from the previous run does not stop
                // this one.
                cancelRequested = false;
                showUploading( true );

                Thread worker = new Thread( upload );
                // A background thread does not keep the process alive on exit.
                worker.IsBackground = true;
                worker.Start( paths );
            }
            catch( Exception ex )
            {
                uploading = false;
                Logger.logException( ex, Logger.LogFile.UI );
                showUploading( false );
            }
        }

        /// <summary>Stops an upload under way before its next file.</summary>
        public void cancelAsync()
        {
            cancelRequested = true;
        }

        /// <summary>
        /// Runs on its own thread. Folders are uploaded with everything below them. A trial
        /// account is checked against its limit before each file; the backup stats the limit is
        /// read from are brought up to date after every stored file.
        /// </summary>
        private void upload( object dropped )
        {
            // Complete unless a file fails or the trial limit is hit; a failed file is skipped and
            // the rest still go.
            UploadResult result = UploadResult.Complete;
            long filesDone = 0;
            long bytesDone = 0;
            try
            {
                List<string> files = new List<string>();
                foreach( string path in (string[])dropped )
                {
                    // Paths that are neither folder nor file are dropped silently. An unreadable
                    // subfolder throws here and fails the whole drop.
                    if( Directory.Exists( path ) )
                    {
                        files.AddRange( Directory.GetFiles( path, "*", SearchOption.AllDirectories ) );
                    }
                    else if( File.Exists( path ) )
                    {
                        files.Add( path );
                    }
                }

                long totalBytes = 0;
                foreach( string file in files )
                {
                    totalBytes += new FileInfo( file ).Length;
                }

                using( MPBClient client = new MPBClient() )
                {
                    // The device's stored files by path, so that the stats written after each
                    // upload are the device's totals, as the backup service records them.
                    string deviceId = client.deviceId;
                    Dictionary<string, long> stored = new Dictionary<string, long>();
                    long storedBytes = 0;
                    // The device's existing files are loaded first so the totals count a
                    // re-uploaded path once.
                    foreach( FileDetail detail in client.getDeviceFiles( deviceId ) )
                    {
                        stored[detail.path] = detail.size;
                        storedBytes += detail.size;
                    }

                    foreach( string file in files )
                    {
                        // Checked between files only; the file being uploaded always finishes.
                        if( cancelRequested )
                        {
                            break;
                        }
                        // A trial at its limit stops here; the files left are not uploaded.
                        if( Settings.isTrial && ResourceLimits.ResourceLimits.trialLimitationReached() )
                        {
                            result = UploadResult.TrialLimit;
                            break;
                        }

                        showProgress( filesDone, files.Count, bytesDone, totalBytes, file );
                        try
                        {
                            FileDetail detail = client.uploadFile( deviceId, file );
                            long previousSize;
                            // A path already stored is replaced, not added: with 100 bytes stored
                            // and 120 uploaded, the total grows by 20 and the count stays.
                            if( stored.TryGetValue( detail.path, out previousSize ) )
                            {
                                storedBytes -= previousSize;
                            }
                            stored[detail.path] = detail.size;
                            storedBytes += detail.size;
                            Settings.SetValue( Settings.SettingKey.BackupFileCount, stored.Count.ToString( CultureInfo.InvariantCulture ) );
                            Settings.SetValue( Settings.SettingKey.BackupSpaceUsed, storedBytes.ToString( CultureInfo.InvariantCulture ) );

                            bytesDone += detail.size;
                            filesDone++;
                        }
                        catch( Exception e ) when( e is IOException || e is UnauthorizedAccessException || e is GridException )
                        {
                            // A file that went away or can't be read is skipped; the drop as a
                            // whole then counts as failed.
                            Logger.logException( e, Logger.LogFile.UI );
                            result = UploadResult.Failed;
                        }
                    }

                    // Recorded once at the end, and only if at least one file was stored.
                    if( filesDone > 0 )
                    {
                        client.recordBackupStats( deviceId, stored.Count, storedBytes, Settings.cachedSettings.LastBackupTime );
                    }
                }
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
                result = UploadResult.Failed;
            }

            uploading = false;
            // A cancel shows as such only when nothing else went wrong; a failure or trial limit
            // is still reported.
            bool cancelled = cancelRequested && result == UploadResult.Complete;
            UIThread.run( this, delegate
            {
                lastResult = cancelled ? UploadResult.None : result;
                lastFiles = filesDone;
                lastBytes = bytesDone;
                initText();
                showUploading( false );
            } );

            // Both events are raised on the upload thread; handlers touching controls must marshal
            // to the UI thread.
            if( result == UploadResult.TrialLimit )
            {
                raise( DragDropReachedTrialLimit );
            }
            else if( result == UploadResult.Complete && !cancelled )
            {
                raise( DragDropOperationComplete );
            }
        }

        private void showProgress( long filesDone, long totalFiles, long bytesDone, long totalBytes, string file )
        {
            // Progress follows bytes, or the file count when every file is empty; Math.Max avoids
            // division by zero.
            float value = ( totalBytes > 0 ) ? (float)bytesDone / totalBytes : (float)filesDone / Math.Max( totalFiles, 1 );
            // totalFiles picks the plural form; the 3rd of 10 reads Backing up 3 of 10 files.
            string status = L._p( uploadingMessage, totalFiles, filesDone + 1, totalFiles );
            try
            {
                // BeginInvoke keeps the worker from waiting on the UI; it throws once the panel
                // has no window handle.
                this.BeginInvoke( (MethodInvoker)delegate
                {
                    progressBar.value = value;
                    statusLabel.text = status;
                    fileLabel.text = Path.GetFileName( file );
                } );
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
            }
        }

        private void showUploading( bool busy )
        {
            progressBar.value = 0F;
            progressBar.Visible = busy;
            fileLabel.text = "";
            fileLabel.Visible = busy;
            cancelButton.Visible = busy;
            this.PerformLayout();
        }

        /// <summary>Shows the drop image while files are dragged over the window.</summary>
        private void showDropTarget( bool over )
        {
            try
            {
                if( over && dropImage == null )
                {
                    dropImage = RalraRex.Properties.Resources.dropCursor.ToBitmap();
                }
                pictureBox.BackgroundImage = over ? dropImage : RalraRex.Properties.Resources.dragDropButton;
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
            }
        }

        private void cancelButton_Click( object sender, EventArgs e )
        {
            cancelAsync();
        }

        /// <summary>
        /// An exception from a handler is logged so it does not escape the upload thread and end
        /// the process.
        /// </summary>
        private void raise( EventHandler handler )
        {
            try
            {
                if( handler != null )
                {
                    handler( this, EventArgs.Empty );
                }
            }
            catch( Exception e )
            {
                Logger.logException( e, Logger.LogFile.UI );
            }
        }
    }
}
