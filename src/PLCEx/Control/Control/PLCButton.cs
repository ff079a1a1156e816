/*
 * Provides a WinForms button that reads and writes one bit in a process store, chosen by a type
 * enum and a numeric address. RaedState and WriteState dispatch on RType/RAddr and WType/WAddr to
 * a static bit array, a timer or counter output, or an axis jog flag. The mouse, focus and
 * PressDownChange handlers turn user input into writes through WriteState according to SetType,
 * optionally after a confirmation dialog. Check copies the read bit into Checked. Writes are
 * logged and announced through DataUpdate; with WriteEnabled false the store is left untouched,
 * and the handler's answer decides whether the attempt is logged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using App.Localization;
using PLCEx.Control.Main;
using static PLCEx.Control.Main.Base;

namespace PLCEx.Control.Control
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(Button))]
	public class PLCButton : MyButton
	{
		/// <summary>
		/// Handlers receive the requested state. Their return value matters only when WriteEnabled
		/// is false, where true causes the attempt to be logged.
		/// </summary>
		public delegate bool DataUpdateEventHandler(object sender, bool NewState);

		/// <summary>
		/// Set to true in the constructor. When false, the WriteState setter leaves the store
		/// unchanged and only raises DataUpdate.
		/// </summary>
		private bool writeEnabled;

		/// <summary>
		/// When true, ApplySetType shows AffirmStr in an OK/Cancel dialog and writes only on OK.
		/// The 复归型 mouse path never asks.
		/// </summary>
		private bool affirm;

		/// <summary>
		/// Can be replaced per language by LanguageEx when a matching resource exists.
		/// </summary>
		private string affirmStr;

		/// <summary>
		/// XORed into RaedState only; WriteState and all writes ignore it.
		/// </summary>
		private bool reverse;

		private PLCEx.Data.PLC.Bit_Type rType;

		private PLCEx.Data.PLC.Bit_Type wType;

		private SetType setType;

		/// <summary>
		/// Both addresses start at 0.0 without passing through BitAddrChecked; only later
		/// assignments through the properties are checked.
		/// </summary>
		private double rAddr = 0.0;

		private double wAddr = 0.0;

		[Browsable(true)]
		[Category("行为")]
		[Description("获取或设置一个值，该值指示控件是否写入元数据。(默认true, false时适用在PLC通信场景)")]
		public bool WriteEnabled
		{
			get
			{
				return writeEnabled;
			}
			set
			{
				writeEnabled = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("确认通知")]
		public bool Affirm
		{
			get
			{
				return affirm;
			}
			set
			{
				affirm = value;
			}
		}

		[Localizable(true)]
		[Browsable(true)]
		[Category("PLC")]
		[Description("确认通知信息")]
		public string AffirmStr
		{
			get
			{
				return affirmStr;
			}
			set
			{
				affirmStr = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("读状态取反")]
		public bool Reverse
		{
			get
			{
				return reverse;
			}
			set
			{
				reverse = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("软元件名称")]
		public PLCEx.Data.PLC.Bit_Type RType
		{
			get
			{
				return rType;
			}
			set
			{
				rType = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("软元件类型")]
		public PLCEx.Data.PLC.Bit_Type WType
		{
			get
			{
				return wType;
			}
			set
			{
				wType = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("设置按钮类型")]
		public SetType SetType
		{
			get
			{
				return setType;
			}
			set
			{
				setType = value;
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("读地址")]
		public double RAddr
		{
			get
			{
				return rAddr;
			}
			// The value is checked against the RType in effect at assignment, so set RType before
			// RAddr; changing RType afterwards does not recheck the stored address.
			set
			{
				rAddr = PLCEx.Control.Main.Base.BitAddrChecked(value, RType);
			}
		}

		[Browsable(true)]
		[Category("PLC")]
		[Description("写地址")]
		public double WAddr
		{
			get
			{
				return wAddr;
			}
			// Checked against the current WType, so the same ordering rule as RAddr applies.
			set
			{
				wAddr = PLCEx.Control.Main.Base.BitAddrChecked(value, WType);
			}
		}

		public event DataUpdateEventHandler DataUpdate;

		/// <summary>
		/// Returns true when no handler is attached. With several handlers, the multicast delegate
		/// returns the last handler's result.
		/// </summary>
		private bool OnDataUpdate(bool newState)
		{
			return DataUpdate?.Invoke(this, newState) ?? true;
		}

		/// <summary>
		/// Reads the bit selected by RType and RAddr and XORs it with Reverse. For example, a
		/// stored true with Reverse on reads as false. Types without a case return false.
		/// </summary>
		public bool RaedState
		{
			get
			{
				switch (RType)
				{
				case PLCEx.Data.PLC.Bit_Type.X:
					return PLCEx.Data.PLC.X[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.Y:
					return PLCEx.Data.PLC.Y[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.R:
					return PLCEx.Data.PLC.R[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.Hr:
				// Hr and HR share the same HR store.
				case PLCEx.Data.PLC.Bit_Type.HR:
					return PLCEx.Data.PLC.HR[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.S:
					return PLCEx.Data.PLC.S[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.L:
					return PLCEx.Data.PLC.L[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.DT_B:
					return PLCEx.Data.PLC.DT_B[RAddr] ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.LW_B:
					return PLCEx.Data.PLC.LW_B[RAddr] ^ Reverse;
				// Timer, counter and axis sources index by (int)RAddr, so a fractional address
				// such as 3.7 truncates to 3. The bit arrays above take the double address as is.
				case PLCEx.Data.PLC.Bit_Type.T:
					return PLCEx.Data.PLC.T[(int)RAddr].Out ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.CT:
					return PLCEx.Data.PLC.CT[(int)RAddr].Out ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MC:
					return PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)RAddr].Jog_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCA:
					return PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)RAddr].Jog_N ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCBit:
					// MCBit reads one shared flag and ignores the address.
					return PLCEx.SYTARIX.YK_Axis.JOG_Fast_Flag ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCX_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogX_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCX_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogX_N ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCY_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogY_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCY_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogY_N ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCZ_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogZ_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCZ_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogZ_N ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCA_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogA_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCA_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogA_N ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCB_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogB_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCB_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogB_N ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCC_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogC_P ^ Reverse;
				case PLCEx.Data.PLC.Bit_Type.MCC_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)RAddr].JogC_N ^ Reverse;
				default:
					return false;
				}
			}
		}

		/// <summary>
		/// Reads the write target without Reverse, so ApplySetType and the handlers compare against
		/// the raw stored bit.
		/// </summary>
		public bool WriteState
		{
			get
			{
				switch (WType)
				{
				case PLCEx.Data.PLC.Bit_Type.X:
					return PLCEx.Data.PLC.X[WAddr];
				case PLCEx.Data.PLC.Bit_Type.Y:
					return PLCEx.Data.PLC.Y[WAddr];
				case PLCEx.Data.PLC.Bit_Type.R:
					return PLCEx.Data.PLC.R[WAddr];
				case PLCEx.Data.PLC.Bit_Type.Hr:
				case PLCEx.Data.PLC.Bit_Type.HR:
					return PLCEx.Data.PLC.HR[WAddr];
				case PLCEx.Data.PLC.Bit_Type.S:
					return PLCEx.Data.PLC.S[WAddr];
				case PLCEx.Data.PLC.Bit_Type.L:
					return PLCEx.Data.PLC.L[WAddr];
				case PLCEx.Data.PLC.Bit_Type.DT_B:
					return PLCEx.Data.PLC.DT_B[WAddr];
				case PLCEx.Data.PLC.Bit_Type.LW_B:
					return PLCEx.Data.PLC.LW_B[WAddr];
				case PLCEx.Data.PLC.Bit_Type.T:
					return PLCEx.Data.PLC.T[(int)WAddr].Out;
				case PLCEx.Data.PLC.Bit_Type.CT:
					return PLCEx.Data.PLC.CT[(int)WAddr].Out;
				case PLCEx.Data.PLC.Bit_Type.MC:
					return PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)WAddr].Jog_P;
				case PLCEx.Data.PLC.Bit_Type.MCA:
					return PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)WAddr].Jog_N;
				case PLCEx.Data.PLC.Bit_Type.MCBit:
					return PLCEx.SYTARIX.YK_Axis.JOG_Fast_Flag;
				case PLCEx.Data.PLC.Bit_Type.MCX_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogX_P;
				case PLCEx.Data.PLC.Bit_Type.MCX_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogX_N;
				case PLCEx.Data.PLC.Bit_Type.MCY_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogY_P;
				case PLCEx.Data.PLC.Bit_Type.MCY_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogY_N;
				case PLCEx.Data.PLC.Bit_Type.MCZ_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogZ_P;
				case PLCEx.Data.PLC.Bit_Type.MCZ_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogZ_N;
				case PLCEx.Data.PLC.Bit_Type.MCA_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogA_P;
				case PLCEx.Data.PLC.Bit_Type.MCA_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogA_N;
				case PLCEx.Data.PLC.Bit_Type.MCB_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogB_P;
				case PLCEx.Data.PLC.Bit_Type.MCB_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogB_N;
				case PLCEx.Data.PLC.Bit_Type.MCC_P:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogC_P;
				case PLCEx.Data.PLC.Bit_Type.MCC_N:
					return PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogC_N;
				default:
					return false;
				}
			}
			private set
			{
				// Writing the value already present does nothing: no store write, no log and no
				// DataUpdate.
				if (WriteState != value)
				{
					// The log text is built before the switch, so the WriteState it embeds is
					// still the old value.
					if (WriteEnabled)
					{
						PLCEx.Control.Main.Base.AddLog($"[LoginName：{PLCEx.Control.Main.Base.LoginName}][操作类型：{SetType}]按钮名称[{LogName}][写入：{WType} {WAddr}][原值{WriteState}->修改为{value}]");
						// A WType without a case here writes nothing, but the log entry and
						// DataUpdate still happen.
						switch (WType)
						{
						case PLCEx.Data.PLC.Bit_Type.X:
							PLCEx.Data.PLC.X[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.Y:
							PLCEx.Data.PLC.Y[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.R:
							PLCEx.Data.PLC.R[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.Hr:
						case PLCEx.Data.PLC.Bit_Type.HR:
							PLCEx.Data.PLC.HR[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.S:
							PLCEx.Data.PLC.S[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.L:
							PLCEx.Data.PLC.L[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.DT_B:
							PLCEx.Data.PLC.DT_B[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.LW_B:
							PLCEx.Data.PLC.LW_B[WAddr] = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.T:
							PLCEx.Data.PLC.T[(int)WAddr].Out = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.CT:
							PLCEx.Data.PLC.CT[(int)WAddr].Out = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MC:
							PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)WAddr].Jog_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCA:
							PLCEx.SYTARIX.YK_Controler.Card.Axis[(int)WAddr].Jog_N = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCBit:
							PLCEx.SYTARIX.YK_Axis.JOG_Fast_Flag = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCX_P:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogX_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCX_N:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogX_N = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCY_P:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogY_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCY_N:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogY_N = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCZ_P:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogZ_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCZ_N:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogZ_N = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCA_P:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogA_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCA_N:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogA_N = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCB_P:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogB_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCB_N:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogB_N = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCC_P:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogC_P = value;
							break;
						case PLCEx.Data.PLC.Bit_Type.MCC_N:
							PLCEx.SYTARIX.YK_Controler.DisBase.Bit_Base[(int)WAddr].JogC_N = value;
							break;
						}
						// The handler's return value is ignored on this path, because the write
						// has already been made.
						OnDataUpdate(value);
					}
					else if (OnDataUpdate(value))
					{
						// Reached only when WriteEnabled is false and the handler returned true,
						// or no handler is attached. The store is not written, so the logged
						// original value is the current stored bit.
						PLCEx.Control.Main.Base.AddLog($"[LoginName：{PLCEx.Control.Main.Base.LoginName}][操作类型：{SetType}]按钮名称[{LogName}][写入：{WType} {WAddr}][原值{WriteState}->修改为{value}]");
					}
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PLCButton()
		{
			// Both types start as DT_B. Later RAddr and WAddr assignments are therefore validated
			// against DT_B unless the types are changed first.
			writeEnabled = true;
			affirmStr = StringTable.CryptoHelper.DecryptString(18552);
			base.FlatStyle = FlatStyle.Flat;
			// TabStop false keeps the button out of the keyboard tab order.
			base.TabStop = false;
			RType = PLCEx.Data.PLC.Bit_Type.DT_B;
			WType = PLCEx.Data.PLC.Bit_Type.DT_B;
			CheckedTextDifferent = true;
			CheckedProminent = false;
			StickHeight = 6;
			// Mouse down and up drive the 复归型 press-and-release behaviour. LostFocus releases it,
			// and PressDownChange covers the other modes.
			MouseDown += new MouseEventHandler(PLCButton_MouseDown);
			MouseUp += new MouseEventHandler(PLCButton_MouseUp);
			base.LostFocus += new EventHandler(PLCButton_LostFocus);
			PressDownChange += new MyButton.PressDownChangeEventHandler(PLCButton_PressDownChange);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void LanguageEx(ResourceManager res)
		{
			base.LanguageEx(res);
			// Looks up a resource keyed by the control's Name plus a fixed suffix. A missing entry
			// keeps the current AffirmStr.
			string @string = res.GetString(Name + StringTable.CryptoHelper.DecryptString(22936));
			if (@string != null)
			{
				AffirmStr = @string;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplySetType()
		{
			// 设为ON and 设为OFF ask for confirmation and write only when the bit would actually
			// change. 切换开关 always asks and then flips the bit. A cancelled dialog leaves the bit
			// untouched.
			switch (SetType)
			{
			case SetType.设为ON:
				if (!WriteState)
				{
					if (Affirm && PLCEx.Control.Main.Language.MessageBox.Show(new PLCEx.Control.Main.Language.Message(AffirmStr), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
					{
						break;
					}
					WriteState = true;
				}
				break;
			case SetType.设为OFF:
				if (WriteState)
				{
					if (Affirm && PLCEx.Control.Main.Language.MessageBox.Show(new PLCEx.Control.Main.Language.Message(AffirmStr), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
					{
						break;
					}
					WriteState = false;
				}
				break;
			case SetType.切换开关:
				if (Affirm && PLCEx.Control.Main.Language.MessageBox.Show(new PLCEx.Control.Main.Language.Message(AffirmStr), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
				{
					break;
				}
				// WriteState is read again after the dialog, so the flip uses the stored value at
				// that moment.
				WriteState = !WriteState;
				break;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PLCButton_PressDownChange(object sender)
		{
			// 复归型 and any other SetType value are ignored here.
			if (SetType == SetType.设为ON || SetType == SetType.设为OFF || SetType == SetType.切换开关)
			{
				ApplySetType();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PLCButton_MouseDown(object sender, MouseEventArgs e)
		{
			// 复归型 sets the bit on a left press and clears it on a left release or on focus loss.
			if (SetType == SetType.复归型)
			{
				if (e.Button == MouseButtons.Left && !WriteState)
				{
					WriteState = true;
				}
			}
			else if (e.Button == MouseButtons.Left && PressDownTime == 0)
			{
				// Other modes act on a left press only when PressDownTime is 0. Otherwise
				// ApplySetType is reached only through PressDownChange.
				ApplySetType();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PLCButton_MouseUp(object sender, MouseEventArgs e)
		{
			// Clears only a bit that is currently set, so releasing an already-off button writes
			// and logs nothing.
			if (SetType == SetType.复归型 && e.Button == MouseButtons.Left && WriteState)
			{
				WriteState = false;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PLCButton_LostFocus(object sender, EventArgs e)
		{
			// A bit set on press is also cleared when focus leaves, not only on a left mouse-up.
			if (SetType == SetType.复归型 && WriteState)
			{
				WriteState = false;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Check()
		{
			base.Check();
			// Checked mirrors RaedState after the base check, so Reverse changes the displayed
			// state but not the written bit.
			Checked = RaedState;
		}
	}
}
