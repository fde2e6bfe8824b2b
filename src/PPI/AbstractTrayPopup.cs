using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using RalraRex.Popups;
using RalraRex.Brands;
using RalraRex.StackUtils;

namespace RalraRex.PPI
{

	/// <summary>
	/// Abstract form class providing tray popup tools
	/// </summary>
	public class AbstractTrayPopup : Form
	{

		public AbstractTrayPopup() : this("") { }

		public AbstractTrayPopup(string link="")
		{
			InitializeComponent();
			autoPosition();
			// Starts invisible so the fade-in thread can raise it.
			Opacity = 0;
		    // A null or empty link falls back to the brand's signup page.
		    if (!string.IsNullOrEmpty(link)){
		        this.link = link;
		    } else {
		        this.link = "http://www." + Brand.websiteUrl + "/app-signup";
		    }
		}
		
		protected void autoPosition() {
			Rectangle r  = Screen.PrimaryScreen.WorkingArea;
			// Leaves 20 pixels from the working area's right and bottom; a 1920-wide area and
			// 300-wide form gives Left 1600.
			Left = r.Right - Width - 20;
			Top = r.Bottom - Height - 20;
			fadingDone = new ManualResetEvent(true);
		}

		protected void click() {
			PreSignupRotation.launchSignupWizardAndExit(link);
			this.Dispose();
		}

		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
			Dispose();
		}

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            
            // Brought this onto top for good measure
            TopMost = true;
            
            Thread t = new Thread(new ThreadStart(fadeInThread));
            t.Start();
        }

		protected override void OnClick(EventArgs e) {
			base.OnClick(e);
			click();
		}

		
        private void fadeInThread() {
            MethodInvoker m = null;
			// Unsignaled during a fade and signaled once Opacity reaches 1.
			fadingDone.Reset();
			// Ten steps of 0.1 with 20 ms sleeps, about 200 ms. Form.Opacity clamps values above
			// 1, so the loop ends.
			while (Opacity < 1) {
				if (m == null)
				m = new MethodInvoker( () => {
				    if (Opacity+0.1 > 1)
				        Opacity = 1;
				    Opacity += 0.1;
                 });
				// Opacity belongs to the UI thread, so each step goes through BeginInvoke (Mono's
				// Invoke runs it on this thread while the form is still being created). A click or
				// close during the fade disposes the form, which ends the fade.
				try { BeginInvoke(m); } catch (InvalidOperationException) { break; }
                Thread.Sleep(20);
			}
			fadingDone.Set();
		}

		protected override void OnLoad(EventArgs e) {
			autoPosition();
			
			base.OnLoad(e);
		}

		#region Windows Form Designer generated code

		// This section is required by the Windows Form Designer.
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbstractTrayPopup";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);

		}
		#endregion

		private ManualResetEvent fadingDone;

		private string link;

		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing) {
			if(disposing)
				if (components != null) {
					components.Dispose();
				}
			base.Dispose(disposing);
		}

	}
}
