/*
 * Main window that drives the PLC interface from a 50 ms UI timer and owns the tray icon. Each
 * tick refreshes controls through Base, periodically saves and blinks the tray icon, shows any
 * message box the PLC data requests, then raises TimerWork. On load, a -databus=ethip argument
 * creates a DataBusForm that a tray double-click shows. Closing is refused while a PLC auto-run
 * flag is set. Otherwise it asks for confirmation unless CloseProgram was used, then shuts the PLC
 * down behind a wait notice.
 */
using Kintai.Logging;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using PLCEx.Control.Main;
using PLCEx.Control.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace PLCEx.Control.Forms
{
	public class MainForm : Form
	{
		public delegate void TimerWorkEventHandler(object sender);

		private int blinkCount;

		private int tickCount;

		/// <summary>
		/// Stays null unless a -databus=ethip argument was given at load.
		/// </summary>
		public DataBusForm DataBusForm;

		public static Screen CurrentScreen;

		private ILogger logger;

		/// <summary>
		/// Set by CloseProgram so FormClosing skips the Yes/No prompt; cleared when the auto-run
		/// check refuses to close.
		/// </summary>
		private bool closeConfirmed;

		private IContainer components;

		private NotifyIcon notifyIcon;

		private System.Windows.Forms.Timer blinkTimer;

		internal System.Windows.Forms.Timer mainTimer;

		/// <summary>
		/// Raised on the UI thread at the end of each main tick that does not throw.
		/// </summary>
		public event TimerWorkEventHandler TimerWork;

		private void OnTimerWork(object sender)
		{
			TimerWork?.Invoke(sender);
		}

		[Category("PLC")]
		[Localizable(true)]
		[Browsable(true)]
		[Description("任务栏显示文本")]
		public string NotifyIconText
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return notifyIcon.Text;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				notifyIcon.Text = value;
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public MainForm()
		{
			InitializeComponent();
			Base.MainForm = this;
			BackColor = BaseTheme.FormBackColor;
			ForeColor = BaseTheme.FormForeColor;
			BaseTheme.ThemeChage += OnThemeChanged;
			SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
			Language.FormLanguageChange += Language_FormLanguageChange;
		}

		/// <summary>
		/// Culture names are ignored; resources are reapplied from the runtime type, so a derived
		/// form's own resources are included.
		/// </summary>
		private void Language_FormLanguageChange(string currCultureName, string prevCultureName)
		{
			ApplyLanguageResources(GetType());
		}

		private void ApplyLanguageResources(Type type)
		{
			ResourceManager resourceManager = new ResourceManager(type);
			Language.ApplyResouce(this, resourceManager);
			// Applies resources for the given type, then each base type in turn, stopping after
			// the type whose base is MainForm, or at MainForm itself.
			if (type != typeof(MainForm) && type.BaseType != typeof(MainForm))
			{
				ApplyLanguageResources(type.BaseType);
			}
		}

		private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
		{
			PLCForm.CurrentScreen = Screen.FromControl(this);
		}

		internal void OnThemeChanged(BaseTheme.ThemeType themeType)
		{
			CurrTheme = themeType;
			BackColor = BaseTheme.FormBackColor;
			ForeColor = BaseTheme.FormForeColor;
			BaseTheme.IterateThroughControls(this);
		}

		public BaseTheme.ThemeType CurrTheme
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return BaseTheme.CurrTheme;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				// Only writes back when the value differs and in design mode; at runtime the
				// shared theme is left as it is.
				if (CurrTheme != value && Base.IsDesignMode)
				{
					BaseTheme.CurrTheme = value;
					BackColor = BaseTheme.FormBackColor;
					ForeColor = BaseTheme.FormForeColor;
				}
			}
		}

		public ILogger Logger
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				if (logger == null)
				{
					logger = LoggerFactory.Instance.CreateLogger<MainForm>();
				}
				return logger;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void CloseProgram()
		{
			closeConfirmed = true;
			Close();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			if (!Base.IsDesignMode)
			{
				OnThemeChanged(BaseTheme.CurrTheme);
				PLCForm.CurrentScreen = Screen.FromControl(this);
				base.Text = VersionStr();
				notifyIcon.Text = Assembly.GetEntryAssembly().GetName().Name;
				notifyIcon.Visible = true;
				notifyIcon.Icon = Resources.LogIcon;
				string[] commandLineArgs = Environment.GetCommandLineArgs();
				if (commandLineArgs.Length != 0)
				{
					string[] array = commandLineArgs;
					foreach (string text in array)
					{
						// Case-insensitive prefix match; the first match hands the whole argument
						// array, not just that item, to DataBusForm and stops the scan.
						if (text.ToLower().StartsWith("-databus=ethip"))
						{
							DataBusForm = new DataBusForm(commandLineArgs);
							break;
						}
					}
				}
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Refuses to close while any of AutoRun[0] to AutoRun[9] is set; closeConfirmed is
			// cleared so a later close asks again.
			for (int i = 0; i < 10; i++)
			{
				if (PLCEx.Data.PLC.AutoRun[i])
				{
					Language.MessageBox.Show(this, new Language.Message("Err1", "All PLC start-up auto run functions are not deleted, and the program cannot be closed.\nTo re-start the program, choose: System Configuration > General > Start-up Auto-Run.", "Err1.ja", "Err1.ko", "Err1.th-TH", "Err1.ru-RU"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
					closeConfirmed = false;
					return;
				}
			}
			if (!closeConfirmed && Language.MessageBox.Show(this, new Language.Message("Wrn1", "Do you want to close the program?", "Wrn1.ja", "Wrn1.ko", "Wrn1.th-TH", "Wrn1.ru-RU"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
			// From here the close is committed: the window hides and the timer stops so no tick
			// runs during PLC shutdown.
			base.Visible = false;
			mainTimer.Stop();
			Base.MessgForm = new MessgForm();
			// Default or English culture gets English text; any language not matched below falls
			// through to the last branch.
			if (Language.IsDefaultCulture || Language.IsEnglish)
			{
				Base.MessgForm.Message = "Closing the program. Please wait...";
			}
			else if (Language.IsJapanese)
			{
				Base.MessgForm.Message = "プログラムを終了しています...";
			}
			else if (Language.IsKorean)
			{
				Base.MessgForm.Message = "프로그램을 끝내고 있습니다. 기다려주십시오. . .";
			}
			else if (Language.IsVietnamese)
			{
				Base.MessgForm.Message = "Đóng chương trình. Vui lòng chờ...";
			}
			else if (Language.IsThai)
			{
				Base.MessgForm.Message = "กำลังปิดโปรแกรม โปรดรอครู่หนึ่ง...";
			}
			else
			{
				Base.MessgForm.Message = "Закрытие программы. Пожалуйста, подождите...";
			}
			Base.MessgForm.Show();
			// Forces the notice to paint now, because the UI thread is blocked by Colse and the
			// sleep that follow; DoEvents lets Mono map the window before that.
			Base.MessgForm.Refresh();
			Application.DoEvents();
			PLCEx.Data.PLC.Colse();
			System.Threading.Thread.Sleep(3000);
			Base.MessgForm.Close();
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			Base.Close();
		}

		private unsafe void timerWork_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopped during the work, so a modal message box below cannot let another tick
				// re-enter; finally restarts it only while PLC.Runing is true.
				mainTimer.Stop();
				Base.IterateThroughControls(this);
				tickCount++;
				// At 50 ms per tick, 200 ticks are at least 10 seconds between saves; each save
				// also starts the tray icon blink.
				if (tickCount >= 200)
				{
					blinkCount = 0;
					blinkTimer.Start();
					tickCount = 0;
					Base.Save();
				}
				// Request flag in the shared PLC system data; the dialog result is written back
				// before the flag is cleared.
				if (PLCEx.Data.PLC.Sys->MessageBoxEn)
				{
					PLCEx.Data.PLC.Sys->MessageBoxDialogResult = System.Windows.Forms.MessageBox.Show(this, PLCEx.Data.Main.MessageBox.Text, PLCEx.Data.Main.MessageBox.Caption, PLCEx.Data.Main.MessageBox.Buttons, PLCEx.Data.Main.MessageBox.Icon, PLCEx.Data.Main.MessageBox.DefaultButton, PLCEx.Data.Main.MessageBox.Options);
					PLCEx.Data.PLC.Sys->MessageBoxEn = false;
				}
				OnTimerWork(this);
			}
			catch (Exception ex)
			{
				Logger.LogError(ex, "MainForm");
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
			finally
			{
				if (PLCEx.Data.PLC.Runing)
				{
					mainTimer.Start();
				}
			}
		}

		private void BlinkTimer_Tick(object sender, EventArgs e)
		{
			blinkCount++;
			// Ticks 1, 3, 5 and 7 show log_shallow and 2, 4, 6 and 8 restore LogIcon, so the blink
			// ends on the normal icon.
			if (blinkCount % 2 == 1)
			{
				notifyIcon.Icon = Resources.log_shallow;
			}
			else
			{
				notifyIcon.Icon = Resources.LogIcon;
			}
			if (blinkCount >= 8)
			{
				blinkTimer.Stop();
				blinkCount = 0;
			}
		}

		public static string VersionStr()
		{
			return "v" + Assembly.GetEntryAssembly().GetName().Version.ToString();
		}

		private void NotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// If the form is already open it is unhidden, restored and focused; otherwise it is
			// shown, or nothing happens when none exists.
			if (DataBusForm != null && Application.OpenForms[DataBusForm.Name] != null)
			{
				DataBusForm.Visible = true;
				if (DataBusForm.WindowState == FormWindowState.Minimized)
				{
					DataBusForm.WindowState = FormWindowState.Normal;
				}
				DataBusForm.Focus();
			}
			else
			{
				DataBusForm?.Show();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// mainTimer gets its 50 ms interval and Tick handler here but is not started; blinkTimer
		/// keeps its default interval.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			mainTimer = new System.Windows.Forms.Timer(components);
			notifyIcon = new System.Windows.Forms.NotifyIcon(components);
			blinkTimer = new System.Windows.Forms.Timer(components);
			SuspendLayout();
			mainTimer.Interval = 50;
			mainTimer.Tick += new System.EventHandler(timerWork_Tick);
			notifyIcon.Text = "notifyIcon1";
			notifyIcon.Visible = true;
			notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(NotifyIcon_MouseDoubleClick);
			blinkTimer.Tick += new System.EventHandler(BlinkTimer_Tick);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new Size(800, 450);
			base.DoubleBuffered = true;
			base.Name = "MainForm";
			Text = "MainForm";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(MainForm_FormClosed);
			base.Load += new System.EventHandler(MainForm_Load);
			ResumeLayout(false);
		}
	}
}
