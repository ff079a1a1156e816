/*
 * Gives dockable panels, hosted through DockContent, the theme, language and timer behaviour of
 * PLCForm. The constructor subscribes to the static theme and language events, and Dispose removes
 * those handlers. Load restyles the panel, applies the language and starts the timer. Each tick
 * stops the timer, walks the child controls, raises TimerWork, and starts the timer again only
 * while the PLC is running; FormClosed stops it.
 */
using Kintai.Logging;
using Microsoft.Extensions.Logging;
using PLCEx.Control.Extensions;
using PLCEx.Control.Main;
using PLCEx.Data.Main;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace PLCEx.Control.Forms
{
    public class PLCForm1 : DockContent
    {
        public delegate void TimerWorkEventHandler(object sender);

        private System.Windows.Forms.Timer timer;
        private IContainer components;
        /// <summary>
        /// 主题类型
        /// </summary>
        public BaseTheme.ThemeType CurrTheme
        {
            get { return BaseTheme.CurrTheme; }
            set
            {
                // Setting the current theme again is a no-op, and a new value is applied only in
                // design mode. At runtime, BaseTheme_ThemeChage does the repainting instead.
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
        /// 定时运行
        /// </summary>
        public event TimerWorkEventHandler TimerWork;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PLCForm1() : base()
        {
            InitializeComponent();
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            // These static event subscriptions keep the panel reachable until Dispose removes
            // them.
            BaseTheme.ThemeChage += new BaseTheme.ThemeChageEventHandler(BaseTheme_ThemeChage);
            //语言改变
            Language.FormLanguageChange += new Language.FormLanguageChangeEventHandler(Language_FormLanguageChange);
        }
        /// <summary>
        /// 语言改变
        /// </summary>
        /// <param name="oldLanguage">旧的语言</param>
        /// <param name="newLanguage">新的语言</param>
        private void Language_FormLanguageChange(string oldLanguage, string newLanguage)
        {
            // The old and new language names are not used; resources are reloaded for the runtime
            // type.
            ApplyResource(this.GetType());
        }
        /// <summary>
        /// 应用语言
        /// </summary>
        private void ApplyResource(Type type)
        {
            ResourceManager resource = new ResourceManager(type);
            Language.ApplyResouce(this, resource);
            // Applies resources for each class from the runtime type upward, stopping before
            // PLCForm1 itself (a plain PLCForm1 applies its own), so derived resources are applied
            // first.
            if (type != typeof(PLCForm1) && type.BaseType != typeof(PLCForm1))
            {
                ApplyResource(type.BaseType);
            }
        }
        /// <summary>
        /// 主题改变消息
        /// </summary>
        /// <param name="themeType">主题类型</param>
        private void BaseTheme_ThemeChage(BaseTheme.ThemeType themeType)
        {
            // Unlike PLCForm, this handler does not assign CurrTheme; it only repaints from
            // BaseTheme's current colours.
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
            BaseTheme.IterateThroughControls(this);
        }

        private ILogger logger;
        public ILogger Logger
        {
            get 
            {
                if (logger == null)
                {
                    // Created lazily, once per panel instance, under the PLCForm1 category.
                    logger = LoggerFactory.Instance.CreateLogger<PLCForm1>();
                }
                return logger;
            }
        }

        /// <summary>
        /// 加载消息
        /// </summary>
        private void Window_Load(object sender, EventArgs e)
        {
            if (Base.IsDesignMode)
            {
                return;
            }
            // The same handler used for live theme changes brings a newly loaded panel in line
            // with the current theme.
            BaseTheme_ThemeChage(BaseTheme.CurrTheme);
            Language.SetLanguage(this);
            timer.Start();
        }
        /// <summary>
        /// 窗口关闭时
        /// </summary>
        private void Window_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops ticking when the panel is closed.
            timer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the handlers added in the constructor, because delegates with the same
                // target and method compare equal.
                BaseTheme.ThemeChage -= new BaseTheme.ThemeChageEventHandler(BaseTheme_ThemeChage);
                Language.FormLanguageChange -= new Language.FormLanguageChangeEventHandler(Language_FormLanguageChange);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 定时处理
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping before the work keeps a long TimerWork handler from overlapping the
                // next tick.
                this.timer.Stop();
                Base.IterateThroughControls(this);
                TimerWork?.Invoke(this);
                return;
            }
            catch (System.Exception exc)
            {
                // Logs under the fixed message "PLCForm", whichever panel failed.
                Logger.LogError(exc, "PLCForm");
            }
            finally
            {
                // Runs on both the normal return and the error path. The loop ends once the PLC is
                // no longer running.
                if (Data.PLC.Runing)
                {
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// Interval is never set, so the WinForms Timer default of 100 ms applies, twice PLCForm's
        /// 50 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // PLCForm1
            // 
            this.ClientSize = new System.Drawing.Size(512, 261);
            this.DoubleBuffered = true;
            this.Name = "PLCForm1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Window_FormClosed);
            this.Load += new System.EventHandler(this.Window_Load);
            this.ResumeLayout(false);
        }
    }
}
