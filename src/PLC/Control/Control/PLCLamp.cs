/*
 * Shows and toggles one PLC bit as a radio button that never checks itself. Each periodic Check
 * call reads the bit chosen by Type and Addr and applies Reverse by XOR. When the result differs
 * from Checked, it updates Checked and switches Text between OnShowText and OffShowText. A click,
 * when EEnabled allows it, first logs the old and new value and then inverts the source bit
 * directly; the lamp shows that change only on the next Check. LanguageEx replaces both display
 * texts from a resource manager, using keys built from the control name.
 */
#pragma warning disable CS8981
using PLC.Control.Main;
using PLC.Data;
using PLC.SYTARIX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    /// <summary>
    /// PLCX状态指示灯控件
    /// 继承RadioButton控件
    /// 支持多语言切换显示
    /// 支持X,Y,R,HR,S,L,DT,LW,T,CT等软元件Bit读写
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(RadioButton))]//重新指定控件在工具栏的显示图标 这样控件修改时工具栏就能看到类似的图标了
    public class PLCLamp : MyRadioButton, ILanguage
    {
        /// <summary>
        /// 记录当前读取状态的变量
        /// </summary>
        private bool OnState;
        /// <summary>
        /// 记录当前读取状态的地址
        /// </summary>
        private double MyAddr=0;
        /// <summary>
        /// ON状态时显示的文本
        /// </summary>
        string MyOnShowText;
        /// <summary>
        /// OFF状态时显示的文本
        /// </summary>
        string MyOffShowText;
        /// <summary>
        /// 记录Log时的名称
        /// </summary>
        string MyLogName = "";

        /// <summary>
        /// PLC状态指示灯控件的构造函数
        /// </summary>
        public PLCLamp()
        {
            // Turning off AutoCheck stops a click from changing Checked by itself. Checked is
            // written only by Raed from the PLC bit, so the click handler can toggle the bit and
            // let the next poll show the result.
            AutoCheck = false;
            TabStop = false;
            // DT is the default element type, so a new lamp reads DT_B until Type is changed, and
            // an Addr set before that is checked against DT.
            Type = PLC.Data.PLC.Bit_Type.DT;
            // The click handler is the only path by which this control writes to PLC data or axis
            // flags.
            Click += PLCLamp_Click;
        }
        #region 兼容多语言切换
        /// <summary>
        /// Language函数必须存在 供外部调用用 这样能遍历所有控件并调用他们的Language方法
        /// </summary>
        /// <param name="res"></param>
        public virtual void LanguageEx(ResourceManager res)
        {
            //从字符串资源文件中找到对应的文本 并显示到ON状态时显示的文本即MyOnShowText
            //res.GetString(this.Name + ".OnShowText")  为字符串名称
            //注意 当存在不同语言版本的资源文件 获得的值不一致时 会导致界面上的字符串显示混乱 明明设置的外文名称 显示了中文名称
            //此时应该重启程序让其在进入时的Form中完成Language方法的调用来避免此问题
            string S = res.GetString(this.Name + ".OnShowText");
            //不同语言对应的资源文件必须存在对应的键值对才能显示正确的文本 若不存在则无法显示发能自动切换
            //2个字符串全部为空时表示本软件没有开启多语言切换模式
            if (S != null && S != "")
            {
                //设置ON时字符串显示值
                this.OnShowText = S;
            }

            // The second lookup reuses S. A missing or empty OffShowText key leaves the current
            // off text in place. A found one also rewrites Text at once through the OffShowText
            // setter, even while the lamp is ON.
            S = res.GetString(this.Name + ".OffShowText");
            if (S != null && S != "")
            {
                //设置OFF时字符串显示值
                this.OffShowText = S;
            }
        }
        #endregion

        #region LogName属性配置
        /// <summary>
        /// LogName属性配置 记录Log时的名称
        /// </summary>
        [Browsable(true)]//不可省略此特性 否则无法在属性窗口中显示该属性
        [Description("记录Log时的名称")]
        [Category("PLC")]
        public string LogName
        {
            get
            {
                //当属性配置为空时自动将控件名称赋值给属性
                if (string.IsNullOrEmpty(MyLogName))
                {
                    // The fallback is stored. After the first read, an empty LogName stays tied to
                    // the Name the control had at that moment, and a later rename does not change
                    // it.
                    MyLogName = this.Name;
                }
                return MyLogName;

            }
            set
            {
                //对应的set方法中 可以设置一些必须的触发事件 例如属性变化时怎么做 属性不能修改时能怎么做
                if (value != null)
                {
                    // Null is ignored and the previous name is kept. An empty string is stored,
                    // but the getter turns it back into the control name.
                    if (MyLogName != value)
                    {
                        MyLogName = value;
                        //属性值有变化时
                    }
                }
            }
        }
        #endregion

        #region Reverse属性配置
        /// <summary>
        /// When true, every bit read is inverted before display: a true bit with Reverse true gives
        /// OnState false and shows OffShowText. Clicks still invert the raw bit, not the shown
        /// state.
        /// </summary>
        [Browsable(true)]//不可省略此特性 否则无法在属性窗口中显示该属性
        [Description("读状态取反")]
        [Category("PLC")]
        public bool Reverse { get; set; } = false;
        #endregion

        #region Type属性配置
        /// <summary>
        /// Type属性配置 软元件类型选择
        /// </summary>
        [Browsable(true)]//不可省略此特性 否则无法在属性窗口中显示该属性
        [Description("软元件名称")]
        [Category("PLC")]
        public PLC.Data.PLC.Bit_Type Type { get; set; }
        #endregion

        #region Addr属性配置
        /// <summary>
        /// Addr属性配置 软元件地址选择
        /// </summary>
        [Browsable(true)]//不可省略此特性 否则无法在属性窗口中显示该属性
        [Description("地址")]
        [Category("PLC")]

        public double Addr
        {
            get
            {
                return MyAddr;
            }
            set
            {
                // Base.BitAddrChecked validates the value against the Type in force at this
                // moment, so Type should be set before Addr. Changing Type afterward does not
                // re-check the stored address.
                MyAddr = Base.BitAddrChecked(value, Type);
            }
        }
        #endregion

        #region OnShowText属性配置
        /// <summary>
        /// ON显示文本 进行本地化处理
        /// </summary>
        [Browsable(true)]//不可省略此特性 否则无法在属性窗口中显示该属性
        [Description("On显示文本")]
        [Category("PLC")]
        [Localizable(true)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [SettingsBindable(true)]
        //字符串属性
        public string OnShowText
        {
            get
            {
                return MyOnShowText;
            }
            set
            {
                // Unlike OffShowText, setting this does not touch Text. A new ON text appears only
                // when Raed next sees the state change to ON.
                MyOnShowText = value;
            }
        }
        #endregion

        #region OffShowText属性配置
        /// <summary>
        /// Off显示文本
        /// OffShowText属性配置  进行本地化处理
        /// </summary>
        [Browsable(true)]//不可省略此特性 否则无法在属性窗口中显示该属性
        [Description("Off显示文本")]
        [Category("PLC")]
        [Localizable(true)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [SettingsBindable(true)]
        //字符串属性
        public string OffShowText
        {
            get
            {
                return MyOffShowText;
            }
            set
            {
                //设置值时直接显示在Text中
                MyOffShowText = value;
                // Text is overwritten with the off text whatever the current state. Raed puts the
                // ON text back only on its next change of state, not on every poll.
                Text = MyOffShowText;
            }
        }
        #endregion
        /// <summary>
        /// 定时进行查询动作
        /// </summary>
        public override void Check()
        {
            // The base check runs first and then the bit is read, so each poll refreshes the lamp
            // once.
            base.Check();
            Raed();
        }

        /// <summary>
        /// 读状态并设置为相应文本
        /// </summary>
        void Raed()
        {
            //从对应的软元件中读取该软元件对应的位状态
            switch (Type)
            {
                // The bit areas X through LW are indexed with the double Addr itself, so an
                // address such as 10.05 is passed through unchanged.
                case PLC.Data.PLC.Bit_Type.X:
                    OnState = PLC.Data.PLC.X[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.Y:
                    OnState = PLC.Data.PLC.Y[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.R:
                    OnState = PLC.Data.PLC.R[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.HR:
                    OnState = PLC.Data.PLC.HR[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.S:
                    OnState = PLC.Data.PLC.S[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.L:
                    OnState = PLC.Data.PLC.L[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.DT:
                    OnState = PLC.Data.PLC.DT_B[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.LW:
                    OnState = PLC.Data.PLC.LW_B[Addr] ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.T:
                    // Timers and counters are indexed by the truncated integer address, so 3.7
                    // reads T[3], and their Out flag serves as the bit.
                    OnState = PLC.Data.PLC.T[(int)Addr].Out ^ Reverse;
                    break;
                case PLC.Data.PLC.Bit_Type.CT:
                    OnState = PLC.Data.PLC.CT[(int)Addr].Out ^ Reverse;
                    break;
            }
            //值有发生改变
            if (Checked != OnState)
            {
                //地址、名称根据显示值显示
                Checked = OnState;
                // Text is written only inside this change branch. While the state stays at the
                // initial false, Text remains whatever OffShowText last set. For Axis_JogP,
                // Axis_JogN or any type not listed above, OnState keeps its previous value, so
                // nothing changes here.
                if (Checked)
                {
                    Text = OnShowText;
                }
                else
                {
                    Text = OffShowText;
                }
            }
        }
        /// <summary>
        /// 鼠标Click事件触发的动作 根据软元件类型将对应的位状态取反并记录日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PLCLamp_Click(object sender, EventArgs e)
        {
            //不可点击 则直接返回
            if (!EEnabled)
            {
                // When EEnabled is false, the click is ignored completely, with no log and no
                // write.
                return;
            }
            //根据地址显示种类来操作
            switch (Type)
            {
                // Each case logs before writing, so the log holds the old value, an arrow and its
                // inverse, for example "X10.05 False→True", after the login and lamp names. The
                // address is printed with two decimals.
                case PLC.Data.PLC.Bit_Type.X:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " X" + Addr.ToString("F2") + " " + PLC.Data.PLC.X[Addr].ToString() + "→" + (!PLC.Data.PLC.X[Addr]).ToString());   //添加日志
                    // The raw bit is inverted without applying Reverse, and the lamp picks up the
                    // change on the next Check, not here.
                    PLC.Data.PLC.X[Addr] = !PLC.Data.PLC.X[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.Y:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " Y" + Addr.ToString("F2") + " " + PLC.Data.PLC.Y[Addr].ToString() + "→" + (!PLC.Data.PLC.Y[Addr]).ToString()); //添加日志
                    PLC.Data.PLC.Y[Addr] = !PLC.Data.PLC.Y[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.R:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " R" + Addr.ToString("F2") + " " + PLC.Data.PLC.R[Addr].ToString() + "→" + (!PLC.Data.PLC.R[Addr]).ToString());   //添加日志
                    PLC.Data.PLC.R[Addr] = !PLC.Data.PLC.R[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.HR:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " HR" + Addr.ToString("F2") + " " + PLC.Data.PLC.HR[Addr].ToString() + "→" + (!PLC.Data.PLC.HR[Addr]).ToString());   //添加日志
                    PLC.Data.PLC.HR[Addr] = !PLC.Data.PLC.HR[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.S:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " S" + Addr.ToString("F2") + " " + PLC.Data.PLC.S[Addr].ToString() + "→" + (!PLC.Data.PLC.S[Addr]).ToString());   //添加日志
                    PLC.Data.PLC.S[Addr] = !PLC.Data.PLC.S[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.L:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " L" + Addr.ToString("F2") + " " + PLC.Data.PLC.L[Addr].ToString() + "→" + (!PLC.Data.PLC.L[Addr]).ToString());   //添加日志
                    PLC.Data.PLC.L[Addr] = !PLC.Data.PLC.L[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.DT:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " DT" + Addr.ToString("F2") + " " + PLC.Data.PLC.DT_B[Addr].ToString() + "→" + (!PLC.Data.PLC.DT_B[Addr]).ToString());   //添加日志
                    PLC.Data.PLC.DT_B[Addr] = !PLC.Data.PLC.DT_B[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.LW:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " LW" + Addr.ToString("F2") + " " + PLC.Data.PLC.LW_B[Addr].ToString() + "→" + (!PLC.Data.PLC.LW_B[Addr]).ToString());   //添加日志
                    PLC.Data.PLC.LW_B[Addr] = !PLC.Data.PLC.LW_B[Addr];                                                                                                                   //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.T:
                    // Timer and counter entries log the address as the truncated integer, matching
                    // the index used for the write.
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " T" + ((int)Addr).ToString() + " " + PLC.Data.PLC.T[(int)Addr].Out.ToString() + "→" +
                                                                                    (!PLC.Data.PLC.T[(int)Addr].Out).ToString());//添加日志
                    PLC.Data.PLC.T[(int)Addr].Out = !PLC.Data.PLC.T[(int)Addr].Out;                                                  //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.CT:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " CT" + ((int)Addr).ToString() + " " + PLC.Data.PLC.CT[(int)Addr].Out.ToString() + "→" +
                                                                                    (!PLC.Data.PLC.CT[(int)Addr].Out).ToString());//添加日志
                    PLC.Data.PLC.CT[(int)Addr].Out = !PLC.Data.PLC.CT[(int)Addr].Out;                                                //状态读取取反
                    break;
                // The jog types act on the axis in YK_Controler.Card rather than on the PLC data;
                // this one inverts the positive jog flag. Raed has no matching case, so the lamp
                // does not read these flags back.
                case PLC.Data.PLC.Bit_Type.Axis_JogP:
                    Base.AddLog(Base.LoginName + " 指示灯 " + LogName + " Axis" + ((int)Addr).ToString() + " JOG_P  " + YK_Controler.Card.Axis[(int)Addr].Jog_P.ToString() + "→" +
                                                  (!YK_Controler.Card.Axis[(int)Addr].Jog_P).ToString());//添加日志
                    YK_Controler.Card.Axis[(int)Addr].Jog_P = !YK_Controler.Card.Axis[(int)Addr].Jog_P;                                                  //状态读取取反
                    break;
                case PLC.Data.PLC.Bit_Type.Axis_JogN:
                    // The negative jog case differs only in the flag it inverts and in the "指示灯1"
                    // label in its log text.
                    Base.AddLog(Base.LoginName + " 指示灯1 " + LogName + " Axis" + ((int)Addr).ToString() + " JOG_N  " + YK_Controler.Card.Axis[(int)Addr].Jog_N.ToString() + "→" +
                                                  (!YK_Controler.Card.Axis[(int)Addr].Jog_N).ToString());//添加日志
                    YK_Controler.Card.Axis[(int)Addr].Jog_N = !YK_Controler.Card.Axis[(int)Addr].Jog_N;                                                  //状态读取取反
                    break;
                // Any other type does nothing on click and writes no log.
                default:
                    break;
            }
        }
    }
}
