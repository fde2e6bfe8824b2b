/*
 * Shows a backup report as a table with one row per file category, giving the file count, the
 * space used and a status icon for each. The constructor builds the layout and translates the
 * text. It then files each row's five controls under a string key, so that setVisibility can show
 * or hide a whole row at once. setResult fills the count and space labels from the per-type
 * results and uses cached settings to choose which rows are visible. A locale change re-runs
 * initText, and both "Backup Now" buttons open the same website page.
 */
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using RalraRex.InterApp.IPC.MainApp;
using RalraRex.InterApp.Remoting.RemotedObjects;
using GetText;
using SharedStack.GlobalSettings;
using SharedStack.RemoteData.Backup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalraRex.Popups.Dialogs.BackupComplete
{
    public class BackupCompleteReportDetailsPanel : RalraRex.Controls.SkinV2.Panel
    {
        /// <summary>
        /// Maps a row key ("documents", "videofail", and so on) to the controls of that table row.
        /// A key passed to setVisibility must match one of these keys exactly.
        /// </summary>
        Dictionary<string, List<Control>> controlLookup;

        private IContainer components;
        private FastTableLayoutPanel fastTableLayoutPanel1;
        private ShadowLabel spaceLabel;
        private ShadowLabel filesLabel;
        private ShadowLabel typeLabel;
        private PictureBox documentsImage;
        private ShadowLabel documentsLabel;
        private PictureBox photosImage;
        private PictureBox songImage;
        private PictureBox otherImage;
        private PictureBox videoFailImage;
        private PictureBox filemax5Image;
        private ShadowLabel statusLabel;
        private ShadowLabel photosLabel;
        private ShadowLabel songsLabel;
        private ShadowLabel otherLabel;
        private ShadowLabel videoFailLabel;
        private ShadowLabel filemax5Label;
        private ShadowLabel documentsCountLabel;
        private ShadowLabel photosCountLabel;
        private ShadowLabel songsCountLabel;
        private ShadowLabel otherCountLabel;
        private ShadowLabel videoFailCountLabel;
        private ShadowLabel filemax5CountLabel;
        private PictureBox documentsStatusImage;
        private PictureBox photosStatusImage;
        private PictureBox songsStatusImage;
        private PictureBox otherStatusImage;
        private PictureBox videoFailStatusImage;
        private PictureBox filemax5StatusImage;
        private ShadowLabel documentsSpaceLabel;
        private ShadowLabel photosSpaceLabel;
        private ShadowLabel songsSpaceLabel;
        private ShadowLabel otherSpaceLabel;
        private PictureBox videoImage;
        private ShadowLabel videoLabel;
        private ShadowLabel videoSpaceLabel;
        private PictureBox videoStatusImage;
        private ShadowLabel videoCountLabel;
        private RalraRex.Controls.SkinV2.Button videoBackupButton;
        private RalraRex.Controls.SkinV2.Button filemax5BackupButton;

        public BackupCompleteReportDetailsPanel()
        {
            // This must run before initText and the lookup lists are built, because both read
            // control fields that are null until it has created them.
            InitializeComponent();
            initText();

            controlLookup = new Dictionary<string, List<Control>>();
            controlLookup["documents"] = new List<Control>(){
                documentsCountLabel,
                documentsImage,
                documentsSpaceLabel,
                documentsStatusImage,
                documentsLabel
            };

            controlLookup["photos"] = new List<Control>(){
                photosCountLabel,
                photosImage,
                photosSpaceLabel,
                photosStatusImage,
                photosLabel
            };

            controlLookup["videos"] = new List<Control>(){
                videoCountLabel,
                videoImage,
                videoSpaceLabel,
                videoStatusImage,
                videoLabel
            };

            controlLookup["songs"] = new List<Control>(){
                songsCountLabel,
                songImage,
                songsSpaceLabel,
                songsStatusImage,
                songsLabel
            };

            controlLookup["other"] = new List<Control>(){
                otherCountLabel,
                otherImage,
                otherSpaceLabel,
                otherStatusImage,
                otherLabel
            };

            // The videofail and filemax5 rows hold a Backup Now button where the other rows have a
            // space label, so hiding the row also hides its button.
            controlLookup["videofail"] = new List<Control>(){
                videoFailCountLabel,
                videoFailImage,
                videoBackupButton,
                videoFailStatusImage,
                videoFailLabel
            };

            controlLookup["filemax5"] = new List<Control>(){
                filemax5CountLabel,
                filemax5Image,
                filemax5BackupButton,
                filemax5StatusImage,
                filemax5Label
            };

            videoBackupButton.MouseClick += videoBackupButton_MouseClick;
            filemax5BackupButton.MouseClick += filemax5BackupButton_MouseClick;

            // Kept in a local variable so that the Disposed handler can remove this exact delegate
            // instance; a new lambda passed to -= would not match and would remove nothing.
            EventHandler localeChanged = delegate
            {
                initText();
            };
            L.LocaleChanged += localeChanged;
            Disposed += (s, e) => L.LocaleChanged -= localeChanged;
        }

        /// <summary>
        /// Replaces the designer's default texts with translated ones and is called again on every
        /// locale change. filemax5Label is not set here, so it keeps its designer text.
        /// </summary>
        private void initText()
        {
            documentsLabel.text = L._("Documents");
            photosLabel.text = L._("Photos");
            songsLabel.text = L._("Songs");
            videoLabel.text = L._("Videos");
            otherLabel.text = L._("Other");
            videoFailLabel.text = L._("Videos");
            videoBackupButton.text = L._("Backup Now");
            filemax5BackupButton.text = L._("Backup Now");

            typeLabel.text = L._("Type");
            filesLabel.text = L._("Files");
            spaceLabel.text = L._("Space");
            statusLabel.text = L._("Status");
        }

        /// <summary>
        /// Both buttons open the same "backupreport" page for the current brand's partner id.
        /// </summary>
        void filemax5BackupButton_MouseClick(object sender, MouseEventArgs e)
        {
            Website.LaunchWebsiteAsync(Brand.partnerId, "backupreport");
        }

        void videoBackupButton_MouseClick(object sender, MouseEventArgs e)
        {
            Website.LaunchWebsiteAsync(Brand.partnerId, "backupreport");
        }

        /// <summary>
        /// A category missing from result keeps whatever its labels showed before, which is "0" and
        /// "0 Bytes" on the first call. Counts use "N0", so under a culture like en-US a fileCount
        /// of 12345 shows as "12,345". A null result throws at the first ContainsKey.
        /// </summary>
        internal void setResult(Dictionary<CounterType, UpsellCounterResultItem> result)
        {
            if (result.ContainsKey(CounterType.Document))
            {
                documentsCountLabel.text = result[CounterType.Document].fileCount.ToString("N0");
                documentsSpaceLabel.text = RalraRex.Utilities.Converters.autoConvertBytes(result[CounterType.Document].bytes);
            }

            if (result.ContainsKey(CounterType.Audio))
            {
                songsCountLabel.text = result[CounterType.Audio].fileCount.ToString("N0");
                songsSpaceLabel.text = RalraRex.Utilities.Converters.autoConvertBytes(result[CounterType.Audio].bytes);
            }

            if (result.ContainsKey(CounterType.Image))
            {
                photosCountLabel.text = result[CounterType.Image].fileCount.ToString("N0");
                photosSpaceLabel.text = RalraRex.Utilities.Converters.autoConvertBytes(result[CounterType.Image].bytes);
            }

            if (result.ContainsKey(CounterType.Other))
            {
                otherCountLabel.text = result[CounterType.Other].fileCount.ToString("N0");
                otherSpaceLabel.text = RalraRex.Utilities.Converters.autoConvertBytes(result[CounterType.Other].bytes);
            }

            // Exactly one of the two video rows is visible. The normal row shows when auto video
            // backup is on, and the row with the cross icon and button shows when it is off.
            setVisibility("videos", Settings.cachedSettings.AutoVideoBackup);
            setVisibility("videofail",!Settings.cachedSettings.AutoVideoBackup);

            // The video labels are filled even when their row is hidden, so they are already
            // correct if the setting changes on a later call.
            if (result.ContainsKey(CounterType.Video))
            {
                videoCountLabel.text = result[CounterType.Video].fileCount.ToString("N0");
                videoSpaceLabel.text = RalraRex.Utilities.Converters.autoConvertBytes(result[CounterType.Video].bytes);
            }

            // The 1GB+ row with its button appears only when the max-file-size upgrade is absent.
            setVisibility("filemax5", !Settings.cachedSettings.HasMaxFileSizeUpgrade);
        }

        /// <summary>
        /// Sets Visible on every control listed under row. An unknown key throws
        /// KeyNotFoundException, and this catch swallows it along with any other exception, so
        /// nothing changes and the caller gets no error.
        /// </summary>
        private void setVisibility(string row, bool visible)
        {
            try
            {
                foreach(var cont in controlLookup[row])
                {
                    cont.Visible = visible;
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// fastTableLayoutPanel1 was created with components, so disposing the container disposes
        /// it too before the base class runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 5-column, 8-row grid whose columns are type icon, name, files, space and
        /// status, with column 1 taking the remaining width. Row 0 is the header, then rows 1 to 7
        /// are documents, photos, songs, videos, other, videofail and filemax5. The cells here must
        /// stay in step with the row keys in controlLookup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ButtonStyle buttonStyle1 = new ButtonStyle();
            ButtonStyle buttonStyle2 = new ButtonStyle();
            fastTableLayoutPanel1 = new FastTableLayoutPanel(components);
            statusLabel = new ShadowLabel();
            documentsLabel = new ShadowLabel();
            spaceLabel = new ShadowLabel();
            filesLabel = new ShadowLabel();
            typeLabel = new ShadowLabel();
            documentsImage = new PictureBox();
            photosImage = new PictureBox();
            songImage = new PictureBox();
            otherImage = new PictureBox();
            videoFailImage = new PictureBox();
            filemax5Image = new PictureBox();
            photosLabel = new ShadowLabel();
            otherLabel = new ShadowLabel();
            videoFailLabel = new ShadowLabel();
            songsLabel = new ShadowLabel();
            documentsCountLabel = new ShadowLabel();
            photosCountLabel = new ShadowLabel();
            songsCountLabel = new ShadowLabel();
            otherCountLabel = new ShadowLabel();
            videoFailCountLabel = new ShadowLabel();
            documentsStatusImage = new PictureBox();
            photosStatusImage = new PictureBox();
            songsStatusImage = new PictureBox();
            otherStatusImage = new PictureBox();
            videoFailStatusImage = new PictureBox();
            filemax5StatusImage = new PictureBox();
            documentsSpaceLabel = new ShadowLabel();
            photosSpaceLabel = new ShadowLabel();
            songsSpaceLabel = new ShadowLabel();
            otherSpaceLabel = new ShadowLabel();
            videoImage = new PictureBox();
            videoLabel = new ShadowLabel();
            videoSpaceLabel = new ShadowLabel();
            videoStatusImage = new PictureBox();
            videoCountLabel = new ShadowLabel();
            filemax5CountLabel = new ShadowLabel();
            filemax5Label = new ShadowLabel();
            videoBackupButton = new RalraRex.Controls.SkinV2.Button();
            filemax5BackupButton = new RalraRex.Controls.SkinV2.Button();
            fastTableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)documentsImage).BeginInit();
            ((ISupportInitialize)photosImage).BeginInit();
            ((ISupportInitialize)songImage).BeginInit();
            ((ISupportInitialize)otherImage).BeginInit();
            ((ISupportInitialize)videoFailImage).BeginInit();
            ((ISupportInitialize)filemax5Image).BeginInit();
            ((ISupportInitialize)documentsStatusImage).BeginInit();
            ((ISupportInitialize)photosStatusImage).BeginInit();
            ((ISupportInitialize)songsStatusImage).BeginInit();
            ((ISupportInitialize)otherStatusImage).BeginInit();
            ((ISupportInitialize)videoFailStatusImage).BeginInit();
            ((ISupportInitialize)filemax5StatusImage).BeginInit();
            ((ISupportInitialize)videoImage).BeginInit();
            ((ISupportInitialize)videoStatusImage).BeginInit();
            SuspendLayout();
            // 
            // fastTableLayoutPanel1
            // 
            fastTableLayoutPanel1.AutoSize = true;
            fastTableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            fastTableLayoutPanel1.ColumnCount = 5;
            fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            fastTableLayoutPanel1.Controls.Add(statusLabel, 4, 0);
            fastTableLayoutPanel1.Controls.Add(documentsLabel, 1, 1);
            fastTableLayoutPanel1.Controls.Add(spaceLabel, 3, 0);
            fastTableLayoutPanel1.Controls.Add(filesLabel, 2, 0);
            fastTableLayoutPanel1.Controls.Add(typeLabel, 0, 0);
            fastTableLayoutPanel1.Controls.Add(documentsImage, 0, 1);
            fastTableLayoutPanel1.Controls.Add(photosImage, 0, 2);
            fastTableLayoutPanel1.Controls.Add(songImage, 0, 3);
            fastTableLayoutPanel1.Controls.Add(otherImage, 0, 5);
            fastTableLayoutPanel1.Controls.Add(videoFailImage, 0, 6);
            fastTableLayoutPanel1.Controls.Add(filemax5Image, 0, 7);
            fastTableLayoutPanel1.Controls.Add(photosLabel, 1, 2);
            fastTableLayoutPanel1.Controls.Add(otherLabel, 1, 5);
            fastTableLayoutPanel1.Controls.Add(videoFailLabel, 1, 6);
            fastTableLayoutPanel1.Controls.Add(songsLabel, 1, 3);
            fastTableLayoutPanel1.Controls.Add(documentsCountLabel, 2, 1);
            fastTableLayoutPanel1.Controls.Add(photosCountLabel, 2, 2);
            fastTableLayoutPanel1.Controls.Add(songsCountLabel, 2, 3);
            fastTableLayoutPanel1.Controls.Add(otherCountLabel, 2, 5);
            fastTableLayoutPanel1.Controls.Add(videoFailCountLabel, 2, 6);
            fastTableLayoutPanel1.Controls.Add(documentsStatusImage, 4, 1);
            fastTableLayoutPanel1.Controls.Add(photosStatusImage, 4, 2);
            fastTableLayoutPanel1.Controls.Add(songsStatusImage, 4, 3);
            fastTableLayoutPanel1.Controls.Add(otherStatusImage, 4, 5);
            fastTableLayoutPanel1.Controls.Add(videoFailStatusImage, 4, 6);
            fastTableLayoutPanel1.Controls.Add(filemax5StatusImage, 4, 7);
            fastTableLayoutPanel1.Controls.Add(documentsSpaceLabel, 3, 1);
            fastTableLayoutPanel1.Controls.Add(photosSpaceLabel, 3, 2);
            fastTableLayoutPanel1.Controls.Add(songsSpaceLabel, 3, 3);
            fastTableLayoutPanel1.Controls.Add(otherSpaceLabel, 3, 5);
            fastTableLayoutPanel1.Controls.Add(videoImage, 0, 4);
            fastTableLayoutPanel1.Controls.Add(videoLabel, 1, 4);
            fastTableLayoutPanel1.Controls.Add(videoSpaceLabel, 3, 4);
            fastTableLayoutPanel1.Controls.Add(videoStatusImage, 4, 4);
            fastTableLayoutPanel1.Controls.Add(videoCountLabel, 2, 4);
            fastTableLayoutPanel1.Controls.Add(filemax5CountLabel, 2, 7);
            fastTableLayoutPanel1.Controls.Add(filemax5Label, 1, 7);
            fastTableLayoutPanel1.Controls.Add(videoBackupButton, 3, 6);
            fastTableLayoutPanel1.Controls.Add(filemax5BackupButton, 3, 7);
            fastTableLayoutPanel1.Dock = DockStyle.Fill;
            fastTableLayoutPanel1.DrawLines = true;
            fastTableLayoutPanel1.Location = new Point(0, 0);
            fastTableLayoutPanel1.Margin = new Padding(0);
            fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            fastTableLayoutPanel1.Padding = new Padding(0, 0, 0, 5);
            fastTableLayoutPanel1.RowCount = 8;
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
            fastTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            fastTableLayoutPanel1.Size = new Size(429, 333);
            fastTableLayoutPanel1.TabIndex = 0;
            // 
            // statusLabel
            // 
            statusLabel.Anchor = AnchorStyles.Top;
            statusLabel.antiAlias = true;
            statusLabel.autoSize = true;
            statusLabel.BackColor = Color.Transparent;
            statusLabel.drawShadow = true;
            statusLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            statusLabel.ForeColor = Color.FromArgb(140, 140, 140);
            statusLabel.gradientColor = SystemColors.ControlText;
            statusLabel.Location = new Point(373, 10);
            statusLabel.Margin = new Padding(6, 10, 6, 5);
            statusLabel.Name = "statusLabel";
            statusLabel.scaledTextBoundary = new Size(0, 0);
            statusLabel.scaleText = false;
            statusLabel.scaleTextMaxSize = 0F;
            statusLabel.scaleTextMinSize = 0F;
            statusLabel.Size = new Size(49, 18);
            statusLabel.TabIndex = 18;
            statusLabel.text = "Status";
            statusLabel.textAlignment = ContentAlignment.MiddleCenter;
            statusLabel.useGradient = false;
            // 
            // documentsLabel
            // 
            documentsLabel.Anchor = AnchorStyles.Left;
            documentsLabel.antiAlias = true;
            documentsLabel.autoSize = true;
            documentsLabel.BackColor = Color.Transparent;
            documentsLabel.drawShadow = true;
            documentsLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            documentsLabel.ForeColor = Color.FromArgb(59, 59, 59);
            documentsLabel.gradientColor = SystemColors.ControlText;
            documentsLabel.Location = new Point(71, 43);
            documentsLabel.Margin = new Padding(5, 10, 5, 10);
            documentsLabel.Name = "documentsLabel";
            documentsLabel.scaledTextBoundary = new Size(0, 0);
            documentsLabel.scaleText = false;
            documentsLabel.scaleTextMaxSize = 0F;
            documentsLabel.scaleTextMinSize = 0F;
            documentsLabel.Size = new Size(97, 22);
            documentsLabel.TabIndex = 10;
            documentsLabel.text = "Documents";
            documentsLabel.textAlignment = ContentAlignment.MiddleLeft;
            documentsLabel.useGradient = false;
            // 
            // spaceLabel
            // 
            spaceLabel.Anchor = AnchorStyles.Top;
            spaceLabel.antiAlias = true;
            spaceLabel.autoSize = true;
            spaceLabel.BackColor = Color.Transparent;
            spaceLabel.drawShadow = true;
            spaceLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            spaceLabel.ForeColor = Color.FromArgb(140, 140, 140);
            spaceLabel.gradientColor = SystemColors.ControlText;
            spaceLabel.Location = new Point(265, 10);
            spaceLabel.Margin = new Padding(6, 10, 6, 5);
            spaceLabel.Name = "spaceLabel";
            spaceLabel.scaledTextBoundary = new Size(0, 0);
            spaceLabel.scaleText = false;
            spaceLabel.scaleTextMaxSize = 0F;
            spaceLabel.scaleTextMinSize = 0F;
            spaceLabel.Size = new Size(49, 18);
            spaceLabel.TabIndex = 3;
            spaceLabel.text = "Space";
            spaceLabel.textAlignment = ContentAlignment.MiddleCenter;
            spaceLabel.useGradient = false;
            // 
            // filesLabel
            // 
            filesLabel.Anchor = AnchorStyles.Top;
            filesLabel.antiAlias = true;
            filesLabel.autoSize = true;
            filesLabel.BackColor = Color.Transparent;
            filesLabel.drawShadow = true;
            filesLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            filesLabel.ForeColor = Color.FromArgb(140, 140, 140);
            filesLabel.gradientColor = SystemColors.ControlText;
            filesLabel.Location = new Point(173, 10);
            filesLabel.Margin = new Padding(0, 10, 0, 0);
            filesLabel.Name = "filesLabel";
            filesLabel.scaledTextBoundary = new Size(0, 0);
            filesLabel.scaleText = false;
            filesLabel.scaleTextMaxSize = 0F;
            filesLabel.scaleTextMinSize = 0F;
            filesLabel.Size = new Size(40, 18);
            filesLabel.TabIndex = 2;
            filesLabel.text = "Files";
            filesLabel.textAlignment = ContentAlignment.MiddleCenter;
            filesLabel.useGradient = false;
            // 
            // typeLabel
            // 
            typeLabel.antiAlias = true;
            typeLabel.autoSize = true;
            typeLabel.BackColor = Color.Transparent;
            typeLabel.drawShadow = true;
            typeLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            typeLabel.ForeColor = Color.FromArgb(140, 140, 140);
            typeLabel.gradientColor = SystemColors.ControlText;
            typeLabel.Location = new Point(20, 10);
            typeLabel.Margin = new Padding(20, 10, 5, 5);
            typeLabel.Name = "typeLabel";
            typeLabel.scaledTextBoundary = new Size(0, 0);
            typeLabel.scaleText = false;
            typeLabel.scaleTextMaxSize = 0F;
            typeLabel.scaleTextMinSize = 0F;
            typeLabel.Size = new Size(41, 18);
            typeLabel.TabIndex = 0;
            typeLabel.text = "Type";
            typeLabel.textAlignment = ContentAlignment.MiddleLeft;
            typeLabel.useGradient = false;
            // 
            // documentsImage
            // 
            documentsImage.Anchor = AnchorStyles.None;
            documentsImage.Image = RalraRex.Properties.Resources.backupReportDocuments;
            documentsImage.Location = new Point(21, 41);
            documentsImage.Margin = new Padding(20, 8, 20, 8);
            documentsImage.Name = "documentsImage";
            documentsImage.Size = new Size(24, 25);
            documentsImage.SizeMode = PictureBoxSizeMode.AutoSize;
            documentsImage.TabIndex = 4;
            documentsImage.TabStop = false;
            // 
            // photosImage
            // 
            photosImage.Anchor = AnchorStyles.None;
            photosImage.Image = RalraRex.Properties.Resources.backupReportPhotos;
            photosImage.Location = new Point(21, 87);
            photosImage.Margin = new Padding(20, 8, 20, 8);
            photosImage.Name = "photosImage";
            photosImage.Size = new Size(24, 17);
            photosImage.SizeMode = PictureBoxSizeMode.AutoSize;
            photosImage.TabIndex = 5;
            photosImage.TabStop = false;
            // 
            // songImage
            // 
            songImage.Anchor = AnchorStyles.None;
            songImage.Image = RalraRex.Properties.Resources.backupReportMusic;
            songImage.Location = new Point(20, 125);
            songImage.Margin = new Padding(20, 8, 20, 8);
            songImage.Name = "songImage";
            songImage.Size = new Size(25, 27);
            songImage.SizeMode = PictureBoxSizeMode.AutoSize;
            songImage.TabIndex = 6;
            songImage.TabStop = false;
            // 
            // otherImage
            // 
            otherImage.Anchor = AnchorStyles.None;
            otherImage.Image = RalraRex.Properties.Resources.backupReport5GB;
            otherImage.Location = new Point(21, 211);
            otherImage.Margin = new Padding(20, 8, 20, 8);
            otherImage.Name = "otherImage";
            otherImage.Size = new Size(24, 24);
            otherImage.SizeMode = PictureBoxSizeMode.AutoSize;
            otherImage.TabIndex = 7;
            otherImage.TabStop = false;
            // 
            // videoFailImage
            // 
            videoFailImage.Anchor = AnchorStyles.None;
            videoFailImage.Image = RalraRex.Properties.Resources.backupReportVideos;
            videoFailImage.Location = new Point(22, 254);
            videoFailImage.Margin = new Padding(20, 8, 20, 8);
            videoFailImage.Name = "videoFailImage";
            videoFailImage.Size = new Size(22, 22);
            videoFailImage.SizeMode = PictureBoxSizeMode.AutoSize;
            videoFailImage.TabIndex = 8;
            videoFailImage.TabStop = false;
            // 
            // filemax5Image
            // 
            filemax5Image.Anchor = AnchorStyles.None;
            filemax5Image.Image = RalraRex.Properties.Resources.backupReport5GB;
            filemax5Image.Location = new Point(21, 295);
            filemax5Image.Margin = new Padding(20, 8, 20, 8);
            filemax5Image.Name = "filemax5Image";
            filemax5Image.Size = new Size(24, 24);
            filemax5Image.SizeMode = PictureBoxSizeMode.AutoSize;
            filemax5Image.TabIndex = 9;
            filemax5Image.TabStop = false;
            // 
            // photosLabel
            // 
            photosLabel.Anchor = AnchorStyles.Left;
            photosLabel.antiAlias = true;
            photosLabel.autoSize = true;
            photosLabel.BackColor = Color.Transparent;
            photosLabel.drawShadow = true;
            photosLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            photosLabel.ForeColor = Color.FromArgb(59, 59, 59);
            photosLabel.gradientColor = SystemColors.ControlText;
            photosLabel.Location = new Point(71, 85);
            photosLabel.Margin = new Padding(5, 10, 5, 10);
            photosLabel.Name = "photosLabel";
            photosLabel.scaledTextBoundary = new Size(0, 0);
            photosLabel.scaleText = false;
            photosLabel.scaleTextMaxSize = 0F;
            photosLabel.scaleTextMinSize = 0F;
            photosLabel.Size = new Size(64, 22);
            photosLabel.TabIndex = 11;
            photosLabel.text = "Photos";
            photosLabel.textAlignment = ContentAlignment.MiddleLeft;
            photosLabel.useGradient = false;
            // 
            // otherLabel
            // 
            otherLabel.Anchor = AnchorStyles.Left;
            otherLabel.antiAlias = true;
            otherLabel.autoSize = true;
            otherLabel.BackColor = Color.Transparent;
            otherLabel.drawShadow = true;
            otherLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            otherLabel.ForeColor = Color.FromArgb(59, 59, 59);
            otherLabel.gradientColor = SystemColors.ControlText;
            otherLabel.Location = new Point(71, 212);
            otherLabel.Margin = new Padding(5, 10, 5, 10);
            otherLabel.Name = "otherLabel";
            otherLabel.scaledTextBoundary = new Size(0, 0);
            otherLabel.scaleText = false;
            otherLabel.scaleTextMaxSize = 0F;
            otherLabel.scaleTextMinSize = 0F;
            otherLabel.Size = new Size(54, 22);
            otherLabel.TabIndex = 13;
            otherLabel.text = "Other";
            otherLabel.textAlignment = ContentAlignment.MiddleLeft;
            otherLabel.useGradient = false;
            // 
            // videoFailLabel
            // 
            videoFailLabel.Anchor = AnchorStyles.Left;
            videoFailLabel.antiAlias = true;
            videoFailLabel.autoSize = true;
            videoFailLabel.BackColor = Color.Transparent;
            videoFailLabel.drawShadow = true;
            videoFailLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            videoFailLabel.ForeColor = Color.FromArgb(59, 59, 59);
            videoFailLabel.gradientColor = SystemColors.ControlText;
            videoFailLabel.Location = new Point(71, 254);
            videoFailLabel.Margin = new Padding(5, 10, 5, 10);
            videoFailLabel.Name = "videoFailLabel";
            videoFailLabel.scaledTextBoundary = new Size(0, 0);
            videoFailLabel.scaleText = false;
            videoFailLabel.scaleTextMaxSize = 0F;
            videoFailLabel.scaleTextMinSize = 0F;
            videoFailLabel.Size = new Size(63, 22);
            videoFailLabel.TabIndex = 14;
            videoFailLabel.text = "Videos";
            videoFailLabel.textAlignment = ContentAlignment.MiddleLeft;
            videoFailLabel.useGradient = false;
            // 
            // songsLabel
            // 
            songsLabel.Anchor = AnchorStyles.Left;
            songsLabel.antiAlias = true;
            songsLabel.autoSize = true;
            songsLabel.BackColor = Color.Transparent;
            songsLabel.drawShadow = true;
            songsLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            songsLabel.ForeColor = Color.FromArgb(59, 59, 59);
            songsLabel.gradientColor = SystemColors.ControlText;
            songsLabel.Location = new Point(71, 127);
            songsLabel.Margin = new Padding(5, 10, 5, 10);
            songsLabel.Name = "songsLabel";
            songsLabel.scaledTextBoundary = new Size(0, 0);
            songsLabel.scaleText = false;
            songsLabel.scaleTextMaxSize = 0F;
            songsLabel.scaleTextMinSize = 0F;
            songsLabel.Size = new Size(59, 22);
            songsLabel.TabIndex = 12;
            songsLabel.text = "Songs";
            songsLabel.textAlignment = ContentAlignment.MiddleLeft;
            songsLabel.useGradient = false;
            // 
            // documentsCountLabel
            // 
            documentsCountLabel.Anchor = AnchorStyles.None;
            documentsCountLabel.antiAlias = true;
            documentsCountLabel.autoSize = true;
            documentsCountLabel.BackColor = Color.Transparent;
            documentsCountLabel.drawShadow = true;
            documentsCountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            documentsCountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            documentsCountLabel.gradientColor = SystemColors.ControlText;
            documentsCountLabel.Location = new Point(183, 43);
            documentsCountLabel.Margin = new Padding(7, 3, 7, 3);
            documentsCountLabel.Name = "documentsCountLabel";
            documentsCountLabel.scaledTextBoundary = new Size(0, 0);
            documentsCountLabel.scaleText = false;
            documentsCountLabel.scaleTextMaxSize = 0F;
            documentsCountLabel.scaleTextMinSize = 0F;
            documentsCountLabel.Size = new Size(20, 22);
            documentsCountLabel.TabIndex = 19;
            documentsCountLabel.text = "0";
            documentsCountLabel.textAlignment = ContentAlignment.MiddleRight;
            documentsCountLabel.useGradient = false;
            // 
            // photosCountLabel
            // 
            photosCountLabel.Anchor = AnchorStyles.None;
            photosCountLabel.antiAlias = true;
            photosCountLabel.autoSize = true;
            photosCountLabel.BackColor = Color.Transparent;
            photosCountLabel.drawShadow = true;
            photosCountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            photosCountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            photosCountLabel.gradientColor = SystemColors.ControlText;
            photosCountLabel.Location = new Point(183, 85);
            photosCountLabel.Margin = new Padding(7, 3, 7, 3);
            photosCountLabel.Name = "photosCountLabel";
            photosCountLabel.scaledTextBoundary = new Size(0, 0);
            photosCountLabel.scaleText = false;
            photosCountLabel.scaleTextMaxSize = 0F;
            photosCountLabel.scaleTextMinSize = 0F;
            photosCountLabel.Size = new Size(20, 22);
            photosCountLabel.TabIndex = 20;
            photosCountLabel.text = "0";
            photosCountLabel.textAlignment = ContentAlignment.MiddleRight;
            photosCountLabel.useGradient = false;
            // 
            // songsCountLabel
            // 
            songsCountLabel.Anchor = AnchorStyles.None;
            songsCountLabel.antiAlias = true;
            songsCountLabel.autoSize = true;
            songsCountLabel.BackColor = Color.Transparent;
            songsCountLabel.drawShadow = true;
            songsCountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            songsCountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            songsCountLabel.gradientColor = SystemColors.ControlText;
            songsCountLabel.Location = new Point(183, 127);
            songsCountLabel.Margin = new Padding(7, 3, 7, 3);
            songsCountLabel.Name = "songsCountLabel";
            songsCountLabel.scaledTextBoundary = new Size(0, 0);
            songsCountLabel.scaleText = false;
            songsCountLabel.scaleTextMaxSize = 0F;
            songsCountLabel.scaleTextMinSize = 0F;
            songsCountLabel.Size = new Size(20, 22);
            songsCountLabel.TabIndex = 21;
            songsCountLabel.text = "0";
            songsCountLabel.textAlignment = ContentAlignment.MiddleRight;
            songsCountLabel.useGradient = false;
            // 
            // otherCountLabel
            // 
            otherCountLabel.Anchor = AnchorStyles.None;
            otherCountLabel.antiAlias = true;
            otherCountLabel.autoSize = true;
            otherCountLabel.BackColor = Color.Transparent;
            otherCountLabel.drawShadow = true;
            otherCountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            otherCountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            otherCountLabel.gradientColor = SystemColors.ControlText;
            otherCountLabel.Location = new Point(183, 212);
            otherCountLabel.Margin = new Padding(7, 3, 7, 3);
            otherCountLabel.Name = "otherCountLabel";
            otherCountLabel.scaledTextBoundary = new Size(0, 0);
            otherCountLabel.scaleText = false;
            otherCountLabel.scaleTextMaxSize = 0F;
            otherCountLabel.scaleTextMinSize = 0F;
            otherCountLabel.Size = new Size(20, 22);
            otherCountLabel.TabIndex = 22;
            otherCountLabel.text = "0";
            otherCountLabel.textAlignment = ContentAlignment.MiddleRight;
            otherCountLabel.useGradient = false;
            // 
            // videoFailCountLabel
            // 
            videoFailCountLabel.Anchor = AnchorStyles.None;
            videoFailCountLabel.antiAlias = true;
            videoFailCountLabel.autoSize = true;
            videoFailCountLabel.BackColor = Color.Transparent;
            videoFailCountLabel.drawShadow = true;
            videoFailCountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            videoFailCountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            videoFailCountLabel.gradientColor = SystemColors.ControlText;
            videoFailCountLabel.Location = new Point(183, 254);
            videoFailCountLabel.Margin = new Padding(7, 3, 7, 3);
            videoFailCountLabel.Name = "videoFailCountLabel";
            videoFailCountLabel.scaledTextBoundary = new Size(0, 0);
            videoFailCountLabel.scaleText = false;
            videoFailCountLabel.scaleTextMaxSize = 0F;
            videoFailCountLabel.scaleTextMinSize = 0F;
            videoFailCountLabel.Size = new Size(20, 22);
            videoFailCountLabel.TabIndex = 23;
            videoFailCountLabel.text = "0";
            videoFailCountLabel.textAlignment = ContentAlignment.MiddleRight;
            videoFailCountLabel.useGradient = false;
            // 
            // documentsStatusImage
            // 
            documentsStatusImage.Anchor = AnchorStyles.None;
            documentsStatusImage.Image = RalraRex.Properties.Resources.reportTick;
            documentsStatusImage.Location = new Point(387, 45);
            documentsStatusImage.Margin = new Padding(20, 3, 20, 3);
            documentsStatusImage.Name = "documentsStatusImage";
            documentsStatusImage.Size = new Size(22, 18);
            documentsStatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            documentsStatusImage.TabIndex = 25;
            documentsStatusImage.TabStop = false;
            // 
            // photosStatusImage
            // 
            photosStatusImage.Anchor = AnchorStyles.None;
            photosStatusImage.Image = RalraRex.Properties.Resources.reportTick;
            photosStatusImage.Location = new Point(387, 87);
            photosStatusImage.Margin = new Padding(20, 3, 20, 3);
            photosStatusImage.Name = "photosStatusImage";
            photosStatusImage.Size = new Size(22, 18);
            photosStatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            photosStatusImage.TabIndex = 26;
            photosStatusImage.TabStop = false;
            // 
            // songsStatusImage
            // 
            songsStatusImage.Anchor = AnchorStyles.None;
            songsStatusImage.Image = RalraRex.Properties.Resources.reportTick;
            songsStatusImage.Location = new Point(387, 129);
            songsStatusImage.Margin = new Padding(20, 3, 20, 3);
            songsStatusImage.Name = "songsStatusImage";
            songsStatusImage.Size = new Size(22, 18);
            songsStatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            songsStatusImage.TabIndex = 27;
            songsStatusImage.TabStop = false;
            // 
            // otherStatusImage
            // 
            otherStatusImage.Anchor = AnchorStyles.None;
            otherStatusImage.Image = RalraRex.Properties.Resources.reportTick;
            otherStatusImage.Location = new Point(387, 214);
            otherStatusImage.Margin = new Padding(20, 3, 20, 3);
            otherStatusImage.Name = "otherStatusImage";
            otherStatusImage.Size = new Size(22, 18);
            otherStatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            otherStatusImage.TabIndex = 28;
            otherStatusImage.TabStop = false;
            // 
            // videoFailStatusImage
            // 
            videoFailStatusImage.Anchor = AnchorStyles.None;
            videoFailStatusImage.Image = RalraRex.Properties.Resources.reportCross;
            videoFailStatusImage.Location = new Point(388, 254);
            videoFailStatusImage.Margin = new Padding(20, 3, 20, 3);
            videoFailStatusImage.Name = "videoFailStatusImage";
            videoFailStatusImage.Size = new Size(20, 21);
            videoFailStatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            videoFailStatusImage.TabIndex = 29;
            videoFailStatusImage.TabStop = false;
            // 
            // filemax5StatusImage
            // 
            filemax5StatusImage.Anchor = AnchorStyles.None;
            filemax5StatusImage.Image = RalraRex.Properties.Resources.reportCross;
            filemax5StatusImage.Location = new Point(388, 296);
            filemax5StatusImage.Margin = new Padding(20, 3, 20, 3);
            filemax5StatusImage.Name = "filemax5StatusImage";
            filemax5StatusImage.Size = new Size(20, 21);
            filemax5StatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            filemax5StatusImage.TabIndex = 30;
            filemax5StatusImage.TabStop = false;
            // 
            // documentsSpaceLabel
            // 
            documentsSpaceLabel.Anchor = AnchorStyles.None;
            documentsSpaceLabel.antiAlias = true;
            documentsSpaceLabel.autoSize = true;
            documentsSpaceLabel.BackColor = Color.Transparent;
            documentsSpaceLabel.drawShadow = true;
            documentsSpaceLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            documentsSpaceLabel.ForeColor = Color.FromArgb(140, 140, 140);
            documentsSpaceLabel.gradientColor = SystemColors.ControlText;
            documentsSpaceLabel.Location = new Point(262, 45);
            documentsSpaceLabel.Margin = new Padding(20, 3, 20, 3);
            documentsSpaceLabel.Name = "documentsSpaceLabel";
            documentsSpaceLabel.scaledTextBoundary = new Size(0, 0);
            documentsSpaceLabel.scaleText = false;
            documentsSpaceLabel.scaleTextMaxSize = 0F;
            documentsSpaceLabel.scaleTextMinSize = 0F;
            documentsSpaceLabel.Size = new Size(56, 18);
            documentsSpaceLabel.TabIndex = 31;
            documentsSpaceLabel.text = "0 Bytes";
            documentsSpaceLabel.textAlignment = ContentAlignment.MiddleCenter;
            documentsSpaceLabel.useGradient = false;
            // 
            // photosSpaceLabel
            // 
            photosSpaceLabel.Anchor = AnchorStyles.None;
            photosSpaceLabel.antiAlias = true;
            photosSpaceLabel.autoSize = true;
            photosSpaceLabel.BackColor = Color.Transparent;
            photosSpaceLabel.drawShadow = true;
            photosSpaceLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            photosSpaceLabel.ForeColor = Color.FromArgb(140, 140, 140);
            photosSpaceLabel.gradientColor = SystemColors.ControlText;
            photosSpaceLabel.Location = new Point(262, 87);
            photosSpaceLabel.Margin = new Padding(20, 3, 20, 3);
            photosSpaceLabel.Name = "photosSpaceLabel";
            photosSpaceLabel.scaledTextBoundary = new Size(0, 0);
            photosSpaceLabel.scaleText = false;
            photosSpaceLabel.scaleTextMaxSize = 0F;
            photosSpaceLabel.scaleTextMinSize = 0F;
            photosSpaceLabel.Size = new Size(56, 18);
            photosSpaceLabel.TabIndex = 32;
            photosSpaceLabel.text = "0 Bytes";
            photosSpaceLabel.textAlignment = ContentAlignment.MiddleCenter;
            photosSpaceLabel.useGradient = false;
            // 
            // songsSpaceLabel
            // 
            songsSpaceLabel.Anchor = AnchorStyles.None;
            songsSpaceLabel.antiAlias = true;
            songsSpaceLabel.autoSize = true;
            songsSpaceLabel.BackColor = Color.Transparent;
            songsSpaceLabel.drawShadow = true;
            songsSpaceLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            songsSpaceLabel.ForeColor = Color.FromArgb(140, 140, 140);
            songsSpaceLabel.gradientColor = SystemColors.ControlText;
            songsSpaceLabel.Location = new Point(262, 129);
            songsSpaceLabel.Margin = new Padding(20, 3, 20, 3);
            songsSpaceLabel.Name = "songsSpaceLabel";
            songsSpaceLabel.scaledTextBoundary = new Size(0, 0);
            songsSpaceLabel.scaleText = false;
            songsSpaceLabel.scaleTextMaxSize = 0F;
            songsSpaceLabel.scaleTextMinSize = 0F;
            songsSpaceLabel.Size = new Size(56, 18);
            songsSpaceLabel.TabIndex = 33;
            songsSpaceLabel.text = "0 Bytes";
            songsSpaceLabel.textAlignment = ContentAlignment.MiddleCenter;
            songsSpaceLabel.useGradient = false;
            // 
            // otherSpaceLabel
            // 
            otherSpaceLabel.Anchor = AnchorStyles.None;
            otherSpaceLabel.antiAlias = true;
            otherSpaceLabel.autoSize = true;
            otherSpaceLabel.BackColor = Color.Transparent;
            otherSpaceLabel.drawShadow = true;
            otherSpaceLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            otherSpaceLabel.ForeColor = Color.FromArgb(140, 140, 140);
            otherSpaceLabel.gradientColor = SystemColors.ControlText;
            otherSpaceLabel.Location = new Point(262, 214);
            otherSpaceLabel.Margin = new Padding(20, 3, 20, 3);
            otherSpaceLabel.Name = "otherSpaceLabel";
            otherSpaceLabel.scaledTextBoundary = new Size(0, 0);
            otherSpaceLabel.scaleText = false;
            otherSpaceLabel.scaleTextMaxSize = 0F;
            otherSpaceLabel.scaleTextMinSize = 0F;
            otherSpaceLabel.Size = new Size(56, 18);
            otherSpaceLabel.TabIndex = 34;
            otherSpaceLabel.text = "0 Bytes";
            otherSpaceLabel.textAlignment = ContentAlignment.MiddleCenter;
            otherSpaceLabel.useGradient = false;
            // 
            // videoImage
            // 
            videoImage.Anchor = AnchorStyles.None;
            videoImage.Image = RalraRex.Properties.Resources.backupReportVideos;
            videoImage.Location = new Point(22, 170);
            videoImage.Margin = new Padding(20, 8, 20, 8);
            videoImage.Name = "videoImage";
            videoImage.Size = new Size(22, 22);
            videoImage.SizeMode = PictureBoxSizeMode.AutoSize;
            videoImage.TabIndex = 37;
            videoImage.TabStop = false;
            // 
            // videoLabel
            // 
            videoLabel.antiAlias = true;
            videoLabel.autoSize = true;
            videoLabel.BackColor = Color.Transparent;
            videoLabel.drawShadow = true;
            videoLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            videoLabel.ForeColor = Color.FromArgb(59, 59, 59);
            videoLabel.gradientColor = SystemColors.ControlText;
            videoLabel.Location = new Point(72, 170);
            videoLabel.Margin = new Padding(6, 10, 6, 10);
            videoLabel.Name = "videoLabel";
            videoLabel.scaledTextBoundary = new Size(0, 0);
            videoLabel.scaleText = false;
            videoLabel.scaleTextMaxSize = 0F;
            videoLabel.scaleTextMinSize = 0F;
            videoLabel.Size = new Size(63, 22);
            videoLabel.TabIndex = 38;
            videoLabel.text = "Videos";
            videoLabel.textAlignment = ContentAlignment.MiddleLeft;
            videoLabel.useGradient = false;
            // 
            // videoSpaceLabel
            // 
            videoSpaceLabel.Anchor = AnchorStyles.None;
            videoSpaceLabel.antiAlias = true;
            videoSpaceLabel.autoSize = true;
            videoSpaceLabel.BackColor = Color.Transparent;
            videoSpaceLabel.drawShadow = true;
            videoSpaceLabel.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            videoSpaceLabel.ForeColor = Color.FromArgb(140, 140, 140);
            videoSpaceLabel.gradientColor = SystemColors.ControlText;
            videoSpaceLabel.Location = new Point(262, 172);
            videoSpaceLabel.Margin = new Padding(20, 3, 20, 3);
            videoSpaceLabel.Name = "videoSpaceLabel";
            videoSpaceLabel.scaledTextBoundary = new Size(0, 0);
            videoSpaceLabel.scaleText = false;
            videoSpaceLabel.scaleTextMaxSize = 0F;
            videoSpaceLabel.scaleTextMinSize = 0F;
            videoSpaceLabel.Size = new Size(56, 18);
            videoSpaceLabel.TabIndex = 40;
            videoSpaceLabel.text = "0 Bytes";
            videoSpaceLabel.textAlignment = ContentAlignment.MiddleCenter;
            videoSpaceLabel.useGradient = false;
            // 
            // videoStatusImage
            // 
            videoStatusImage.Anchor = AnchorStyles.None;
            videoStatusImage.Image = RalraRex.Properties.Resources.reportTick;
            videoStatusImage.Location = new Point(387, 172);
            videoStatusImage.Margin = new Padding(20, 3, 20, 3);
            videoStatusImage.Name = "videoStatusImage";
            videoStatusImage.Size = new Size(22, 18);
            videoStatusImage.SizeMode = PictureBoxSizeMode.AutoSize;
            videoStatusImage.TabIndex = 41;
            videoStatusImage.TabStop = false;
            // 
            // videoCountLabel
            // 
            videoCountLabel.Anchor = AnchorStyles.None;
            videoCountLabel.antiAlias = true;
            videoCountLabel.autoSize = true;
            videoCountLabel.BackColor = Color.Transparent;
            videoCountLabel.drawShadow = true;
            videoCountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            videoCountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            videoCountLabel.gradientColor = SystemColors.ControlText;
            videoCountLabel.Location = new Point(183, 170);
            videoCountLabel.Margin = new Padding(7, 3, 7, 3);
            videoCountLabel.Name = "videoCountLabel";
            videoCountLabel.scaledTextBoundary = new Size(0, 0);
            videoCountLabel.scaleText = false;
            videoCountLabel.scaleTextMaxSize = 0F;
            videoCountLabel.scaleTextMinSize = 0F;
            videoCountLabel.Size = new Size(20, 22);
            videoCountLabel.TabIndex = 42;
            videoCountLabel.text = "0";
            videoCountLabel.textAlignment = ContentAlignment.MiddleRight;
            videoCountLabel.useGradient = false;
            // 
            // filemax5CountLabel
            // 
            filemax5CountLabel.Anchor = AnchorStyles.None;
            filemax5CountLabel.antiAlias = true;
            filemax5CountLabel.autoSize = true;
            filemax5CountLabel.BackColor = Color.Transparent;
            filemax5CountLabel.drawShadow = true;
            filemax5CountLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            filemax5CountLabel.ForeColor = Color.FromArgb(59, 59, 59);
            filemax5CountLabel.gradientColor = SystemColors.ControlText;
            filemax5CountLabel.Location = new Point(183, 296);
            filemax5CountLabel.Margin = new Padding(7, 3, 7, 3);
            filemax5CountLabel.Name = "filemax5CountLabel";
            filemax5CountLabel.scaledTextBoundary = new Size(0, 0);
            filemax5CountLabel.scaleText = false;
            filemax5CountLabel.scaleTextMaxSize = 0F;
            filemax5CountLabel.scaleTextMinSize = 0F;
            filemax5CountLabel.Size = new Size(20, 22);
            filemax5CountLabel.TabIndex = 24;
            filemax5CountLabel.text = "0";
            filemax5CountLabel.textAlignment = ContentAlignment.MiddleRight;
            filemax5CountLabel.useGradient = false;
            // 
            // filemax5Label
            // 
            filemax5Label.Anchor = AnchorStyles.Left;
            filemax5Label.antiAlias = true;
            filemax5Label.autoSize = true;
            filemax5Label.BackColor = Color.Transparent;
            filemax5Label.drawShadow = true;
            filemax5Label.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            filemax5Label.ForeColor = Color.FromArgb(59, 59, 59);
            filemax5Label.gradientColor = SystemColors.ControlText;
            filemax5Label.Location = new Point(71, 296);
            filemax5Label.Margin = new Padding(5, 10, 5, 10);
            filemax5Label.Name = "filemax5Label";
            filemax5Label.scaledTextBoundary = new Size(0, 0);
            filemax5Label.scaleText = false;
            filemax5Label.scaleTextMaxSize = 0F;
            filemax5Label.scaleTextMinSize = 0F;
            filemax5Label.Size = new Size(55, 22);
            filemax5Label.TabIndex = 15;
            filemax5Label.text = "1GB+";
            filemax5Label.textAlignment = ContentAlignment.MiddleLeft;
            filemax5Label.useGradient = false;
            // 
            // videoBackupButton
            // 
            videoBackupButton.Anchor = AnchorStyles.None;
            videoBackupButton.autoWidth = true;
            videoBackupButton.BackColor = Color.Transparent;
            videoBackupButton.buttonStyle = buttonStyle1;
            videoBackupButton.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            videoBackupButton.ForeColor = Color.White;
            videoBackupButton.hoverIcon = null;
            videoBackupButton.icon = null;
            videoBackupButton.iconLeftPadding = 8;
            videoBackupButton.leftAlignIcon = true;
            videoBackupButton.Location = new Point(233, 252);
            videoBackupButton.Margin = new Padding(20, 4, 20, 3);
            videoBackupButton.Name = "videoBackupButton";
            videoBackupButton.predifinedButtonStyle = ButtonStyleFactory.ButtonStyles.Green;
            videoBackupButton.radius = 3F;
            videoBackupButton.showBackground = true;
            videoBackupButton.showIconSeperator = false;
            videoBackupButton.Size = new Size(114, 27);
            videoBackupButton.TabIndex = 43;
            videoBackupButton.text = "Backup Now";
            videoBackupButton.textAlignment = StringAlignment.Center;
            // 
            // filemax5BackupButton
            // 
            filemax5BackupButton.Anchor = AnchorStyles.None;
            filemax5BackupButton.autoWidth = true;
            filemax5BackupButton.BackColor = Color.Transparent;
            filemax5BackupButton.buttonStyle = buttonStyle2;
            filemax5BackupButton.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            filemax5BackupButton.ForeColor = Color.White;
            filemax5BackupButton.hoverIcon = null;
            filemax5BackupButton.icon = null;
            filemax5BackupButton.iconLeftPadding = 8;
            filemax5BackupButton.leftAlignIcon = true;
            filemax5BackupButton.Location = new Point(233, 294);
            filemax5BackupButton.Margin = new Padding(20, 4, 20, 3);
            filemax5BackupButton.Name = "filemax5BackupButton";
            filemax5BackupButton.predifinedButtonStyle = ButtonStyleFactory.ButtonStyles.Green;
            filemax5BackupButton.radius = 3F;
            filemax5BackupButton.showBackground = true;
            filemax5BackupButton.showIconSeperator = false;
            filemax5BackupButton.Size = new Size(114, 27);
            filemax5BackupButton.TabIndex = 44;
            filemax5BackupButton.text = "Backup Now";
            filemax5BackupButton.textAlignment = StringAlignment.Center;
            // 
            // BackupCompleteReportDetailsPanel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(fastTableLayoutPanel1);
            Name = "BackupCompleteReportDetailsPanel";
            panelColor = Color.White;
            Size = new Size(429, 333);
            fastTableLayoutPanel1.ResumeLayout(false);
            fastTableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)documentsImage).EndInit();
            ((ISupportInitialize)photosImage).EndInit();
            ((ISupportInitialize)songImage).EndInit();
            ((ISupportInitialize)otherImage).EndInit();
            ((ISupportInitialize)videoFailImage).EndInit();
            ((ISupportInitialize)filemax5Image).EndInit();
            ((ISupportInitialize)documentsStatusImage).EndInit();
            ((ISupportInitialize)photosStatusImage).EndInit();
            ((ISupportInitialize)songsStatusImage).EndInit();
            ((ISupportInitialize)otherStatusImage).EndInit();
            ((ISupportInitialize)videoFailStatusImage).EndInit();
            ((ISupportInitialize)filemax5StatusImage).EndInit();
            ((ISupportInitialize)videoImage).EndInit();
            ((ISupportInitialize)videoStatusImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
