using Garretor.App;
using Garretor.App.DataBus;
using Garretor.Logging;
using Garretor.Repository.FreeSql;
using PLCEx.Control.Db;
using PLCEx.Control.Dog;
using PLCEx.Control.Forms;
using PLCEx.Data;
using PLCEx.Data.Main;
using static PLCEx.Data.Panle;
using PLCEx.SYTARIX;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Garretor.App.DataBuses.LanBus;
using Microsoft.Extensions.Logging;
using static PLCEx.Data.PLC;
using MessageBox = System.Windows.Forms.MessageBox;

namespace PLCEx.Control.Main
{
	public class Base
	{
		public interface IMyControl
		{
			string LogName { get; set; }

			int ProgramNum { get; set; }

			int UnitNum { get; set; }

			int DoorNum { get; set; }

			bool Man { get; set; }

			bool Door { get; set; }

			bool Home { get; set; }

			UserClass UserClass { get; set; }

			bool EEnabled { get; set; }

			void Check();
		}

		public delegate void LoadProductAfterEventHandler();

		public delegate void LogRecordEventHandler(string Log);

		public delegate void MsconfigUpdataEventHandler(string Msg);

		public delegate void SaveWorkEventHandler();

		public enum SetType
		{
			设为ON,
			设为OFF,
			切换开关,
			复归型
		}

		/// <summary>
		/// The sequential layout of two uint fields matches the native LASTINPUTINFO that
		/// GetLastInputInfo fills in.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct LastInputInfo
		{
			public uint cbSize;

			public uint dwTime;
		}

		private static Microsoft.Extensions.Logging.ILogger logger;
		/// <summary>
		/// Used when register bytes are shown as text; non-ASCII bytes therefore display as '?'.
		/// </summary>
		public static Encoding Enc = Encoding.ASCII;
		private static string appDataPath;
		public static bool CauseEN = false;
		public static Io_db IO_db;
		internal static string loginName = "";
		public static MainForm MainForm;
		public static CauseForm CauseForm;
		public static NumKeyPad NumPad;
		public static NumKeyPad NumPadMaxMin;
		public static StrKeyPad StrKeyPad;
		public static TypeSelectPad TypePad;
		public static RemarksEditForm RemarksEditForm;
		public static MessgForm MessgForm;
		public static SYTARIXForm SYTARIXForm;
		public static P04AForm P04AForm;
		public static IOForm IOForm;
		public static BKForm BKForm;
		public static LifeForm LifeForm;
		public static EasySYTARIXForm EasySYTARIXForm;
		public const int GWL_STYLE = -16;
		public const int WS_DISABLED = 134217728;
		private static Garretor.DataBuses.DefaultNode[] dataBusNodes;

		[DllImport("user32.dll")]
		private static extern bool GetLastInputInfo(out LastInputInfo plii);

		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

		[DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

		[DllImport("kernel32")]
		private static extern long GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedString, int size, string filePath);

