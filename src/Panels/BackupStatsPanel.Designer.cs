#pragma warning disable 1591

namespace RalraRex.Panels
{
    partial class BackupStatsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			RalraRex.Controls.SkinV2.ButtonStyle buttonStyle1 = new RalraRex.Controls.SkinV2.ButtonStyle();
			RalraRex.Controls.SkinV2.ButtonStyle buttonStyle2 = new RalraRex.Controls.SkinV2.ButtonStyle();
			this.tableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
			this.fastDrawPictureBox5 = new RalraRex.Controls.FastDrawPictureBox();
			this.fastDrawPictureBox4 = new RalraRex.Controls.FastDrawPictureBox();
			this.fastDrawPictureBox3 = new RalraRex.Controls.FastDrawPictureBox();
			this.fastDrawPictureBox2 = new RalraRex.Controls.FastDrawPictureBox();
			this.nextBackupValueLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.nextBackupLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.scheduleTypeValueLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.scheduleTypeLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.fileCountValueLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.fileCountLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.spaceUsedValueLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.spaceUsedLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.availableSpaceLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.spaceRemainingLabel = new RalraRex.Controls.SkinV2.ShadowLabel();
			this.fastDrawPictureBox1 = new RalraRex.Controls.FastDrawPictureBox();
			this.tableLayoutPanel2 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
			this.navDivider1 = new RalraRex.Controls.SkinV2.NavDivider();
			this.tableLayoutPanel3 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
			this.controlPanelButton = new RalraRex.Controls.SkinV2.Button();
			this.startBackupButton = new RalraRex.Controls.SkinV2.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox5, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.nextBackupValueLabel, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.nextBackupLabel, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.scheduleTypeValueLabel, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.scheduleTypeLabel, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.fileCountValueLabel, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.fileCountLabel, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.spaceUsedValueLabel, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.spaceUsedLabel, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.availableSpaceLabel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.spaceRemainingLabel, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.fastDrawPictureBox1, 0, 0);
			this.tableLayoutPanel1.DrawLines = false;
			this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 12);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
			this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(265, 125);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(265, 125);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// fastDrawPictureBox5
			// 
			this.fastDrawPictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.fastDrawPictureBox5.BackgroundImage = global::RalraRex.Properties.Resources.nextBackupIcon;
			this.fastDrawPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fastDrawPictureBox5.Location = new System.Drawing.Point(3, 104);
			this.fastDrawPictureBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.fastDrawPictureBox5.Name = "fastDrawPictureBox5";
			this.fastDrawPictureBox5.Size = new System.Drawing.Size(18, 18);
			this.fastDrawPictureBox5.TabIndex = 14;
			// 
			// fastDrawPictureBox4
			// 
			this.fastDrawPictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.fastDrawPictureBox4.BackgroundImage = global::RalraRex.Properties.Resources.calendarIcon;
			this.fastDrawPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fastDrawPictureBox4.Location = new System.Drawing.Point(3, 79);
			this.fastDrawPictureBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.fastDrawPictureBox4.Name = "fastDrawPictureBox4";
			this.fastDrawPictureBox4.Size = new System.Drawing.Size(18, 18);
			this.fastDrawPictureBox4.TabIndex = 13;
			// 
			// fastDrawPictureBox3
			// 
			this.fastDrawPictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.fastDrawPictureBox3.BackgroundImage = global::RalraRex.Properties.Resources.filesIcon;
			this.fastDrawPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fastDrawPictureBox3.Location = new System.Drawing.Point(3, 54);
			this.fastDrawPictureBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.fastDrawPictureBox3.Name = "fastDrawPictureBox3";
			this.fastDrawPictureBox3.Size = new System.Drawing.Size(18, 18);
			this.fastDrawPictureBox3.TabIndex = 12;
			// 
			// fastDrawPictureBox2
			// 
			this.fastDrawPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.fastDrawPictureBox2.BackgroundImage = global::RalraRex.Properties.Resources.spaceUsedIcon;
			this.fastDrawPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fastDrawPictureBox2.Location = new System.Drawing.Point(3, 29);
			this.fastDrawPictureBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.fastDrawPictureBox2.Name = "fastDrawPictureBox2";
			this.fastDrawPictureBox2.Size = new System.Drawing.Size(18, 18);
			this.fastDrawPictureBox2.TabIndex = 11;
			// 
			// nextBackupValueLabel
			// 
			this.nextBackupValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.nextBackupValueLabel.antiAlias = false;
			this.nextBackupValueLabel.autoSize = true;
			this.nextBackupValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.nextBackupValueLabel.drawShadow = true;
			this.nextBackupValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.nextBackupValueLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.nextBackupValueLabel.Location = new System.Drawing.Point(165, 103);
			this.nextBackupValueLabel.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.nextBackupValueLabel.Name = "nextBackupValueLabel";
			this.nextBackupValueLabel.Size = new System.Drawing.Size(21, 18);
			this.nextBackupValueLabel.TabIndex = 9;
			this.nextBackupValueLabel.text = "...";
			this.nextBackupValueLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.nextBackupValueLabel.useGradient = false;
			this.nextBackupValueLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.openScheduleSettings_MouseClickHandler);
			// 
			// nextBackupLabel
			// 
			this.nextBackupLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.nextBackupLabel.antiAlias = true;
			this.nextBackupLabel.autoSize = true;
			this.nextBackupLabel.BackColor = System.Drawing.Color.Transparent;
			this.nextBackupLabel.drawShadow = true;
			this.nextBackupLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.nextBackupLabel.ForeColor = System.Drawing.Color.Black;
			this.nextBackupLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.nextBackupLabel.Location = new System.Drawing.Point(28, 103);
			this.nextBackupLabel.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.nextBackupLabel.Name = "nextBackupLabel";
			this.nextBackupLabel.Size = new System.Drawing.Size(92, 18);
			this.nextBackupLabel.TabIndex = 8;
			this.nextBackupLabel.text = "Next Backup:";
			this.nextBackupLabel.textAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.nextBackupLabel.useGradient = false;
			this.nextBackupLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.openScheduleSettings_MouseClickHandler);
			// 
			// scheduleTypeValueLabel
			// 
			this.scheduleTypeValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.scheduleTypeValueLabel.antiAlias = false;
			this.scheduleTypeValueLabel.autoSize = true;
			this.scheduleTypeValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.scheduleTypeValueLabel.drawShadow = true;
			this.scheduleTypeValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.scheduleTypeValueLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.scheduleTypeValueLabel.Location = new System.Drawing.Point(165, 78);
			this.scheduleTypeValueLabel.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.scheduleTypeValueLabel.Name = "scheduleTypeValueLabel";
			this.scheduleTypeValueLabel.Size = new System.Drawing.Size(40, 18);
			this.scheduleTypeValueLabel.TabIndex = 7;
			this.scheduleTypeValueLabel.text = "Daily";
			this.scheduleTypeValueLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.scheduleTypeValueLabel.useGradient = false;
			this.scheduleTypeValueLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.openScheduleSettings_MouseClickHandler);
			// 
			// scheduleTypeLabel
			// 
			this.scheduleTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.scheduleTypeLabel.antiAlias = true;
			this.scheduleTypeLabel.autoSize = true;
			this.scheduleTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.scheduleTypeLabel.drawShadow = true;
			this.scheduleTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.scheduleTypeLabel.ForeColor = System.Drawing.Color.Black;
			this.scheduleTypeLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.scheduleTypeLabel.Location = new System.Drawing.Point(28, 78);
			this.scheduleTypeLabel.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.scheduleTypeLabel.Name = "scheduleTypeLabel";
			this.scheduleTypeLabel.Size = new System.Drawing.Size(122, 18);
			this.scheduleTypeLabel.TabIndex = 6;
			this.scheduleTypeLabel.text = "Backup Schedule:";
			this.scheduleTypeLabel.textAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.scheduleTypeLabel.useGradient = false;
			this.scheduleTypeLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.openScheduleSettings_MouseClickHandler);
			// 
			// fileCountValueLabel
			// 
			this.fileCountValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.fileCountValueLabel.antiAlias = false;
			this.fileCountValueLabel.autoSize = true;
			this.fileCountValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.fileCountValueLabel.drawShadow = true;
			this.fileCountValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.fileCountValueLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.fileCountValueLabel.Location = new System.Drawing.Point(165, 53);
			this.fileCountValueLabel.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.fileCountValueLabel.Name = "fileCountValueLabel";
			this.fileCountValueLabel.Size = new System.Drawing.Size(17, 18);
			this.fileCountValueLabel.TabIndex = 5;
			this.fileCountValueLabel.text = "0";
			this.fileCountValueLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.fileCountValueLabel.useGradient = false;
			// 
			// fileCountLabel
			// 
			this.fileCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.fileCountLabel.antiAlias = true;
			this.fileCountLabel.autoSize = true;
			this.fileCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.fileCountLabel.drawShadow = true;
			this.fileCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.fileCountLabel.ForeColor = System.Drawing.Color.Black;
			this.fileCountLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.fileCountLabel.Location = new System.Drawing.Point(28, 53);
			this.fileCountLabel.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.fileCountLabel.Name = "fileCountLabel";
			this.fileCountLabel.Size = new System.Drawing.Size(115, 18);
			this.fileCountLabel.TabIndex = 4;
			this.fileCountLabel.text = "Backed Up Files:";
			this.fileCountLabel.textAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.fileCountLabel.useGradient = false;
			// 
			// spaceUsedValueLabel
			// 
			this.spaceUsedValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.spaceUsedValueLabel.antiAlias = false;
			this.spaceUsedValueLabel.autoSize = true;
			this.spaceUsedValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.spaceUsedValueLabel.drawShadow = true;
			this.spaceUsedValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.spaceUsedValueLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.spaceUsedValueLabel.Location = new System.Drawing.Point(165, 28);
			this.spaceUsedValueLabel.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.spaceUsedValueLabel.Name = "spaceUsedValueLabel";
			this.spaceUsedValueLabel.Size = new System.Drawing.Size(54, 18);
			this.spaceUsedValueLabel.TabIndex = 3;
			this.spaceUsedValueLabel.text = "0 Bytes";
			this.spaceUsedValueLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.spaceUsedValueLabel.useGradient = false;
			// 
			// spaceUsedLabel
			// 
			this.spaceUsedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.spaceUsedLabel.antiAlias = true;
			this.spaceUsedLabel.autoSize = true;
			this.spaceUsedLabel.BackColor = System.Drawing.Color.Transparent;
			this.spaceUsedLabel.drawShadow = true;
			this.spaceUsedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.spaceUsedLabel.ForeColor = System.Drawing.Color.Black;
			this.spaceUsedLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.spaceUsedLabel.Location = new System.Drawing.Point(28, 28);
			this.spaceUsedLabel.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.spaceUsedLabel.Name = "spaceUsedLabel";
			this.spaceUsedLabel.Size = new System.Drawing.Size(89, 18);
			this.spaceUsedLabel.TabIndex = 2;
			this.spaceUsedLabel.text = "Space Used:";
			this.spaceUsedLabel.textAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.spaceUsedLabel.useGradient = false;
			// 
			// availableSpaceLabel
			// 
			this.availableSpaceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.availableSpaceLabel.antiAlias = true;
			this.availableSpaceLabel.autoSize = true;
			this.availableSpaceLabel.BackColor = System.Drawing.Color.Transparent;
			this.availableSpaceLabel.drawShadow = true;
			this.availableSpaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.availableSpaceLabel.ForeColor = System.Drawing.Color.Black;
			this.availableSpaceLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.availableSpaceLabel.Location = new System.Drawing.Point(28, 3);
			this.availableSpaceLabel.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.availableSpaceLabel.Name = "availableSpaceLabel";
			this.availableSpaceLabel.Size = new System.Drawing.Size(114, 18);
			this.availableSpaceLabel.TabIndex = 1;
			this.availableSpaceLabel.text = "Available Space:";
			this.availableSpaceLabel.textAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.availableSpaceLabel.useGradient = false;
			// 
			// spaceRemainingLabel
			// 
			this.spaceRemainingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.spaceRemainingLabel.antiAlias = false;
			this.spaceRemainingLabel.autoSize = true;
			this.spaceRemainingLabel.BackColor = System.Drawing.Color.Transparent;
			this.spaceRemainingLabel.drawShadow = true;
			this.spaceRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.spaceRemainingLabel.gradientColor = System.Drawing.SystemColors.ControlText;
			this.spaceRemainingLabel.Location = new System.Drawing.Point(165, 3);
			this.spaceRemainingLabel.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
			this.spaceRemainingLabel.Name = "spaceRemainingLabel";
			this.spaceRemainingLabel.Size = new System.Drawing.Size(78, 18);
			this.spaceRemainingLabel.TabIndex = 0;
			this.spaceRemainingLabel.text = "15 MB Trial";
			this.spaceRemainingLabel.textAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.spaceRemainingLabel.useGradient = false;
			// 
			// fastDrawPictureBox1
			// 
			this.fastDrawPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.fastDrawPictureBox1.BackgroundImage = global::RalraRex.Properties.Resources.chartIcon;
			this.fastDrawPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fastDrawPictureBox1.Location = new System.Drawing.Point(3, 4);
			this.fastDrawPictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.fastDrawPictureBox1.Name = "fastDrawPictureBox1";
			this.fastDrawPictureBox1.Size = new System.Drawing.Size(18, 18);
			this.fastDrawPictureBox1.TabIndex = 10;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.navDivider1, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 2, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.DrawLines = false;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(519, 134);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(522, 150);
			this.tableLayoutPanel2.TabIndex = 2;
			// 
			// navDivider1
			// 
			this.navDivider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.navDivider1.BackColor = System.Drawing.Color.Transparent;
			this.navDivider1.Location = new System.Drawing.Point(279, 3);
			this.navDivider1.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			this.navDivider1.Name = "navDivider1";
			this.navDivider1.Size = new System.Drawing.Size(2, 144);
			this.navDivider1.TabIndex = 4;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.controlPanelButton, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.startBackupButton, 0, 0);
			this.tableLayoutPanel3.DrawLines = false;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(290, 19);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
			this.tableLayoutPanel3.MinimumSize = new System.Drawing.Size(224, 111);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(224, 111);
			this.tableLayoutPanel3.TabIndex = 3;
			// 
			// controlPanelButton
			// 
			this.controlPanelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.controlPanelButton.autoWidth = true;
			this.controlPanelButton.BackColor = System.Drawing.Color.Transparent;
			this.controlPanelButton.buttonStyle = buttonStyle1;
			this.controlPanelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.controlPanelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(79)))), ((int)(((byte)(80)))));
			this.controlPanelButton.hoverIcon = null;
			this.controlPanelButton.icon = global::RalraRex.Properties.Resources.gaugeIcon;
			this.controlPanelButton.iconLeftPadding = 14;
			this.controlPanelButton.leftAlignIcon = true;
			this.controlPanelButton.Location = new System.Drawing.Point(3, 65);
			this.controlPanelButton.MinimumSize = new System.Drawing.Size(218, 43);
			this.controlPanelButton.Name = "controlPanelButton";
			this.controlPanelButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.White;
			this.controlPanelButton.radius = 7F;
			this.controlPanelButton.showBackground = true;
			this.controlPanelButton.showIconSeperator = true;
			this.controlPanelButton.Size = new System.Drawing.Size(218, 43);
			this.controlPanelButton.TabIndex = 1;
			this.controlPanelButton.text = "Control Panel";
			this.controlPanelButton.textAlignment = System.Drawing.StringAlignment.Center;
			this.controlPanelButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.controlPanelButton_MouseClick);
			// 
			// startBackupButton
			// 
			this.startBackupButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.startBackupButton.autoWidth = true;
			this.startBackupButton.BackColor = System.Drawing.Color.Transparent;
			this.startBackupButton.buttonStyle = buttonStyle2;
			this.startBackupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.startBackupButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(79)))), ((int)(((byte)(80)))));
			this.startBackupButton.hoverIcon = null;
			this.startBackupButton.icon = global::RalraRex.Properties.Resources.greenUpArrow;
			this.startBackupButton.iconLeftPadding = 16;
			this.startBackupButton.leftAlignIcon = true;
			this.startBackupButton.Location = new System.Drawing.Point(3, 3);
			this.startBackupButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 16);
			this.startBackupButton.MinimumSize = new System.Drawing.Size(218, 43);
			this.startBackupButton.Name = "startBackupButton";
			this.startBackupButton.predifinedButtonStyle = RalraRex.Controls.SkinV2.ButtonStyleFactory.ButtonStyles.White;
			this.startBackupButton.radius = 7F;
			this.startBackupButton.showBackground = true;
			this.startBackupButton.showIconSeperator = true;
			this.startBackupButton.Size = new System.Drawing.Size(218, 43);
			this.startBackupButton.TabIndex = 0;
			this.startBackupButton.text = "Start Backup";
			this.startBackupButton.textAlignment = System.Drawing.StringAlignment.Center;
			this.startBackupButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.startBackupButton_MouseClick);
			// 
			// BackupStatsPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel2);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
			this.Name = "BackupStatsPanel";
			this.Size = new System.Drawing.Size(522, 150);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private Controls.SkinV2.ShadowLabel spaceUsedValueLabel;
        private Controls.SkinV2.ShadowLabel spaceUsedLabel;
        private Controls.SkinV2.ShadowLabel availableSpaceLabel;
        private Controls.SkinV2.ShadowLabel spaceRemainingLabel;
        private Controls.SkinV2.ShadowLabel nextBackupValueLabel;
        private Controls.SkinV2.ShadowLabel nextBackupLabel;
        private Controls.SkinV2.ShadowLabel scheduleTypeValueLabel;
        private Controls.SkinV2.ShadowLabel scheduleTypeLabel;
        private Controls.SkinV2.ShadowLabel fileCountValueLabel;
        private Controls.SkinV2.ShadowLabel fileCountLabel;
        private Controls.SkinV2.Button controlPanelButton;
        private Controls.SkinV2.Button startBackupButton;
        private Controls.FastDrawPictureBox fastDrawPictureBox1;
        private Controls.FastDrawPictureBox fastDrawPictureBox5;
        private Controls.FastDrawPictureBox fastDrawPictureBox4;
        private Controls.FastDrawPictureBox fastDrawPictureBox3;
        private Controls.FastDrawPictureBox fastDrawPictureBox2;
        private Controls.SkinV2.FastTableLayoutPanel tableLayoutPanel1;
        private Controls.SkinV2.FastTableLayoutPanel tableLayoutPanel2;
        private Controls.SkinV2.FastTableLayoutPanel tableLayoutPanel3;
        private Controls.SkinV2.NavDivider navDivider1;
    }
}
#pragma warning restore 1591
