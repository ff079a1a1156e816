/*
 * Provides the base window for PLC screens. It follows the shared theme and language through
 * static events, subscribing in the constructor and unsubscribing in Dispose, and runs a 50 ms
 * timer. On Load the form restyles itself, applies its language, centres itself on a secondary
 * screen when asked to, and starts the timer. Each tick walks the controls, raises TimerWork and
 * restarts the timer only while the PLC is running. FormClosed stops the timer, and CloseHide
 * turns a user close into a hide.
 */
using Kintai.Logging;
using Microsoft.Extensions.Logging;
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace PLCEx.Control.Forms
{
    /// <summary>
    /// PLC窗口
    /// </summary>
    public class PLCForm : Form
    {
        public delegate void TimerWorkEventHandler(object sender);

        private IContainer components;
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// Read only by PLCForm_FormClosing, so it must be set before the user closes the form.
        /// </summary>
        bool _closeHide;
        /// <summary>
        /// 关闭时隐藏
        /// </summary>
        [Category("PLC"), Browsable(true), Description("关闭时隐藏")]
        public bool CloseHide
        {
            get { return _closeHide; }
            set { _closeHide = value; }
        }
        /// <summary>
        /// 定时运行
        /// </summary>
        public event TimerWorkEventHandler TimerWork;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PLCForm() : base()
        {
            InitializeComponent();
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // BaseTheme and Language are static, so these subscriptions keep the form reachable
            // until Dispose removes them.
            BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(ThemeChage);
            //语言改变
            Language.FormLanguageChange += new Language.FormLanguageChangeEventHandler(FormLanguageChange);
        }
        /// <summary>
        /// 语言改变
        /// </summary>
        /// <param name="oldLanguage">旧的语言</param>
        /// <param name="newLanguage">新的语言</param>
        private void FormLanguageChange(string oldLanguage, string newLanguage)
        {
            // Both language arguments are ignored; the current language is applied again from the
            // resources of the form's runtime type.
            ApplyResource(this.GetType());
        }
        /// <summary>
        /// 应用语言
        /// </summary>
        private void ApplyResource(Type type)
        {
            ResourceManager resource = new ResourceManager(type);
            Language.ApplyResouce(this, resource);
            // Walks from the runtime type toward PLCForm. For P04AForm, only P04AForm's resources
            // are applied, because its BaseType is PLCForm. For a class derived from P04AForm, its
            // own resources are applied first, then P04AForm's. PLCForm's own resources are
            // applied only when the form is a plain PLCForm.
            if (type != typeof(PLCForm) && type.BaseType != typeof(PLCForm))
            {
                ApplyResource(type.BaseType);
            }
        }
        /// <summary>
        /// 主题改变消息
        /// </summary>
        /// <param name="themeType">主题类型</param>
        private void ThemeChage(BaseTheme.ThemeType themeType)
        {
            // At runtime the CurrTheme setter changes nothing, so this step only has an effect in
            // design mode; the colours below come from BaseTheme either way.
            CurrTheme = themeType;
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            BaseTheme.IterateThroughControls(this);
        }
        /// <summary>
        /// 主题类型
        /// </summary>
        public BaseTheme.ThemeType CurrTheme
        {
            get { return BaseTheme.CurrTheme; }
            set
            {
                // Assigning the theme that is already current returns early. A different value is
                // stored and painted only in design mode.
                if (CurrTheme == value)
                {
                    return;
                }
                if (Base.IsDesignMode)
                {
                    BaseTheme.CurrTheme = value;
                    this.BackColor = BaseTheme.FormBackColor;
                    this.ForeColor = BaseTheme.FormForeColor;
                }
            }
        }

        /// <summary>
        /// 加载消息
        /// </summary>
        private void PLCForm_Load(object sender, EventArgs e)
        {
            if (Base.IsDesignMode)
            {
                return;
            }
            ThemeChage(BaseTheme.CurrTheme);
            Language.SetLanguage(this);
            // CurrentScreen is a static shared by every PLCForm. When it is null or the primary
            // screen, the position chosen by Windows is kept.
            if (CurrentScreen != null && !CurrentScreen.Primary) //不是主屏幕
            {
                if (StartPosition == FormStartPosition.CenterScreen || StartPosition == FormStartPosition.CenterParent)
                {
                    switch (StartPosition)
                    {
                        case FormStartPosition.CenterScreen:
                            // Centres within the working area. For example, X=1920, Width=1920 and
                            // a form 800 wide give Left = 1920 + 960 − 400 = 2480.
                            Left = CurrentScreen.WorkingArea.X + CurrentScreen.WorkingArea.Width / 2 - Width / 2;
                            Top = CurrentScreen.WorkingArea.Y + CurrentScreen.WorkingArea.Height / 2 - Height / 2;
                            break;
                        case FormStartPosition.CenterParent:
                            // Without an MDI parent, CenterParent keeps the position Windows
                            // chose.
                            if (MdiParent != null)
                            {
                                Left = MdiParent.Left + MdiParent.Width / 2 - Width / 2;
                                Top = MdiParent.Top + MdiParent.Height / 2 - Height / 2;
                            }
                            break;
                    }
                }
            }
            // The timer starts only after the theme and language are applied, so the first
            // TimerWork sees a styled, localized form.
            timer.Start();
        }
        /// <summary>
        /// Must be set before a form loads for the secondary-screen centring to apply.
        /// </summary>
        public static Screen CurrentScreen;
        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void PLCForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close is turned into a hide. Because the close is cancelled,
            // FormClosed does not follow and the timer keeps running while the form is hidden.
            if (_closeHide && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }
        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void Window_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops further ticks once the window is gone.
            timer.Stop();
        }

        private ILogger logger;
        public ILogger Logger
        {
            get
            {
                // Created lazily on first use, once per form instance, under the PLCForm category.
                if (logger == null)
                {
                    logger = LoggerFactory.Instance.CreateLogger<PLCForm>();
                }
                return logger;
            }
        }

        /// <summary>
        /// 定时处理
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first means a slow TimerWork handler cannot cause ticks to overlap or
                // pile up.
                this.timer.Stop();
                Base.IterateThroughControls(this);
                TimerWork?.Invoke(this);
                return;
            }
            catch (System.Exception exc)
            {
                // The form's Name is used as the log message, so the entry shows which window
                // failed.
                Logger.LogError(exc, Name);
            }
            finally
            {
                // Runs after the return and after the catch alike. Once the PLC stops running, the
                // timer stays stopped until the next Load starts it again.
                if (Data.PLC.Runing)
                {
                    timer.Start();
                }
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate with the same target and method compares equal, so this removes
                // the handler added in the constructor.
                BaseTheme.ThemeChage -= new BaseTheme.ThemeChageEventHandler(ThemeChage);
                Language.FormLanguageChange -= new Language.FormLanguageChangeEventHandler(FormLanguageChange);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // PLCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.DoubleBuffered = true;
            this.Name = "PLCForm";
            this.Text = "PLCForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PLCForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Window_FormClosed);
            this.Load += new System.EventHandler(this.PLCForm_Load);
            this.ResumeLayout(false);
        }
    }
}