		public static Microsoft.Extensions.Logging.ILogger Logger
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The first call creates the logger. If two threads make that first call together,
				// each may create one and the last assignment is kept.
				if (logger == null)
				{
					logger = LoggerFactory.Instance.CreateLogger<Base>();
				}
				return logger;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Close()
		{
			// Saving happens first, while the repository and forms still exist.
			Save();
			// The repository is disposed after Save so that Save can still use it.
			IO_db?._repository?.Dispose();
			NumPad?.Close();
			NumPadMaxMin?.Close();
			StrKeyPad?.Close();
			TypePad?.Close();
			RemarksEditForm?.Close();
			MessgForm?.Close();
			SYTARIXForm?.Close();
			IOForm?.Close();
			BKForm?.Close();
			// Forms are closed before any of them is disposed.
			NumPad?.Dispose();
			NumPadMaxMin?.Dispose();
			StrKeyPad?.Dispose();
			TypePad?.Dispose();
			RemarksEditForm?.Dispose();
			MessgForm?.Dispose();
			SYTARIXForm?.Dispose();
			IOForm?.Dispose();
			BKForm?.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double OpenIdleTime()
		{
			LastInputInfo lastInputInfo = default(LastInputInfo);
			// GetLastInputInfo fails unless cbSize holds the size of the structure, which is 8
			// bytes here.
			lastInputInfo.cbSize = (uint)Marshal.SizeOf(lastInputInfo);
			try
			{
				// A failed call reports zero idle time.
				if (!GetLastInputInfo(out lastInputInfo))
				{
					return 0.0;
				}
				// The unchecked uint subtraction matches the 32-bit tick counter that
				// GetLastInputInfo uses, so the difference stays correct after the counter wraps.
				// For example, with TickCount 100 and dwTime 4294967000 the result is 396 ms. The
				// division is integer division, so whole seconds are returned and 2500 ms yields
				// 2, not 2.5.
				return unchecked((uint)Environment.TickCount - lastInputInfo.dwTime) / 1000;
			}
			catch (Exception e)
			{
				Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, e, "Error:{ex}", Array.Empty<object>());
				MessageBox.Show(((object)e).ToString());
				return 0.0;
			}
		}

