/*
 * Shows restore progress: a restore process fills a RestoreProgress snapshot and passes it to
 * RestoreProgressPanel.updateProgress, which can be called from any thread. Off the UI thread, the
 * method re-posts itself with BeginInvoke. On the UI thread, it maps the snapshot onto a per-file
 * bar, a total bar and several labels. Percentages and byte counts come from RestoreProgress's
 * derived properties, which add the current file's partial bytes to the completed total. Label
 * text is translated through L and rebuilt whenever the locale changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

using RalraRex.Io;
using RalraRex.Utilities;
using RalraRex.Controls.SkinV2;
using RalraRex.Restoration;
using GetText;
using EventHandler = System.EventHandler;
using ProgressBar = RalraRex.Controls.SkinV2.ProgressBar;

namespace RalraRex.Panels
{
	public class RestoreProgress
	{
		public long totalFiles{ get; set; }
		public long filesComplete{ get; set; }
		public long totalBytes{ get; set; }
		public long bytesComplete{ get; set; }
		public long currentFileBytes{ get; set; }
		public long currentFileBytesComplete{ get; set; }
		public string currentFileName{ get; set; }
		public bool queueingComplete{ get; set; }
		public bool restoreComplete{ get; set; }
		public bool fullRestore{ get; set; }
		public string deviceIdRestored{ get; set; }
		public DateTime startTime{ get; set; }
		public DateTime endTime{ get; set; }

		/// <summary>
		/// Fraction of the current file done; a zero-byte file reports 1.0 (full) instead of
		/// dividing by zero.
		/// </summary>
		public float currentFilePercent{
			get
			{
				if (this.currentFileBytes > 0)
					return (float)this.currentFileBytesComplete / this.currentFileBytes;
				else
					return 1.0f;
			}
		}

		/// <summary>
		/// Counts the file in progress too: totalBytes 1000, bytesComplete 400,
		/// currentFileBytesComplete 100 gives 500/1000 = 0.5; a zero total reports 0.
		/// </summary>
		public float totalPercent{
			get{
				if (this.totalBytes > 0)
					return (float)realTimeBytesComplete / this.totalBytes;
				else
					return (float)0.0;
			}
		}

		public long realTimeBytesComplete
		{
			get{ return this.bytesComplete + this.currentFileBytesComplete; }
		}

		public long realTimeBytesPending
		{
			get{ return this.totalBytes - this.realTimeBytesComplete; }
		}
	}


	[Serializable()]
	public class AbortException : System.Exception
	{


		public AbortException(string message) : base(message)
		{

		}
	}

	public class RestoreProgressPanel : RalraRex.Controls.SkinV2.Panel
	{
		private System.ComponentModel.IContainer components;
		private ShadowLabel pendingIDLabel;
		private ShadowLabel processedIDLabel;
		private ShadowLabel currentActionLabel;
		private ShadowLabel filePercent;
		private ShadowLabel totalPercent;
		private ShadowLabel currentFileLabel;
		private ShadowLabel titleLabel;
		private ShadowLabel pendingLabel;
		private ShadowLabel processedLabel;
		private ProgressBar fileProgressBar;
		private ProgressBar totalProgressBar;
		private FastTableLayoutPanel fastTableLayoutPanel1;

		public RestoreProgressPanel()
		{
			InitializeComponent();

			this.initText();

			EventHandler localeChanged = delegate (object s, EventArgs e){
                this.initText();
            };
			L.LocaleChanged += localeChanged;
			// Unhooks the locale handler on dispose so the LocaleChanged event stops holding this
			// panel and calling initText on disposed labels.
			Disposed += (s, e) => L.LocaleChanged -= localeChanged;
		}

		private void initText()
		{
			this.titleLabel.text = L._("Overall Progress");
			this.processedIDLabel.text = L._("Processed:");
			this.pendingIDLabel.text = L._("Pending:");
			this.currentActionLabel.text = L._("File Progress");
			this.currentFileLabel.text = L._("Starting...");
		}

		public void updateProgress(RestoreProgress progress)
		{
			// BeginInvoke queues the call and returns at once; if posting throws, the exception is
			// swallowed and this update is dropped.
			if(this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke((MethodInvoker) delegate{
						this.updateProgress(progress);
					});
				}
				catch(Exception e){}

				return;
			}

			try{
				if(progress.queueingComplete)
				{
					this.titleLabel.text = L._("Overall Progress");
				}
				else
				{
					this.titleLabel.text = L._("Calculating Progress");
				}

				// A finished restore forces the file bar to full whatever the last file's byte
				// counts were.
				float pfilePercent = (progress.restoreComplete) ? 1.0f : progress.currentFilePercent;

				this.fileProgressBar.value = pfilePercent;

				// The total bar uses the Swap theme while queueing is still running and Revert
				// once the totals are final.
				if(progress.queueingComplete)
				{
					this.totalProgressBar.colorThemeType = ProgressBar.ColorThemeType.Revert;
				}
				else
				{
					this.totalProgressBar.colorThemeType = ProgressBar.ColorThemeType.Swap;
				}

				this.totalProgressBar.value = progress.totalPercent;

				// The "00.00%" format pads to two integer digits, so 0.05 shows as "05.00%" and
				// 0.5 as "50.00%".
				this.filePercent.text = string.Format("{0:00.00%}", pfilePercent);
				this.totalPercent.text = string.Format("{0:00.00%}", progress.totalPercent);
				this.currentFileLabel.text = progress.currentFileName;
				this.processedLabel.text = string.Format("{0} ({1})", progress.filesComplete, Converters.autoConvertBytes(progress.realTimeBytesComplete));
				this.pendingLabel.text = string.Format("{0} ({1})", progress.totalFiles-progress.filesComplete, Converters.autoConvertBytes(progress.realTimeBytesPending));
			} catch(Exception e){}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pendingIDLabel = new ShadowLabel();
			this.processedIDLabel = new ShadowLabel();
			this.currentActionLabel = new ShadowLabel();
			this.filePercent = new ShadowLabel();
			this.totalPercent = new ShadowLabel();
			this.currentFileLabel = new ShadowLabel();
			this.titleLabel = new ShadowLabel();
			this.pendingLabel = new ShadowLabel();
			this.processedLabel = new ShadowLabel();
			this.fileProgressBar = new ProgressBar();
			this.totalProgressBar = new ProgressBar();
			this.fastTableLayoutPanel1 = new FastTableLayoutPanel(this.components);
			this.fastTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pendingIDLabel
			// 
			this.pendingIDLabel.Anchor = AnchorStyles.Left;
			this.pendingIDLabel.antiAlias = false;
			this.pendingIDLabel.autoSize = false;
			this.pendingIDLabel.BackColor = Color.Transparent;
			this.pendingIDLabel.drawShadow = true;
			this.pendingIDLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
			this.pendingIDLabel.gradientColor = SystemColors.ControlText;
			this.pendingIDLabel.Location = new Point(4, 21);
			this.pendingIDLabel.Margin = new Padding(4, 0, 4, 5);
			this.pendingIDLabel.Name = "pendingIDLabel";
			this.pendingIDLabel.Size = new Size(54, 13);
			this.pendingIDLabel.TabIndex = 28;
			this.pendingIDLabel.TabStop = false;
			this.pendingIDLabel.text = "Pending:";
			this.pendingIDLabel.textAlignment = ContentAlignment.TopLeft;
			this.pendingIDLabel.useGradient = false;
			// 
			// processedIDLabel
			// 
			this.processedIDLabel.Anchor = AnchorStyles.Left;
			this.processedIDLabel.antiAlias = false;
			this.processedIDLabel.autoSize = false;
			this.processedIDLabel.BackColor = Color.Transparent;
			this.processedIDLabel.drawShadow = true;
			this.processedIDLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
			this.processedIDLabel.gradientColor = SystemColors.ControlText;
			this.processedIDLabel.Location = new Point(4, 1);
			this.processedIDLabel.Margin = new Padding(4, 0, 4, 5);
			this.processedIDLabel.Name = "processedIDLabel";
			this.processedIDLabel.Size = new Size(66, 13);
			this.processedIDLabel.TabIndex = 27;
			this.processedIDLabel.TabStop = false;
			this.processedIDLabel.text = "Processed:";
			this.processedIDLabel.textAlignment = ContentAlignment.TopLeft;
			this.processedIDLabel.useGradient = false;
			// 
			// currentActionLabel
			// 
			this.currentActionLabel.antiAlias = true;
			this.currentActionLabel.autoSize = false;
			this.currentActionLabel.BackColor = Color.Transparent;
			this.currentActionLabel.drawShadow = true;
			this.currentActionLabel.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
			this.currentActionLabel.ForeColor = Color.Black;
			this.currentActionLabel.gradientColor = SystemColors.ControlText;
			this.currentActionLabel.Location = new Point(18, 105);
			this.currentActionLabel.Margin = new Padding(4, 5, 4, 5);
			this.currentActionLabel.Name = "currentActionLabel";
			this.currentActionLabel.Size = new Size(430, 20);
			this.currentActionLabel.TabIndex = 26;
			this.currentActionLabel.TabStop = false;
			this.currentActionLabel.text = "File Progress";
			this.currentActionLabel.textAlignment = ContentAlignment.BottomLeft;
			this.currentActionLabel.useGradient = false;
			// 
			// filePercent
			// 
			this.filePercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.filePercent.antiAlias = false;
			this.filePercent.autoSize = false;
			this.filePercent.BackColor = Color.Transparent;
			this.filePercent.drawShadow = true;
			this.filePercent.Font = new Font("Microsoft Sans Serif", 12.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.filePercent.gradientColor = SystemColors.ControlText;
			this.filePercent.Location = new Point(456, 107);
			this.filePercent.Margin = new Padding(4, 5, 4, 5);
			this.filePercent.Name = "filePercent";
			this.filePercent.Size = new Size(90, 17);
			this.filePercent.TabIndex = 25;
			this.filePercent.TabStop = false;
			this.filePercent.text = "0.00%";
			this.filePercent.textAlignment = ContentAlignment.BottomRight;
			this.filePercent.useGradient = false;
			// 
			// totalPercent
			// 
			this.totalPercent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.totalPercent.antiAlias = false;
			this.totalPercent.autoSize = false;
			this.totalPercent.BackColor = Color.Transparent;
			this.totalPercent.drawShadow = true;
			this.totalPercent.Font = new Font("Microsoft Sans Serif", 12.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.totalPercent.gradientColor = SystemColors.ControlText;
			this.totalPercent.Location = new Point(402, 14);
			this.totalPercent.Margin = new Padding(4, 5, 4, 5);
			this.totalPercent.Name = "totalPercent";
			this.totalPercent.Size = new Size(144, 17);
			this.totalPercent.TabIndex = 24;
			this.totalPercent.TabStop = false;
			this.totalPercent.text = "0.00%";
			this.totalPercent.textAlignment = ContentAlignment.BottomRight;
			this.totalPercent.useGradient = false;
			// 
			// currentFileLabel
			// 
			this.currentFileLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.currentFileLabel.antiAlias = false;
			this.currentFileLabel.autoSize = false;
			this.currentFileLabel.BackColor = Color.Transparent;
			this.currentFileLabel.drawShadow = true;
			this.currentFileLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.currentFileLabel.gradientColor = SystemColors.ControlText;
			this.currentFileLabel.Location = new Point(18, 154);
			this.currentFileLabel.Margin = new Padding(4, 5, 4, 5);
			this.currentFileLabel.Name = "currentFileLabel";
			this.currentFileLabel.Size = new Size(523, 15);
			this.currentFileLabel.TabIndex = 23;
			this.currentFileLabel.TabStop = false;
			this.currentFileLabel.text = "Starting...";
			this.currentFileLabel.textAlignment = ContentAlignment.TopLeft;
			this.currentFileLabel.useGradient = false;
			// 
			// titleLabel
			// 
			this.titleLabel.antiAlias = true;
			this.titleLabel.autoSize = false;
			this.titleLabel.BackColor = Color.Transparent;
			this.titleLabel.drawShadow = true;
			this.titleLabel.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
			this.titleLabel.ForeColor = Color.Black;
			this.titleLabel.gradientColor = SystemColors.ControlText;
			this.titleLabel.Location = new Point(18, 11);
			this.titleLabel.Margin = new Padding(4, 5, 4, 5);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(430, 21);
			this.titleLabel.TabIndex = 22;
			this.titleLabel.TabStop = false;
			this.titleLabel.text = "Overall Progress";
			this.titleLabel.textAlignment = ContentAlignment.BottomLeft;
			this.titleLabel.useGradient = false;
			// 
			// pendingLabel
			// 
			this.pendingLabel.Anchor = AnchorStyles.Left;
			this.pendingLabel.antiAlias = false;
			this.pendingLabel.autoSize = true;
			this.pendingLabel.BackColor = Color.Transparent;
			this.pendingLabel.drawShadow = true;
			this.pendingLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.pendingLabel.gradientColor = SystemColors.ControlText;
			this.pendingLabel.Location = new Point(78, 20);
			this.pendingLabel.Margin = new Padding(4, 0, 4, 5);
			this.pendingLabel.Name = "pendingLabel";
			this.pendingLabel.Size = new Size(19, 15);
			this.pendingLabel.TabIndex = 21;
			this.pendingLabel.TabStop = false;
			this.pendingLabel.text = "...";
			this.pendingLabel.textAlignment = ContentAlignment.TopLeft;
			this.pendingLabel.useGradient = false;
			// 
			// processedLabel
			// 
			this.processedLabel.Anchor = AnchorStyles.Left;
			this.processedLabel.antiAlias = false;
			this.processedLabel.autoSize = true;
			this.processedLabel.BackColor = Color.Transparent;
			this.processedLabel.drawShadow = true;
			this.processedLabel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.processedLabel.gradientColor = SystemColors.ControlText;
			this.processedLabel.Location = new Point(78, 0);
			this.processedLabel.Margin = new Padding(4, 0, 4, 5);
			this.processedLabel.Name = "processedLabel";
			this.processedLabel.Size = new Size(19, 15);
			this.processedLabel.TabIndex = 20;
			this.processedLabel.TabStop = false;
			this.processedLabel.text = "...";
			this.processedLabel.textAlignment = ContentAlignment.TopLeft;
			this.processedLabel.useGradient = false;
			// 
			// fileProgressBar
			// 
			this.fileProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.fileProgressBar.AnimatePattern = true;
			this.fileProgressBar.AnimateProgress = true;
			this.fileProgressBar.BackColor = Color.Transparent;
			this.fileProgressBar.colorThemeType = ProgressBar.ColorThemeType.Normal;
			this.fileProgressBar.Location = new Point(18, 130);
			this.fileProgressBar.Name = "fileProgressBar";
			this.fileProgressBar.PatternAnimationSpeed = 0.6F;
			this.fileProgressBar.ProgressAnimationSpeed = 2F;
			this.fileProgressBar.Size = new Size(528, 19);
			this.fileProgressBar.subBarValue = 0F;
			this.fileProgressBar.TabIndex = 19;
			this.fileProgressBar.TabStop = false;
			this.fileProgressBar.value = 0F;
			// 
			// totalProgressBar
			// 
			this.totalProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.totalProgressBar.AnimatePattern = true;
			this.totalProgressBar.AnimateProgress = true;
			this.totalProgressBar.BackColor = Color.Transparent;
			this.totalProgressBar.colorThemeType = ProgressBar.ColorThemeType.Swap;
			this.totalProgressBar.Location = new Point(18, 37);
			this.totalProgressBar.Name = "totalProgressBar";
			this.totalProgressBar.PatternAnimationSpeed = 0.6F;
			this.totalProgressBar.ProgressAnimationSpeed = 2F;
			this.totalProgressBar.Size = new Size(528, 19);
			this.totalProgressBar.subBarValue = 0F;
			this.totalProgressBar.TabIndex = 18;
			this.totalProgressBar.TabStop = false;
			this.totalProgressBar.value = 0F;
			// 
			// fastTableLayoutPanel1
			// 
			this.fastTableLayoutPanel1.AutoSize = true;
			this.fastTableLayoutPanel1.ColumnCount = 2;
			this.fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.fastTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.fastTableLayoutPanel1.Controls.Add(this.processedIDLabel, 0, 0);
			this.fastTableLayoutPanel1.Controls.Add(this.pendingIDLabel, 0, 1);
			this.fastTableLayoutPanel1.Controls.Add(this.processedLabel, 1, 0);
			this.fastTableLayoutPanel1.Controls.Add(this.pendingLabel, 1, 1);
			this.fastTableLayoutPanel1.DrawLines = false;
			this.fastTableLayoutPanel1.Location = new Point(18, 62);
			this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
			this.fastTableLayoutPanel1.RowCount = 2;
			this.fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.fastTableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.fastTableLayoutPanel1.Size = new Size(528, 40);
			this.fastTableLayoutPanel1.TabIndex = 29;
			// 
			// RestoreProgressPanel
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.fastTableLayoutPanel1);
			this.Controls.Add(this.currentActionLabel);
			this.Controls.Add(this.filePercent);
			this.Controls.Add(this.totalPercent);
			this.Controls.Add(this.currentFileLabel);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.fileProgressBar);
			this.Controls.Add(this.totalProgressBar);
			this.Name = "RestoreProgressPanel";
			this.Size = new Size(563, 182);
			this.fastTableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
