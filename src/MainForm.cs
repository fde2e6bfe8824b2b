/*
 * Runs the main window of a backup client: a navigation bar, a content area that shows one of four
 * panels at a time, and a footer, plus the tray icon, push messages and links to remote backup
 * objects. MainForm_Load builds the panels, shows the home view, starts telemetry on a pool
 * thread, and queues remoting setup with BeginInvoke. When a remoting client connects, the form
 * hooks the remote command and progress events. Remote, push and settings events arrive on other
 * threads, and each handler re-invokes itself on the UI thread before touching controls. Closing
 * the window hides it to the tray unless the session is ending, and the tray's exit request cleans
 * up and ends the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using RalraRex.TrayIcon;
using RalraRex.Utilities;
using RalraRex.Controls;
using RalraRex.Popups.Dialogs;
using RalraRex.Popups.Dialogs.BackupComplete;
using RalraRex.Brands;
using EvveLio.Messages;
using System.Threading;
using RalraRex.InterApp.Remoting.ClientServer;
using RalraRex.InterApp.Remoting.RemotedObjects;
using RalraRex.Push;
using SharedStack.GlobalSettings;
using RalraRex.Popups;
using RalraRex.Controls.SkinV2;
using RalraRex.ExternalDrives;
using RalraRex.Ghost;


using SharedStack.InterApp.Remoting.RemotedObjects;

namespace RalraRex
{
	public class MainForm : Form
	{
		#region Fields
		/// <summary>
		/// Remote progress object read in hookBackupProgressEvents and handed to
		/// backupProgressPanel's progress panel, which displays from it.
		/// </summary>
		private RemoteBackupProgress _backupProgress;
		/// <summary>
		/// Set by each hookCommandEvents attempt; the form's handlers for backup state, completion,
		/// space, upgrade and popup events are added to its events.
		/// </summary>
		private RemoteCommands _remoteCommands;
		/// <summary>
		/// These four panels are built in MainForm_Load, not in InitializeComponent, so they are
		/// null until Load has run; setView, clearContent and the drag-drop handlers all rely on
		/// that.
		/// </summary>
		private RalraRex.Panels.BackupPanel backupProgressPanel;
		private RalraRex.Panels.RestorePanel restorePanel;
		private RalraRex.Panels.BackupHomePanel backupHomePanel;
		private RalraRex.Panels.DragDropPanelContainer dragDropPanel;
		private RalraRex.TrayIcon.TrayIcon _trayIcon;
		private PushListener _pushListener;
		private RalraRex.Popups.PopupTimer _popupTimer;
		/// <summary>
		/// Read in hookCommandEvents: when it is true and the trial first-backup branch is not
		/// taken, a backup command is sent and the flag is cleared, so one true value starts at
		/// most one backup.
		/// </summary>
		public static bool startbackup;
		/// <summary>
		/// Set on the first Load so that later Load events return at once and do not rebuild panels
		/// or re-add handlers.
		/// </summary>
		private bool loaded;
		/// <summary>
		/// Created by InitializeComponent, or by initTrayIcon if still null; the tray icon is
		/// constructed with it, and Dispose(bool) disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Navigation navigation1;
		private RalraRex.Panels.FooterPanel footerPanel1;
		private RalraRex.Controls.SkinV2.FastTableLayoutPanel fastTableLayoutPanel1;
		private RalraRex.Controls.SkinV2.FastPanel contentPanel;
		#endregion

		#region Construction and destrucion
		/// <summary>
		/// The first block sets the global settings consumer and version, builds the designer
		/// controls, and starts drive detection; any exception there is logged and the rest of that
		/// block is skipped, but the form is still returned.
		/// </summary>
		public MainForm()
		{
			try
			{
				Settings.settingsConsumer = SharedStack.GlobalSettings.Settings.SettingsConsumer.BackupApp;
				Settings.appVersion = AppInfo.Version;
				InitializeComponent();

				this.Disposed += new EventHandler(FrmMain_Disposed);
				// UserPaint and AllPaintingInWmPaint with OptimizedDoubleBuffer make background
				// and foreground paint together into a buffer, which works with the
				// OnPaintBackground override to avoid flicker.
				this.SetStyle(
					 System.Windows.Forms.ControlStyles.UserPaint |
					 System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
					 System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

				this.Text = Brand.appName;
				this.Icon = Brand.appIcon;

				//kickstart the drive detection thread
				DriveDetection.Initialize();
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			try
			{
				// Raises the process-wide limit on concurrent HTTP connections per host; any
				// failure is ignored.
				ServicePointManager.DefaultConnectionLimit = 100;
			}
			catch(Exception){}
		}

		/// <summary>
		/// Setting TopMost true and then false brings the window in front of others without leaving
		/// it always on top. When hidden, the form starts minimized and out of the taskbar, so only
		/// the tray icon shows.
		/// </summary>
		public MainForm(bool showMainWindow)
			: this()
		{
			if(showMainWindow == true)
			{
				this.Visible = true;
				this.ShowInTaskbar = true;
				this.TopMost = true;
				this.WindowState = FormWindowState.Normal;
				this.TopMost = false;
			}
			else
			{
				this.WindowState = FormWindowState.Minimized;
				this.ShowInTaskbar = false;
			}
		}
		

		/// <summary>
		/// Queued on a thread pool thread from Load, so the network call does not hold up the UI.
		/// It sends one app_launched item only for trial installs, and only while the stored flag
		/// text does not contain "true" in any case. The flag is written only after sendDeviceDebug
		/// returns, so a failed send is retried on a later launch; all exceptions are dropped. The
		/// parameter is unused and exists for the WaitCallback signature.
		/// </summary>
		private void sendTrialAppLaunched(object o)
		{
			try
			{
				if(SharedStack.GlobalSettings.Settings.isTrial)
				{
					if(!SharedStack.GlobalSettings.Settings.GetSetting(
						SharedStack.GlobalSettings.Settings.SettingKey.local_firstTelemetryAppLaunchHasBeenSent).value.ToLower().Contains("true"))
					{
						using(ALTANIXClient client = new ALTANIXClient())
						{
							List<EvveLio.Request.RequestObjects.DeviceDebugListItem> telemetryItems = new List<EvveLio.Request.RequestObjects.DeviceDebugListItem>();
							telemetryItems.Add(new EvveLio.Request.RequestObjects.DeviceDebugListItem(
								"app_launched", DateTime.UtcNow, ""));
							client.sendDeviceDebug(telemetryItems);
							SharedStack.GlobalSettings.Settings.SetValue(
								SharedStack.GlobalSettings.Settings.SettingKey.local_firstTelemetryAppLaunchHasBeenSent, "true");
						}
					}
				}
			}
			catch(Exception){}
		}

		/// <summary>
		/// Load steps run in a fixed order (priority, telemetry, tray icon, panels, first view,
		/// remoting, drag-drop, push, settings events, popup timer). Each step has its own try, so
		/// a failure is logged and the later steps still run.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// Mono raises Load again each time the handle is re-created (ShowInTaskbar on reopen).
			if(loaded)
				return;
			loaded = true;
			try
			{
				Logger.logMessage("setting thread priority", Logger.LogFile.Main);
				// Raises the priority of the UI thread that runs Load.
				Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			try
			{
				Logger.logMessage("starting debug app launched...", Logger.LogFile.Main);
				ThreadPool.QueueUserWorkItem(new WaitCallback(sendTrialAppLaunched));
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			// Init tray icon every time
			try
			{
				Logger.logMessage("initializing tray icon", Logger.LogFile.Main);
				initTrayIcon();
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			//Contruct our content panels
			try
			{
				Logger.logMessage("creating content panels", Logger.LogFile.Main);
				backupHomePanel = new RalraRex.Panels.BackupHomePanel();
				backupHomePanel.Dock = DockStyle.Fill;
				backupProgressPanel = new RalraRex.Panels.BackupPanel();
				backupProgressPanel.Dock = DockStyle.Fill;
				restorePanel = new RalraRex.Panels.RestorePanel();
				restorePanel.Dock = DockStyle.Fill;
				// The restore panel's OK event is hooked once here, when the panel is created;
				// restorePanel_RestoreCompleteOKClicked then picks the view.
				this.restorePanel.RestoreCompleteOKClicked += new EventHandler(restorePanel_RestoreCompleteOKClicked);	
				dragDropPanel = new RalraRex.Panels.DragDropPanelContainer(Brand.appButtonStyle);
				dragDropPanel.Dock = DockStyle.Fill;
				dragDropPanel.dragDropPanel.DragDropOperationComplete += new EventHandler(dragDropPanel_DragDropOperationComplete);
				dragDropPanel.dragDropPanel.DragDropReachedTrialLimit += new EventHandler(dragDropPanel_DragDropReachedTrialLimit);
				// view is still NONE here because setView has not yet run, so the footer is first
				// drawn for no view.
				footerPanel1.updateFooterAsync(view);
				this.SizeChanged += new EventHandler(MainForm_SizeChanged);
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			try
			{
				Logger.logMessage("setting initial view", Logger.LogFile.Main);
				// view starts as NONE, so the equality check in setView never skips this first
				// call.
				setView(VIEWS.BACKUP_HOME);
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			try
			{
				Logger.logMessage("initializing remoting client", Logger.LogFile.Main);
				// Under Mono, Load runs inside the window's creation, while InvokeRequired is still
				// false on every thread; the clients start once that is over, so that their
				// Connected handlers marshal to this thread instead of running on theirs.
				this.BeginInvoke(new MethodInvoker(delegate()
				{
					try
					{
						initRemotingClient();
					}
					catch(Exception ex)
					{
						Logger.logException(ex, Logger.LogFile.Main);
					}
				}));
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			try
			{
				initDragDropEvents();
				initPush();
				Settings.SettingsChaged += new EventHandler(Settings_SettingsChaged);
				// Settings' own upgrade and space events go to the same handlers as the remote
				// commands; those handlers marshal themselves onto the UI thread.
				Settings.UpgradedFromTrial += new EventHandler(this._remoteCommands_UpgradedFromTrial);
				Settings.SpaceIncreased += new EventHandler<RalraRex.InterApp.Remoting.RemotedObjects.SpaceIncreasedEventArgs>(this._remoteCommands_SpaceIncreased);
				this._popupTimer = new RalraRex.Popups.PopupTimer(this);
				// 30 * 60 * 1000 = 1,800,000 milliseconds, which is 30 minutes.
				this._popupTimer.StartTimers(30 * 60 * 1000);
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}
		}

		/// <summary>
		/// Handles the SizeChanged event of the MainForm control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void MainForm_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				// The footer is docked to the bottom and auto-sized, so it is laid out again
				// whenever the form size changes.
				this.footerPanel1.PerformLayout();
			}
			catch(Exception){}
		}

		/// <summary>
		/// Handles the SettingsChaged event of the Settings control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void Settings_SettingsChaged(object sender, EventArgs e)
		{
			try
			{
				// The line runs before the InvokeRequired check, so it runs on the raising thread
				// and again after the re-invoke; the flag it sets is one of the checks in
				// _remoteCommands_BackupCompleteReportDataReceived.
				Brand.adConfig.enableBackupCompleteReportPopup = Settings.cachedSettings.AllowBackupCompleteReport;
				if(this.InvokeRequired)
				{
					this.Invoke(new MethodInvoker(delegate(){Settings_SettingsChaged(sender, e);}));
					return;
				}
			}
			catch(Exception){}
		}

		/// <summary>
		/// Runs cleanUp when the form is disposed; any exception from it, including one from
		/// stopping the remoting clients, is swallowed here.
		/// </summary>
		private void FrmMain_Disposed(object sender, EventArgs e)
		{
			try
			{
				cleanUp();
			}
			catch(Exception){}
		}
		#endregion

		private void restorePanel_RestoreCompleteOKClicked(object sender, EventArgs e)
		{
			// After a restore the view follows the live backup state: home when idle, otherwise
			// the progress panel.
			if(SafeClientCommands.getBackupState() == RemoteCommands.BackupState.Idle)
			{
				setView(VIEWS.BACKUP_HOME);
			}
			else
			{
				setView(VIEWS.BACKUP_PROGRESS);
			}


		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
		}

		/// <summary>
		/// WM_QUERYENDSESSION and WM_SYSCOMMAND are Windows message numbers read in WndProc;
		/// SC_RESTORE is the WM_SYSCOMMAND parameter for restoring a window.
		/// </summary>
		private const int WM_QUERYENDSESSION = 0x0011;
		private const int WM_SYSCOMMAND = 0x112;
		private const int WM_ACTIVATE = 0x0006;
		private const Int32 SC_RESTORE = 0xf120;
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.Style = cp.Style | 0x2;
				return cp;
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// Paints the brand background over the whole client area instead of the default fill; if
		/// drawing throws, the exception is dropped and that paint shows no background.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			try
			{
				RalraRex.Controls.SkinV2.StandardDrawingUtils.DrawStandardFormBackground(e.Graphics, this.ClientRectangle, Brand.appBackgroundColorConfig);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Called from the Disposed handler and from the tray exit request. Stopping the remoting
		/// clients comes first and is not wrapped; each later step has its own empty catch, so a
		/// null field, such as _pushListener when initPush returned early, does not stop the steps
		/// after it.
		/// </summary>
		public void cleanUp()
		{
			SingleInstanceClients.stopAllClients();

			try
			{
				this._pushListener.stop();
			}
			catch{}

			try
			{
				restorePanel.cancelAsync(true);
			}
			catch{}

			try
			{
				dragDropPanel.cancelAsync();
			}
			catch{}

			try
			{
				_trayIcon.cleanUp();
			}
			catch{}
		}

		/// <summary>
		/// An ordinary close is cancelled and the window is minimized and taken out of the taskbar,
		/// so the app keeps running in the tray. Only after WndProc has seen WM_QUERYENDSESSION
		/// does closing dispose the form and end the process with exit code 0.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			try
			{
				if(shuttingDown == false)
				{
					this.WindowState = FormWindowState.Minimized;
					this.ShowInTaskbar = false;
					e.Cancel = true;
				}
				else
				{
					this.Dispose();
					Environment.Exit(0);
				}
			}
			catch(Exception){}
		}

		/// <summary>
		/// Static and only ever set to true, in WndProc; nothing resets it.
		/// </summary>
		private static bool shuttingDown = false;
		/// <summary>
		/// The session-end flag is set before the switch and before base.WndProc, so it is already
		/// set when the same session end later closes the form. A restore from the system menu or
		/// taskbar puts the window back in the taskbar that OnClosing hid it from.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			// Listen for operating system messages
			if(m.Msg == WM_QUERYENDSESSION)
			{
				shuttingDown = true;
			}
			switch(m.Msg)
			{
				case WM_SYSCOMMAND:
					// Intercepts the system command
					if(m.WParam.ToInt32() == SC_RESTORE)
					{
						this.ShowInTaskbar = true;
						this.WindowState = FormWindowState.Normal;
					}
					break;
			}
			base.WndProc(ref m);
		}

		#region UI
		/// <summary>
		/// SETTING is recorded as a view but adds no panel, and NONE is only the starting value of
		/// view.
		/// </summary>
		public enum VIEWS { BACKUP_HOME, BACKUP_PROGRESS, RESTORE, SETTING, DRAGDROG, NONE };
		/// <summary>
		/// Volatile because several handlers read it; it is written only by setView.
		/// </summary>
		public volatile VIEWS view = VIEWS.NONE;
		/// <summary>
		/// Returns at once if the view is unchanged. Otherwise it removes all four panels, adds the
		/// chosen one at child index 0, and records the new view. It then lays out the footer,
		/// table, content, navigation and form again. For SETTING the content area is left empty.
		/// Any exception is logged with its full text to the main log.
		/// </summary>
		private void setView(VIEWS newView)
		{
			try
			{
				if(view == newView)
					return;

				this.SuspendLayout();
				clearContent();
				switch(newView)
				{
					case VIEWS.BACKUP_HOME:
					{
						// Stats are refreshed each time the home view is entered, starting before
						// the panel is added.
						this.backupHomePanel.updateStatsAsync();
						this.contentPanel.Controls.Add(this.backupHomePanel);
						this.contentPanel.Controls.SetChildIndex(this.backupHomePanel, 0);
						view = VIEWS.BACKUP_HOME;
						break;
					}
					case VIEWS.BACKUP_PROGRESS:
					{
						this.contentPanel.Controls.Add(this.backupProgressPanel);
						this.contentPanel.Controls.SetChildIndex(this.backupProgressPanel, 0);
						view = VIEWS.BACKUP_PROGRESS;
						break;
					}
					case VIEWS.RESTORE:
					{
						contentPanel.Controls.Add(restorePanel);
						contentPanel.Controls.SetChildIndex(restorePanel, 0);
						restorePanel.updatePanelAsync();
						restorePanel.PerformLayout();
						view = VIEWS.RESTORE;
						break;
					}
					case VIEWS.SETTING:
					{
						view = VIEWS.SETTING;
						break;
					}
					case VIEWS.DRAGDROG:
					{
						contentPanel.Controls.Add(dragDropPanel);
						contentPanel.Controls.SetChildIndex(dragDropPanel, 0);
						view = VIEWS.DRAGDROG;
						break;
					}
				}
				this.ResumeLayout();
				this.footerPanel1.updateFooterAsync(view);
				this.fastTableLayoutPanel1.PerformLayout();
				// The count is 1 only when a panel was added; after SETTING it is 0 and this
				// layout call is skipped.
				if(this.contentPanel.Controls.Count == 1)
				{
					this.contentPanel.Controls[0].PerformLayout();
				}
				
				this.Invalidate(true);
				this.navigation1.PerformLayout();
				this.footerPanel1.PerformLayout();
			}
			catch (Exception ex)
			{
				Logger.logMessage(ex.ToString(),  Logger.LogFile.Main);
			}
		}

		/// <summary>
		/// Removes every panel whether or not it is shown; ControlCollection.Remove does nothing
		/// for a control that is not a child, so no check is needed.
		/// </summary>
		private void clearContent()
		{
			contentPanel.Controls.Remove(backupProgressPanel);
			contentPanel.Controls.Remove(restorePanel);
			contentPanel.Controls.Remove(backupHomePanel);
			contentPanel.Controls.Remove(dragDropPanel);
		}

		/// <summary>
		/// The Backup button has three meanings: when the backup is idle and home is already shown
		/// it starts a backup; when idle on any other view it goes home; when a backup is running
		/// it shows progress. MY_FILES, SYNC_FOLDER, SETTINGS and HELP do nothing here.
		/// </summary>
		private void navigation1_NavButtonClicked(object sender, NavButtonClickedEventArgs e)
		{
			switch(e.button)
			{
				case NavButtons.BACKUP:
				{
					if(SafeClientCommands.getBackupState() == RemoteCommands.BackupState.Idle)
					{
						if(view == VIEWS.BACKUP_HOME)
						{
							//backup now button must have been clicked
							try
							{
								backupHomePanel.backupStatsPanel1.startBackup();
							}
							catch(Exception ex)
							{
								Logger.logException(ex, Logger.LogFile.Main);
							}
						}
						else
						{
							setView(VIEWS.BACKUP_HOME);
						}
					}
					else
					{
						setView(VIEWS.BACKUP_PROGRESS);
					}
					break;
				}
				case NavButtons.DRAGDROP:
				{
					setView(VIEWS.DRAGDROG);
					break;
				}
				case NavButtons.RESTORE:
				{
					setView(VIEWS.RESTORE);
					break;
				}
				case NavButtons.MY_FILES:
				{
					break;
				}
				case NavButtons.SYNC_FOLDER:
				{
					break;
				}
				case NavButtons.SETTINGS:
				break;
				case NavButtons.HELP:
				break;
			}
		}
		#endregion

		#region Drag drop



		/// <summary>
		/// Lets files be dropped anywhere on the form; each form-level drag event is forwarded to
		/// the inner drag-drop panel.
		/// </summary>
		void initDragDropEvents()
		{
			this.DragEnter += new DragEventHandler(FrmMain_DragEnter);
			this.DragLeave += new EventHandler(FrmMain_DragLeave);
			this.DragDrop += new DragEventHandler(FrmMain_DragDrop);

			this.AllowDrop = true;
		}

		/// <summary>
		/// runManualBackupStartedPopups decides whether the drop goes ahead. When it returns true,
		/// the drag-drop view is shown and the drop is passed on. When it returns false, the panel
		/// gets a leave event so its drag state is reset.
		/// </summary>
		private void FrmMain_DragDrop(object sender, DragEventArgs e)
		{
			if(PopupHelper.runManualBackupStartedPopups())
			{
				if(this.view != VIEWS.DRAGDROG)
				{
					setView(VIEWS.DRAGDROG);
				}
				this.dragDropPanel.dragDropPanel.DragDropPanel_DragDrop(this, e);
			}
			else
			{
				this.dragDropPanel.dragDropPanel.DragDropPanel_DragLeave(this, e);
			}
		}

		private void FrmMain_DragLeave(object sender, EventArgs e)
		{
			this.dragDropPanel.dragDropPanel.DragDropPanel_DragLeave(this, e);
		}

		/// <summary>
		/// Only file drops are forwarded; any other data gets DragDropEffects.None, so the form
		/// does not accept the drop.
		/// </summary>
		private void FrmMain_DragEnter(object sender, DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				this.dragDropPanel.dragDropPanel.DragDropPanel_DragEnter(this, e);
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Raised off the UI thread in some cases, so it re-invokes itself first; a failed invoke
		/// is dropped silently. On the UI thread it shows a menu notification naming the app.
		/// </summary>
		private void dragDropPanel_DragDropOperationComplete(object sender, EventArgs e)
		{
			if(this.InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						dragDropPanel_DragDropOperationComplete(sender, e);
					}));
				}
				catch(Exception)
				{
				}
				return;
			}

			try
			{
				RalraRex.Notifications.ContextMenuNotifcationManager.showNotification(
					RalraRex.Brands.Brand.appLogo,
					GetText.L._("Drag Drop Complete"),
					GetText.L._("{0} drag drop operation complete", Brand.appName),
					"", false
					);
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Marshals to the UI thread like the handler above, then runs the same popups used before
		/// a manual backup; their result is ignored here.
		/// </summary>
		private void dragDropPanel_DragDropReachedTrialLimit(object sender, EventArgs e)
		{
			try
			{
				if(this.InvokeRequired == true)
				{
					try
					{
						this.Invoke(new MethodInvoker(delegate()
						{
							dragDropPanel_DragDropReachedTrialLimit(sender, e);
						}));
					}
					catch(Exception)
					{
					}
					return;
				}
			}
			catch(Exception)
			{
			}

			try
			{
				PopupHelper.runManualBackupStartedPopups();
			}
			catch(Exception)
			{
			}
		}
		#endregion

		#region TrayIcon
		private void initTrayIcon()
		{
			// The container is created if missing so that the tray icon, built with it, is
			// disposed along with the form.
			if(components == null)
			{
				components = new System.ComponentModel.Container();
			}
			_trayIcon = new TrayIcon.TrayIcon(components);
			_trayIcon.ExitRequest += new EventHandler(_trayIcon_ExitRequest);
			_trayIcon.ShowAppRequest += new EventHandler(_trayIcon_ShowAppRequest);
			_trayIcon.SetParentForm(this);
		}

		/// <summary>
		/// Undoes the tray hiding: the window goes back to the taskbar and to normal size, and the
		/// TopMost toggle brings it to the front without keeping it on top.
		/// </summary>
		private void _trayIcon_ShowAppRequest(object sender, EventArgs e)
		{
			try
			{
				this.ShowInTaskbar = true;
				// Invalidate this form to stop flickering issue when task bar appears 
				this.Invalidate(true);
				this.WindowState = FormWindowState.Normal;
				this.TopMost = true;
				this.TopMost = false;
			}
			catch(Exception){}
		}

		/// <summary>
		/// Cleans up and ends the process directly, so the cancel in OnClosing, which keeps the app
		/// in the tray, does not apply.
		/// </summary>
		private void _trayIcon_ExitRequest(object sender, EventArgs e)
		{
			this.cleanUp();
			Environment.Exit(0);
		}
		#endregion

		#region push messages
		/// <summary>
		/// No listener is created when a trial has TrialDaysLeft below -1; for example -2 skips it
		/// while -1 still starts it. The three handlers are attached whenever a listener is
		/// created, but listening starts only when a UserID is cached. Exceptions are dropped.
		/// </summary>
		private void initPush()
		{
			try
			{
				if(Settings.isTrial && Settings.cachedSettings.TrialDaysLeft < -1)
				{
					return;
				}
				_pushListener = new PushListener("YOUR_PUSH_SUBSCRIBE_KEY");
				_pushListener.OpenFolderMessageReceived += new PushListener.OpenFolderMessageReceivedEventArgs(_pushListener_OpenFolderMessageReceived);
				_pushListener.ExternalDriveLicenceMessageReceived += new PushListener.ExternalDriveLicenceMessageReceivedEventArgs(_pushListener_ExternalDriveLicenceMessageReceived);
				_pushListener.UpgradeMessageReceived += new PushListener.UpgradeMessageReceivedEventArgs(_pushListener_UpgradeMessageReceived);
				if(!string.IsNullOrEmpty(Settings.cachedSettings.UserID))
				{
					_pushListener.start(Settings.cachedSettings.UserID, PushType.Update | PushType.Other);
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The three computer-upgrade types import only settings, an external-drive upgrade imports
		/// only external-drive data, and any other type imports everything.
		/// </summary>
		void _pushListener_UpgradeMessageReceived(object sender, UpgradeMessage upgradeMessage)
		{
			Settings.ImportFlags importFlags = SharedStack.GlobalSettings.Settings.ImportFlags.none;
			switch(upgradeMessage.upgrade_type)
			{
				case UpgradeType.oem_computer_upgraded:
					importFlags = Settings.ImportFlags.settings;
					break;
				case UpgradeType.server_computer_upgraded:
					importFlags = Settings.ImportFlags.settings;
					break;
				case UpgradeType.import_computer_upgraded:
					importFlags = Settings.ImportFlags.settings;
					break;
				case UpgradeType.external_drive_upgraded:
					importFlags = Settings.ImportFlags.external_drives;
					break;
				default:
					importFlags = Settings.ImportFlags.all;
					break;
			}
			if(importFlags != Settings.ImportFlags.none)
			{
				Settings.Import(importFlags);
			}
		}

		/// <summary>
		/// A licence message for external drives reloads only the external-drive part of the
		/// settings.
		/// </summary>
		void _pushListener_ExternalDriveLicenceMessageReceived(object sender, ExternalDriveLicenceMessage message)
		{
			Settings.Import(Settings.ImportFlags.external_drives);
		}

		/// <summary>
		/// The message is acted on only when its device_id equals this computer's cached
		/// ComputerSourceID; messages for other devices are ignored.
		/// </summary>
		void _pushListener_OpenFolderMessageReceived(object sender, OpenFolderMessage message)
		{
			if(message.device_id == SharedStack.GlobalSettings.Settings.cachedSettings.ComputerSourceID)
			{
				RalraRex.Push.Utils.shellOpenFolderByResourceId(message.resource_id);
			}
		}
		#endregion

		#region Remoting
		/// <summary>
		/// The Connected handlers are attached before connectClients, so a client that connects at
		/// once still reaches its handler.
		/// </summary>
		void initRemotingClient()
		{
			Logger.logMessage("APP: initializing remoting clients", Logger.LogFile.Remoting);
			SingleInstanceClients.initAllClients();
			Logger.logMessage("APP: adding connected handlers", Logger.LogFile.Remoting);
			SingleInstanceClients.backupProgress.Connected += new EventHandler(backupProgress_Connected);
			SingleInstanceClients.commands.Connected += new EventHandler(commands_Connected);
			Logger.logMessage("APP: connecting clients", Logger.LogFile.Remoting);
			SingleInstanceClients.connectClients();
		}

		/// <summary>
		/// Runs on whatever thread raises Connected; hookCommandEvents moves itself to the UI
		/// thread, and failures are logged to the remoting log.
		/// </summary>
		void commands_Connected(object sender, EventArgs e)
		{
			try
			{
			Logger.logMessage("APP: remote command signalled connected... hooking commnad events", Logger.LogFile.Remoting);
				this.hookCommandEvents();
		}
			catch(Exception ex)
			{
				Logger.logMessage("APP: remote command hooking failed", Logger.LogFile.Remoting);
				Logger.logException(ex, Logger.LogFile.Remoting);
			}
		}

		void backupProgress_Connected(object sender, EventArgs e)
		{
			try
			{
				this.hookBackupProgressEvents();
			}
			catch(Exception ex)
			{
				Logger.logMessage("APP: progress event hooking failed", Logger.LogFile.Remoting);
				Logger.logException(ex, Logger.LogFile.Remoting);
			}
		}

		/// <summary>
		/// Makes up to 10 attempts, sleeping 100 ms on the UI thread after each failure, so ten
		/// failures block the UI for about one second and leave only log entries. Each attempt
		/// reads the remote commands object again and adds all the handlers. After hooking, a trial
		/// that has not yet run a first backup regenerates ghost files, requests a backup and marks
		/// the first backup as run; otherwise a pending startbackup flag requests one backup.
		/// </summary>
		private void hookCommandEvents()
		{
			if(InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						hookCommandEvents();
					}));
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: invoke hooking command events failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
				return;
			}

			bool success = false;
			int attemptCount = 0;
			while(success == false && attemptCount < 10)
			{
				attemptCount++;

				try
				{
					Logger.logMessage("getting remote commands", Logger.LogFile.Remoting);
					_remoteCommands = (RemoteCommands)SingleInstanceClients.commands.remoteObject.remotedObject;

					Logger.logMessage("adding state change handler", Logger.LogFile.Remoting);
					_remoteCommands.BackupStateChanged.addHandler(this._remoteCommands_BackupStateChanged);

					Logger.logMessage("adding backupcomplete handler", Logger.LogFile.Remoting);
					_remoteCommands.BackupComplete.addHandler(this._remoteCommands_BackupComplete);
					Logger.logMessage("adding filetoolarge handler", Logger.LogFile.Remoting);
					_remoteCommands.FileTooLarge.addHandler(this._remoteCommands_FileTooLarge);
					Logger.logMessage("adding upgraded handler", Logger.LogFile.Remoting);
					_remoteCommands.UpgradedFromTrial.addHandler(this._remoteCommands_UpgradedFromTrial);
					Logger.logMessage("adding spaceincreased handler", Logger.LogFile.Remoting);
					_remoteCommands.SpaceIncreased.addHandler(this._remoteCommands_SpaceIncreased);
					Logger.logMessage("adding applicationupdated handler", Logger.LogFile.Remoting);
					_remoteCommands.ApplicationUpdated.addHandler(this._remoteCommands_ApplicationUpdated);
					Logger.logMessage("adding externaldrive handler", Logger.LogFile.Remoting);
					_remoteCommands.ExecuteExternalDrivePopup.addHandler(this._remoteCommands_ExecuteExternalDrivePopup);
					Logger.logMessage("adding report data handler", Logger.LogFile.Remoting);
					_remoteCommands.BackupCompleteReportDataReceived.addHandler(this._remoteCommands_BackupCompleteReportDataReceived);

					if(Settings.isTrial && !Settings.cachedSettings.FirstBackupRun)
					{
						try
						{
							//Generate new ghost files in case the trial user deleted some
                            GhostGenerator.generateUserGhostFiles();
						}
						catch(Exception){}

						SingleCommanderClient commanderClient = new SingleCommanderClient();
						commanderClient.runCommandAsync(SafeClientCommands.COMMAND.BACKUP);
						// true.ToString() gives "True", the same text as bool.TrueString used in
						// _remoteCommands_BackupStateChanged.
						Settings.SetValue(Settings.SettingKey.local_firstBackupRun, true.ToString());
					}
					else if (MainForm.startbackup)
					{
                        MainForm.startbackup = false;
						SingleCommanderClient commanderClient = new SingleCommanderClient();
						commanderClient.runCommandAsync(SafeClientCommands.COMMAND.BACKUP);
					}
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: hooking command events failed on attempt: " + attemptCount, Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
					Thread.Sleep(100);
					continue;
				}
				success = true;
				Logger.logMessage("APP: hooking command events successful on attempt: " + attemptCount, Logger.LogFile.Remoting);
				return;
			}
		}

		/// <summary>
		/// Backups the complete report data received.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RalraRex.InterApp.Remoting.RemotedObjects.ReportDataEventArgs"/> instance containing the event data.</param>
		public void _remoteCommands_BackupCompleteReportDataReceived(object sender, ReportDataEventArgs e)
		{
			// The popup shows only when the brand flag and the user setting allow it and the
			// account is neither business nor trial. Invoke is called without an InvokeRequired
			// check; from the UI thread it runs the delegate directly.
			if(!Brand.adConfig.enableBackupCompleteReportPopup || !SharedStack.GlobalSettings.Settings.cachedSettings.UserShowBackupReport || SharedStack.GlobalSettings.Settings.cachedSettings.BusinessAccount || SharedStack.GlobalSettings.Settings.isTrial)
			{
				return;
			}

			try
			{
				this.Invoke(new MethodInvoker(() =>
					{
						BackupCompleteReportPopup.ShowSingleInstance(e.ReportData);
					}));
			}
			catch (Exception)
			{
			}
		}


		/// <summary>
		/// Same marshal-and-retry pattern as hookCommandEvents: up to 10 attempts with a 100 ms
		/// sleep after each failure. A successful attempt gives the progress object to the panel,
		/// refreshes its state and display, and switches from home to progress if a backup is
		/// already running; the loop then ends through the success flag.
		/// </summary>
		void hookBackupProgressEvents()
		{
			if(InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						hookBackupProgressEvents();
					}));
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: hooking backup progress events failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
				return;
			}

			//if there is no backup progress connect it
			int retryCount = 0;
			bool success = false;
			while(success == false && retryCount < 10)
			{
				retryCount++;
				try
				{
					this._backupProgress = (RemoteBackupProgress)SingleInstanceClients.backupProgress.remoteObject.remotedObject;

					backupProgressPanel.progressPanel.setProgressObject(this._backupProgress);

					backupProgressPanel.setBackupState();
					backupProgressPanel.progressPanel.updateDisplay();

					if(SafeClientCommands.getBackupState() != RemoteCommands.BackupState.Idle)
					{
						if(this.view == VIEWS.BACKUP_HOME)
						{
							setView( VIEWS.BACKUP_PROGRESS);
						}
					}
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: hooking backup progress event failed on attempt: " + retryCount, Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
					Thread.Sleep(100);
					continue;
				}
				success = true;
				Logger.logMessage("APP: hooking backup progress event successful on attempt: " + retryCount, Logger.LogFile.Remoting);
			}
		}

		/// <summary>
		/// Handles the BackupStateChanged event of the _remoteCommands control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		public void _remoteCommands_BackupStateChanged(object sender, EventArgs e)
		{
			try
			{
				if(InvokeRequired == true)
				{
					try
					{
						this.Invoke(new MethodInvoker(delegate()
						{
							try
							{
								_remoteCommands_BackupStateChanged(sender, e);
							}
							catch(Exception ex)
							{
								Logger.logException(ex, Logger.LogFile.Remoting);
							}
						}));
					}
					catch(Exception ex)
					{
						Logger.logMessage("APP: backupstate changed delegate failed to invoke handler", Logger.LogFile.Remoting);
						Logger.logException(ex, Logger.LogFile.Remoting);
					}
					return;
				}

				try
				{
					// The panel state is updated in its own try, so a failure there still lets the
					// view swap below run.
					backupProgressPanel.setBackupState();
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: progress panel state update failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}

				try
				{
					RemoteCommands.BackupState backupState = SafeClientCommands.getBackupState();

					// Only two changes of view happen: home to progress when a backup starts, and
					// progress to home when it becomes idle. On any other view, such as restore or
					// drag-drop, the view stays as it is.
					if(view == VIEWS.BACKUP_HOME && backupState != RemoteCommands.BackupState.Idle)
					{
						setView(VIEWS.BACKUP_PROGRESS);
					}
					else if(view == VIEWS.BACKUP_PROGRESS && backupState == RemoteCommands.BackupState.Idle)
					{
						// Account and stats are imported before setView, whose BACKUP_HOME branch
						// starts updateStatsAsync.
						Settings.Import(Settings.ImportFlags.account | Settings.ImportFlags.stats);
						setView(VIEWS.BACKUP_HOME);
						// A trial's first finished backup marks the first backup as run and shows
						// the congratulations popup; a paid account that is low on space gets the
						// low-space popup instead.
						if(Settings.isTrial)
						{
							Settings.SetValue(Settings.SettingKey.local_firstBackupRun, bool.TrueString);
							this.backupHomePanel.updateStatsAsync();
							PopupHelper.showCongratsPopup();
						}
						else if(Settings.cachedSettings.IsLowOnBackupSpace())
						{
							PopupHelper.runLowSpacePopup();
						}
						this.footerPanel1.updateFooterAsync(view);
						this.backupHomePanel.updateStatsAsync();
					}
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: backup state changed view swap failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}
		}


		/// <summary>
		/// Handles the BackupComplete event of the _remoteCommands control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RalraRex.InterApp.Remoting.RemotedObjects.BackupCompleteArgs"/> instance containing the event data.</param>
		public void _remoteCommands_BackupComplete(object sender, BackupCompleteArgs e)
		{
			// After marshalling, the stats are refreshed and the tray shows the completion popup
			// with the event's data; each step has its own try, so a stats failure still lets the
			// popup run.
			if(this.InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						_remoteCommands_BackupComplete(sender, e);
					}));
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: backup complete event view change failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
				return;
			}

			try
			{
				backupHomePanel.updateStatsAsync();
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Main);
			}

			try
			{
				_trayIcon.doBackupCompletePopup(e);
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Remoting);
			}
		}

		public void _remoteCommands_FileTooLarge(object sender, FileTooLargeEventArgs e)
		{
		}

		/// <summary>
		/// Reached from the remote command and from Settings.UpgradedFromTrial. It reloads the
		/// settings cache from the database and then raises the settings-changed event, which
		/// reaches Settings_SettingsChaged.
		/// </summary>
		public void _remoteCommands_UpgradedFromTrial(object sender, EventArgs e)
		{
			if(this.InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						_remoteCommands_UpgradedFromTrial(sender, e);
					}));
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: remote upgrade failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
				return;
			}

			try
			{
				Settings.populateCacheFromDB();
				Settings.TriggerSettingsChangedEvent();
			}
			catch(Exception ex)
			{
			Logger.logMessage("APP: remote upgrade settings change error", Logger.LogFile.Remoting);
				Logger.logException(ex, Logger.LogFile.Remoting);
			}
		}

		/// <summary>
		/// The cache is reloaded before the tray notification is shown, so the notification follows
		/// the new space figures.
		/// </summary>
		public void _remoteCommands_SpaceIncreased(object sender, RalraRex.InterApp.Remoting.RemotedObjects.SpaceIncreasedEventArgs e)
		{
			if(this.InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						_remoteCommands_SpaceIncreased(sender, e);
					}));
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: space increased event error", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
				return;
			}

			try
			{
				Settings.populateCacheFromDB();
				_trayIcon.doSpaceIncreasedNotification(e);
			}
			catch(Exception ex)
			{
					Logger.logMessage("APP: space increase alert failed", Logger.LogFile.Remoting);
				Logger.logException(ex, Logger.LogFile.Remoting);
			}
		}

		/// <summary>
		/// Marshals to the UI thread and has the tray icon show an update notification.
		/// </summary>
		public void _remoteCommands_ApplicationUpdated(object sender, EventArgs e)
		{
			if(this.InvokeRequired == true)
			{
				try
				{
					this.Invoke(new MethodInvoker(delegate()
					{
						_remoteCommands_ApplicationUpdated(sender, e);
					}));
				}
				catch(Exception ex)
				{
					Logger.logMessage("APP: app update alert failed", Logger.LogFile.Remoting);
					Logger.logException(ex, Logger.LogFile.Remoting);
				}
				return;
			}

			try
			{
				_trayIcon.doAppUpdatedNotification();
			}
			catch(Exception ex)
			{
				Logger.logException(ex, Logger.LogFile.Remoting);
			}
		}

		public void _remoteCommands_ExecuteExternalDrivePopup(object sender, EventArgs e)
		{
			try
			{
				// BeginInvoke queues the popup and returns without waiting, unlike the other
				// remote handlers, so the raising thread is never blocked while the popup is open.
				this.BeginInvoke(new MethodInvoker(delegate()
				{
					try
					{
						PopupHelper.showExternalDrivePopup();
					}
					catch(Exception)
					{
					}
				}));
			}
			catch(Exception)
			{
			}
		}
		#endregion

		#region IDisposable Members
		protected override void Dispose(bool disposing)
		{
			// The container holds the layout panels built by InitializeComponent and the tray icon
			// built by initTrayIcon, so all of them are disposed here.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds a one-column, three-row table: navigation in row 0, the content panel in row 1
		/// and the footer in row 2. The content panel starts empty; setView fills it once Load has
		/// built the panels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.fastTableLayoutPanel1 = new RalraRex.Controls.SkinV2.FastTableLayoutPanel(this.components);
			this.navigation1 = new Navigation();
			this.footerPanel1 = new RalraRex.Panels.FooterPanel();
			this.contentPanel = new RalraRex.Controls.SkinV2.FastPanel(this.components);
			this.fastTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// fastTableLayoutPanel1
			// 
			this.fastTableLayoutPanel1.AutoSize = true;
			this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.fastTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.fastTableLayoutPanel1.ColumnCount = 1;
			this.fastTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.fastTableLayoutPanel1.Controls.Add(this.navigation1, 0, 0);
			this.fastTableLayoutPanel1.Controls.Add(this.footerPanel1, 0, 2);
			this.fastTableLayoutPanel1.Controls.Add(this.contentPanel, 0, 1);
			this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fastTableLayoutPanel1.DrawLines = false;
			this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.fastTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
			this.fastTableLayoutPanel1.RowCount = 3;
			this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.fastTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.fastTableLayoutPanel1.Size = new System.Drawing.Size(591, 322);
			this.fastTableLayoutPanel1.TabIndex = 3;
			// 
			// navigation1
			// 
			this.navigation1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.navigation1.AutoSize = true;
			this.navigation1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.navigation1.BackColor = System.Drawing.Color.Transparent;
			this.navigation1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigation1.BackgroundImage")));
			this.navigation1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.navigation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.navigation1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.navigation1.Location = new System.Drawing.Point(0, 0);
			this.navigation1.Margin = new System.Windows.Forms.Padding(0);
			this.navigation1.MinimumSize = new System.Drawing.Size(574, 74);
			this.navigation1.Name = "navigation1";
			this.navigation1.Size = new System.Drawing.Size(598, 74);
			this.navigation1.TabIndex = 1;
			this.navigation1.NavButtonClicked += new System.EventHandler<NavButtonClickedEventArgs>(this.navigation1_NavButtonClicked);
			// 
			// footerPanel1
			// 
			this.footerPanel1.AutoSize = true;
			this.footerPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.footerPanel1.BackColor = System.Drawing.Color.Transparent;
			this.footerPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.footerPanel1.Location = new System.Drawing.Point(3, 253);
			this.footerPanel1.MinimumSize = new System.Drawing.Size(574, 43);
			this.footerPanel1.Name = "footerPanel1";
			this.footerPanel1.Size = new System.Drawing.Size(592, 66);
			this.footerPanel1.TabIndex = 2;
			// 
			// contentPanel
			// 
			this.contentPanel.AutoSize = true;
			this.contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.contentPanel.BackColor = System.Drawing.Color.Transparent;
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(0, 74);
			this.contentPanel.Margin = new System.Windows.Forms.Padding(0);
			this.contentPanel.Name = "contentPanel";
			this.contentPanel.Size = new System.Drawing.Size(598, 1);
			this.contentPanel.TabIndex = 3;
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(591, 322);
			this.Controls.Add(this.fastTableLayoutPanel1);
			this.DoubleBuffered = true;
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(103)))), ((int)(((byte)(121)))));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(607, 360);
			this.Name = "MainForm";
			this.Text = "[BRAND]";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.fastTableLayoutPanel1.ResumeLayout(false);
			this.fastTableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