		public static string AppDataPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return appDataPath;
			}
		}

		public static bool IsDesignMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// UsageMode reports Designtime reliably only during construction, so the host
				// process name is checked as well.
				if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				{
					return true;
				}
				if (Process.GetCurrentProcess().ProcessName == "devenv")
				{
					return true;
				}
				return false;
			}
		}

		public static event LoadProductAfterEventHandler LoadProductAfter;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OnLoadProductAfter()
		{
			LoadProductAfter?.Invoke();
		}

		public static event LogRecordEventHandler LogRecord;

		public static event MsconfigUpdataEventHandler MsconfigUpdata;

		public static event SaveWorkEventHandler SaveWork;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OnMsconfigUpdata(string Msg)
		{
			MsconfigUpdata?.Invoke(Msg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnSaveWork()
		{
			SaveWork?.Invoke();
		}

		public static string LoginName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return loginName;
			}
		}

		public static Garretor.DataBuses.DefaultNode[] DataBusNodes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dataBusNodes;
			}
			// Only code in this assembly can replace the node array.
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
				dataBusNodes = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetControlEnabled(System.Windows.Forms.Control c, bool enabled)
		{
			if (enabled)
			{
				// The mask is the complement of WS_DISABLED (0x08000000) and clears only that
				// style bit. This works at the Win32 level, so on Windows Control.Enabled keeps its
				// own value. Reading c.Handle creates the window handle if it does not exist yet.
				SetWindowLong(c.Handle, -16, -134217729 & GetWindowLong(c.Handle, -16));
			}
			else
			{
				// Sets only the WS_DISABLED bit and leaves the other style bits as they were.
				SetWindowLong(c.Handle, -16, 134217728 | GetWindowLong(c.Handle, -16));
			}
			// Mono's controls never read the style, so on Mono the control's own Enabled follows it.
			if (System.Type.GetType("Mono.Runtime") != null)
			{
				c.Enabled = enabled;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Init(string[] args)
		{
			try
			{
				// The data folder is placed under the current working directory, not the
				// executable folder. It must exist before appDataPath points into it.
				if (!Directory.Exists(Directory.GetCurrentDirectory() + PLCEx.Data.PLC.DirName + "\\"))
				{
					Directory.CreateDirectory(Directory.GetCurrentDirectory() + PLCEx.Data.PLC.DirName + "\\");
				}
				appDataPath = Directory.GetCurrentDirectory() + PLCEx.Data.PLC.DirName + "\\" + Assembly.GetEntryAssembly().GetName().Name;
				// The data path is stored in the AppDomain before the app builder is configured.
				AppDomain.CurrentDomain.SetData(PLCEx.Data.PLC.APP_DATA_KEY, AppDataPath);
				DefaultAppBuilder appBuilder = new DefaultAppBuilder();
				((IAppBuilder)appBuilder).Config(args, AppDataPath);
				// If any step below throws, the error is logged and shown, and the method returns
				// false. Forms created before the failure are kept.
				IO_db = new Io_db(PLCEx.Data.PLC.IO_DATA_NAME,0);
				CauseForm = new CauseForm();
				NumPad = new NumKeyPad();
				NumPadMaxMin = new NumKeyPad();
				StrKeyPad = new StrKeyPad();
				TypePad = new TypeSelectPad();
				RemarksEditForm = new RemarksEditForm();
				// CloseHide is set on the forms that are opened more than once.
				SYTARIXForm = new SYTARIXForm
				{
					CloseHide = true
				};
				P04AForm = new P04AForm
				{
					CloseHide = true
				};
				IOForm = new IOForm
				{
					CloseHide = true
				};
				BKForm = new BKForm
				{
					CloseHide = true
				};
				LifeForm = new LifeForm
				{
					CloseHide = true
				};
				EasySYTARIXForm = new EasySYTARIXForm
				{
					CloseHide = true
				};
				// The dog check runs last, after all forms exist.
				DogCheck.Init();
				return true;
			}
			catch (Exception e)
			{
				Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, e, "Error:{ex}", Array.Empty<object>());
				MessageBox.Show(((object)e).ToString());
				return false;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Run()
		{
			// Subscribing before PLC.Run means the first Work event is not missed. Every call to
			// Run adds one more handler.
			PLCEx.Data.PLC.Work += OnPlcWork;
			PLCEx.Data.PLC.Run();
			// MainForm must be assigned before Run is called, or this line throws.
			MainForm.mainTimer.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnPlcWork()
		{
			try
			{
				PLCEx.Data.PLC.Alm.WindowsWork();
				PLCEx.Data.PLC.Log.WindowsWork();
			}
			catch (Exception ex)
			{
				Exception e = ex;
				Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, e, "Error:{ex}", Array.Empty<object>());
				// Invoke blocks the calling thread until the user answers the dialog. Retry lets
				// work continue, and Cancel stops the PLC. If MainForm is null, the error is only
				// logged.
				MainForm?.Invoke((Delegate)(Action)delegate
				{
					if (MessageBox.Show(MainForm, ((object)e).ToString(), "ExceptionContent", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Cancel)
					{
						PLCEx.Data.PLC.Stop();
					}
				});
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Save()
		{
			try
			{
				PanelBase.WriteFile();
				ICBase.WriteFile();
				FPCBase.WriteFile();
				AGBase.WriteFile();
				MarkBase.WriteFile();
				PLCEx.Data.PLC.WYBase.WriteFile();
				PLCEx.Data.PLC.WHRBase.WriteFile();
				PLCEx.Data.PLC.DTBase.WriteFile();
				PLCEx.Data.PLC.LWBase.WriteFile();
				PLCEx.Data.PLC.MaxBase.WriteFile();
				PLCEx.Data.PLC.MinBase.WriteFile();
				PLCEx.Data.PLC.CTBase.WriteFile();
				// Cylinder, vacuum, unit and panel object files are written only when their
				// collections are non-empty. Both unit and panel object files depend on the
				// UnitObj count.
				if (PLCEx.Data.PLC.Cylinder.Count > 0)
				{
					PLCEx.Data.PLC.CylinderBase.WriteFile();
					PLCEx.Data.PLC.CylinderLifeBase.WriteFile();
				}
				if (PLCEx.Data.PLC.Vacuum.Count > 0)
				{
					PLCEx.Data.PLC.VacuumBase.WriteFile();
					PLCEx.Data.PLC.VacuumLifeBase.WriteFile();
				}
				if (PLCEx.Data.PLC.UnitObj.Count > 0)
				{
					PLCEx.Data.PLC.UnitObjectBase.WriteFile();
				}
				if (PLCEx.Data.PLC.UnitObj.Count > 0)
				{
					PLCEx.Data.PLC.PanelObjectBase.WriteFile();
				}
				// A null Card makes the comparison false, so axis files are skipped instead of
				// throwing.
				if (YK_Controler.Card?.Axis.Count > 0)
				{
					YK_Controler.AxisBase.WriteFile();
					YK_Controler.AxisLifeBase.WriteFile();
				}
				if (UvBase.Unit.Count > 0)
				{
					YK_Controler.UvLifeBase.WriteFile();
				}
				if (ValveBase.Unit.Count > 0)
				{
					YK_Controler.ValveLifeBase.WriteFile();
				}
				// SaveWork is raised only after every write has succeeded. The first exception
				// stops the remaining writes, skips the event and returns false.
				OnSaveWork();
				return true;
			}
			catch (Exception e)
			{
				Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, e, "Error:{ex}", Array.Empty<object>());
				MessageBox.Show(((object)e).ToString());
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddLog(string Log)
		{
			// A log line is dropped when nothing is subscribed.
			LogRecord?.Invoke(Log);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void IterateThroughControls(System.Windows.Forms.Control parent)
		{
			foreach (System.Windows.Forms.Control control in parent.Controls)
			{
				// Only visible containers are descended into. A leaf control is checked whether it
				// is visible or not. NumericUpDown is treated as a leaf because its inner parts
				// are child controls. A container runs Check before its children do.
				if (control.HasChildren && control.Visible && !(control is NumericUpDown))
				{
					if (control is IMyControl myControl)
					{
						myControl.Check();
					}
					IterateThroughControls(control);
				}
				else if (control is IMyControl myControl2)
				{
					myControl2.Check();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetProgramNum(System.Windows.Forms.Control parent, int ProgramNum, int UnitNum)
		{
			foreach (System.Windows.Forms.Control control in parent.Controls)
			{
				// Unlike IterateThroughControls, this walk includes hidden containers.
				if (control.HasChildren && !(control is NumericUpDown))
				{
					if (control is IMyControl myControl)
					{
						myControl.ProgramNum = ProgramNum;
						myControl.UnitNum = UnitNum;
					}
					SetProgramNum(control, ProgramNum, UnitNum);
				}
				else if (control is IMyControl myControl2)
				{
					myControl2.ProgramNum = ProgramNum;
					myControl2.UnitNum = UnitNum;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetLogName(System.Windows.Forms.Control parent, string Name)
		{
			foreach (System.Windows.Forms.Control control in parent.Controls)
			{
				if (control.HasChildren && !(control is NumericUpDown))
				{
					if (control is IMyControl myControl)
					{
						// The name is prepended to the current value, so calling this twice
						// repeats it. For example, "A" applied twice to "x" gives "AAx".
						myControl.LogName = Name + myControl.LogName;
					}
					SetLogName(control, Name);
				}
				else if (control is IMyControl myControl2)
				{
					myControl2.LogName = Name + myControl2.LogName;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static unsafe string DataShowText(Data_Type Type, ShowModeEnum ShowMode, DT_Type DtType, int DecimalPlaces, int Addr)
		{
			// If a type, mode or DtType is not handled below, the result is an empty string.
			string b = "";
			PLCEx.Data.Main.BaseStructure.Bit32_Base bit32_Base = default(PLCEx.Data.Main.BaseStructure.Bit32_Base);
			// The Bit, Dec and Str modes below pick the width by the BYTE, WORD and LONGWORD
			// names; the type names IOForm, PLCNumInput and PLCNumShow set are 16, 32 and 64 bits wide.
			if (ShowMode != ShowModeEnum.Float)
			{
				switch (DtType)
				{
				case DT_Type.有符号整数:
				case DT_Type.无符号整数:
				case DT_Type.Int16:
				case DT_Type.UInt16:
				case DT_Type.数据:
					DtType = DT_Type.BYTE;
					break;
				case DT_Type.有符号长整数:
				case DT_Type.无符号长整数:
				case DT_Type.单精度浮点:
				case DT_Type.Int32:
				case DT_Type.UInt32:
				case DT_Type.Float:
					DtType = DT_Type.WORD;
					break;
				case DT_Type.有符号长长整数:
				case DT_Type.无符号长长整数:
				case DT_Type.双精度浮点:
				case DT_Type.Int64:
				case DT_Type.UInt64:
				case DT_Type.Double:
					DtType = DT_Type.LONGWORD;
					break;
				}
			}
			switch (Type)
			{
			case Data_Type.X:
			case Data_Type.WX:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.WX[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.WX[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.WX[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.WX[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						// Decimal mode prefixes the number with "D", for example "D42".
						b = "D" + PLCEx.Data.PLC.WX[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.WX[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.WX[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						// ASCII decoding turns every byte above 0x7F into '?'.
						b = PLCEx.Data.PLC.WX[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.WX[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.WX[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.Y:
			case Data_Type.WY:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.WY[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.WY[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.WY[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.WY[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.WY[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.WY[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.WY[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.WY[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.WY[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.WY[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.R:
			case Data_Type.WR:
			case Data_Type.内部继电器:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.WR[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.WR[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.WR[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.WR[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.WR[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.WR[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.WR[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.WR[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.WR[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.WR[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.HR:
			case Data_Type.WHR:
			case Data_Type.特殊内部继电器:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.WHR[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.WHR[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.WHR[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.WHR[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.WHR[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.WHR[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.WHR[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.WHR[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.WHR[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.WHR[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.S:
			case Data_Type.WS:
			case Data_Type.状态器:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.WS[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.WS[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.WS[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.WS[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.WS[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.WS[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.WS[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.WS[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.WS[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.WS[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.L:
			case Data_Type.WL:
			case Data_Type.链接继电器:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.WL[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.WL[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.WL[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.WL[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.WL[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.WL[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.WL[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.WL[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.WL[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.WL[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.DT:
			case Data_Type.数据存储器_4位:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.DT[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.DT[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.DT[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.DT[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.DT[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.DT[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.DT[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.DT[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.DT[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.DT[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.LW:
			case Data_Type.链接寄存器:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = Convert.ToString(PLCEx.Data.PLC.LW[Addr].S, 2);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = Convert.ToString(PLCEx.Data.PLC.LW[Addr].L, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = Convert.ToString(PLCEx.Data.PLC.LW[Addr].Lng, 2);
						break;
					}
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.LW[Addr][DtType, DecimalPlaces].ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = "D" + PLCEx.Data.PLC.LW[Addr].U;
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = "D" + PLCEx.Data.PLC.LW[Addr].D;
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = "D" + PLCEx.Data.PLC.LW[Addr].ULng;
						break;
					}
					break;
				case ShowModeEnum.Str:
					switch (DtType)
					{
					case DT_Type.BYTE:
					case DT_Type.SBYTE:
						b = PLCEx.Data.PLC.LW[Addr].GetString(Enc, 1);
						break;
					case DT_Type.WORD:
					case DT_Type.INT:
					case DT_Type.UINT:
						b = PLCEx.Data.PLC.LW[Addr].GetString(Enc, 2);
						break;
					case DT_Type.LONGWORD:
					case DT_Type.LONGINT:
					case DT_Type.LONGUINT:
						b = PLCEx.Data.PLC.LW[Addr].GetString(Enc, 4);
						break;
					}
					break;
				}
				break;
			case Data_Type.T:
			case Data_Type.当前值:
				// The set value is copied into the 32-bit union so that Bit and Str modes can read
				// its raw bytes.
				bit32_Base.D[0] = PLCEx.Data.PLC.T[Addr].SV;
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(bit32_Base.L[0], 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.T[Addr].SV.ToString();
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.T[Addr].SV.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Str:
					b = bit32_Base.GetString(Enc, 4);
					break;
				}
				break;
			case Data_Type.TS:
				bit32_Base.D[0] = PLCEx.Data.PLC.T[Addr].SV1;
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(bit32_Base.L[0], 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.T[Addr].SV1.ToString();
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.T[Addr].SV1.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Str:
					b = bit32_Base.GetString(Enc, 4);
					break;
				}
				break;
			case Data_Type.EV:
			case Data_Type.TE:
			case Data_Type.设定值:
				bit32_Base.D[0] = PLCEx.Data.PLC.T[Addr].EV;
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(PLCEx.Data.PLC.T[Addr].EV, 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.T[Addr].EV.ToString();
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.T[Addr].EV.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Str:
					b = bit32_Base.GetString(Enc, 4);
					break;
				}
				break;
			case Data_Type.C:
				bit32_Base.D[0] = PLCEx.Data.PLC.CT[Addr].SV;
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(PLCEx.Data.PLC.CT[Addr].SV, 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.CT[Addr].SV.ToString();
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.CT[Addr].SV.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Str:
					b = bit32_Base.GetString(Enc, 4);
					break;
				}
				break;
			case Data_Type.CE:
				bit32_Base.D[0] = PLCEx.Data.PLC.CT[Addr].EV;
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(PLCEx.Data.PLC.CT[Addr].EV, 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.CT[Addr].EV.ToString();
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.CT[Addr].EV.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Str:
					b = bit32_Base.GetString(Enc, 4);
					break;
				}
				break;
			case Data_Type.Max:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(PLCEx.Data.PLC.DTMax[Addr].Lng, 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.DTMax[Addr].DF.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.DTMax[Addr].Lng;
					break;
				case ShowModeEnum.Str:
					b = PLCEx.Data.PLC.DTMax[Addr].String;
					break;
				}
				break;
			case Data_Type.Min:
				switch (ShowMode)
				{
				case ShowModeEnum.Bit:
					b = Convert.ToString(PLCEx.Data.PLC.DTMin[Addr].Lng, 2);
					break;
				case ShowModeEnum.Float:
					b = PLCEx.Data.PLC.DTMin[Addr].DF.ToString("F" + DecimalPlaces);
					break;
				case ShowModeEnum.Dec:
					b = "D" + PLCEx.Data.PLC.DTMin[Addr].Lng;
					break;
				case ShowModeEnum.Str:
					b = PLCEx.Data.PLC.DTMin[Addr].String;
					break;
				}
				break;
			case Data_Type.S_Velocity:
				// Axis values need YK_Controler.Card to be loaded and Addr to be a valid axis
				// index, which DataAddrChecked enforces once a card exists.
				b = YK_Controler.Card.Axis[Addr].Velocity.ToString("F" + DecimalPlaces);
				break;
			case Data_Type.S_Torque:
				b = YK_Controler.Card.Axis[Addr].Torque.ToString("F" + DecimalPlaces);
				break;
			case Data_Type.S_Pos:
				b = YK_Controler.Card.Axis[Addr].Position.ToString("F" + DecimalPlaces);
				break;
			case Data_Type.S_Encoder:
				b = YK_Controler.Card.Axis[Addr].Encoder.ToString("F" + DecimalPlaces);
				break;
			}
			if (ShowMode == ShowModeEnum.Str)
			{
				string text = "";
				if (b.Contains("\u0016"))
				{
					for (int i = 0; i <= b.Length - 1; i++)
					{
						if (b.Substring(i, 1) == "\u0016")
						{
							text += "$";
							continue;
						}
						text += b.Substring(i, 1);
					}
					return text;
				}
				return b;
			}
			return b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InvertColor(Bitmap originalBitmap, byte Min, byte Max)
		{
			// GetPixel and SetPixel are called once per pixel, so the cost grows with width ×
			// height.
			for (int i = 0; i < originalBitmap.Height; i++)
			{
				for (int j = 0; j < originalBitmap.Width; j++)
				{
					Color pixel = originalBitmap.GetPixel(j, i);
					// Only pixels more opaque than alpha 10 are changed, and only when all three
					// channels lie in [Min, Max] inclusive. For example, with Min 0 and Max 50,
					// (20,30,40) becomes (235,225,215). The bitmap is modified in place, and
					// inverted pixels come out fully opaque.
					if (pixel.A > 10 && pixel.R >= Min && pixel.G >= Min && pixel.B >= Min && pixel.R <= Max && pixel.G <= Max && pixel.B <= Max)
					{
						originalBitmap.SetPixel(j, i, Color.FromArgb(255 - pixel.R, 255 - pixel.G, 255 - pixel.B));
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double AddrCheck(double Addr)
		{
			// Normalizes a word.bit address whose two decimal places are a bit number from 0 to
			// 15, carrying bits above 15 into the word. The fraction is rounded after scaling by
			// 100 because 10.17 - 10 gives 16.99999…, not 17. For example, 10.17 gives 17 / 16 = 1
			// carry and 17 % 16 = 1, so the result is 11.01. 10.32 becomes 12.00, and 10.05 stays
			// 10.05.
			return Math.Round((int)Math.Round((Addr - Math.Floor(Addr)) * 100.0) / 16 + Math.Floor(Addr) + (double)(int)Math.Round((Addr - Math.Floor(Addr)) * 100.0) % 16.0 / 100.0, 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DataAddrChecked(int value, Data_Type Type)
		{
			// Types not listed below return 0. If the matching array is empty, the clamp
			// produces -1.
			int num = 0;
			switch (Type)
			{
			case Data_Type.X:
			case Data_Type.WX:
			case Data_Type.XW:
				if (value > PLCEx.Data.PLC.WX.Length - 1)
				{
					num = PLCEx.Data.PLC.WX.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.Y:
			case Data_Type.WY:
			case Data_Type.YW:
				if (value > PLCEx.Data.PLC.WY.Length - 1)
				{
					num = PLCEx.Data.PLC.WY.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.R:
			case Data_Type.WR:
			case Data_Type.RW:
			case Data_Type.内部继电器:
				if (value > PLCEx.Data.PLC.WR.Length - 1)
				{
					num = PLCEx.Data.PLC.WR.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.HR:
			case Data_Type.WHR:
			case Data_Type.HRW:
			case Data_Type.特殊内部继电器:
				if (value > PLCEx.Data.PLC.WHR.Length - 1)
				{
					num = PLCEx.Data.PLC.WHR.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.S:
			case Data_Type.WS:
			case Data_Type.SW:
			case Data_Type.状态器:
				if (value > PLCEx.Data.PLC.WS.Length - 1)
				{
					num = PLCEx.Data.PLC.WS.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.L:
			case Data_Type.WL:
			case Data_Type.链接继电器:
				if (value > PLCEx.Data.PLC.WL.Length - 1)
				{
					num = PLCEx.Data.PLC.WL.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.DT:
			case Data_Type.数据存储器_4位:
				if (value > PLCEx.Data.PLC.DT.Length - 1)
				{
					num = PLCEx.Data.PLC.DT.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.LW:
			case Data_Type.FW:
			case Data_Type.链接寄存器:
				if (value > PLCEx.Data.PLC.LW.Length - 1)
				{
					num = PLCEx.Data.PLC.LW.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.T:
			case Data_Type.T_SV:
			case Data_Type.TSV:
			case Data_Type.TD:
			case Data_Type.当前值:
			case Data_Type.TS:
			case Data_Type.EV:
			case Data_Type.T_EV:
			case Data_Type.TEV:
			case Data_Type.ED:
			case Data_Type.设定值:
			case Data_Type.TE:
				if (value > PLCEx.Data.PLC.T.Length - 1)
				{
					num = PLCEx.Data.PLC.T.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.C:
			case Data_Type.CE:
				if (value > PLCEx.Data.PLC.CT.Length - 1)
				{
					num = PLCEx.Data.PLC.CT.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			case Data_Type.S_Pos:
			case Data_Type.S_Encoder:
			case Data_Type.S_Velocity:
			case Data_Type.S_Torque:
				// Once a card is loaded, an axis index outside Axis throws ArgumentException.
				// Before that, it is only limited to 0..127.
				if (YK_Controler.Card != null)
				{
					if (value >= YK_Controler.Card.Axis.Count)
					{
						throw new ArgumentException($"轴号索引超出范围: {value}，最大允许值: {YK_Controler.Card.Axis.Count - 1}");
					}
					if (value < 0)
					{
						throw new ArgumentException($"轴号索引不能为负数: {value}");
					}
					num = value;
				}
				else
				{
					num = ((value <= 127) ? ((value >= 0) ? value : 0) : 127);
				}
				break;
			case Data_Type.Max:
			case Data_Type.Min:
				// Both Max and Min are bounded by the length of DTMax.
				if (value > PLCEx.Data.PLC.DTMax.Length - 1)
				{
					num = PLCEx.Data.PLC.DTMax.Length - 1;
				}
				else if (value < 0)
				{
					num = 0;
				}
				else
				{
					num = value;
				}
				break;
			}
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double BitAddrChecked(double value, Bit_Type Type)
		{
			double result;
			switch (Type)
			{
			case Bit_Type.WX:
				// An address whose normalized value is above the array length + 0.15 becomes 0.0
				// rather than being clamped to the top. DataAddrChecked behaves differently and
				// clamps. With a length of 100, 100.16 normalizes to 101.00 and returns 0.0.
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.WX.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.WY:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.WY.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.WR:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.WR.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.WHR:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.WHR.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.WS:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.WS.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.WL:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.WL.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.DT:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.DT.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.LW:
				result = ((!(AddrCheck(value) <= (double)PLCEx.Data.PLC.LW.Length + 0.15)) ? 0.0 : AddrCheck(value));
				break;
			case Bit_Type.T:
				// Timer and counter numbers are compared raw, with no bit normalization.
				result = ((!(value < (double)PLCEx.Data.PLC.T.Length)) ? 0.0 : value);
				break;
			case Bit_Type.C:
				result = ((!(value < (double)PLCEx.Data.PLC.CT.Length)) ? 0.0 : value);
				break;
			case Bit_Type.S_Encoder:
			case Bit_Type.S_Velocity:
				// Once a card is loaded, an out-of-range axis number throws instead of being
				// clamped. Without a card the number is only limited to 0..127.
				if (YK_Controler.Card != null)
				{
					if ((int)value >= YK_Controler.Card.Axis.Count)
					{
						throw new ArgumentException($"轴号索引超出范围: {(int)value}，最大允许值: {YK_Controler.Card.Axis.Count - 1}");
					}
					if (value < 0.0)
					{
						throw new ArgumentException($"轴号索引不能为负数: {(int)value}");
					}
					result = value;
				}
				else
				{
					result = ((value > 127.0) ? 127.0 : ((value < 0.0) ? 0.0 : value));
				}
				break;
			default:
				// Other bit types are normalized but have no upper bound.
				result = AddrCheck(value);
				break;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SetINI(string Section, string Key, string Value, string iniFilePath)
		{
			// Nothing is written when the file is missing, so this never creates a new INI file. A
			// nonzero result from the API means success.
			if (System.IO.File.Exists(iniFilePath))
			{
				if (WritePrivateProfileString(Section, Key, Value, iniFilePath) == 0L)
				{
					return false;
				}
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetINI(string Section, string Key, string NoText, string FilePath)
		{
			if (System.IO.File.Exists(FilePath))
			{
				// Values longer than 1023 characters are cut off.
				StringBuilder stringBuilder = new StringBuilder(1024);
				GetPrivateProfileString(Section, Key, NoText, stringBuilder, 1024, FilePath);
				return stringBuilder.ToString();
			}
			// If the file is missing, the result is an empty string, not NoText.
			return string.Empty;
		}
	}
}
