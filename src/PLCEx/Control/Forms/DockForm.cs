/*
 * Base class for dockable windows that polls its own controls on a timer. On Load outside design
 * mode it applies the language settings and starts the timer. Each tick stops the timer, walks the
 * form's controls through Base.IterateThroughControls and logs any exception. It restarts the
 * timer only while Data.PLC.Runing is true. Closing the form stops the timer.
 */
using Garretor.Logging;
using Microsoft.Extensions.Logging;
using PLCEx.Control.Main;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace PLCEx.Control.Forms
{
    public partial class DockForm : DockContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DockForm()
        {
            InitializeComponent();
        }

        ILogger logger;
        public ILogger Logger
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Created on first use and then cached.
                logger ??= LoggerFactory.Instance.CreateLogger<DockForm>();
                return logger;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DockForm_Load(object c, EventArgs e)
        {

            // In design mode the language is not applied and the timer is never started.
            if (!Base.IsDesignMode)
            {

                Language.SetLanguage(this);
                timer.Start();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void DockForm_FormClosed(object c, FormClosedEventArgs e)
        {
            timer.Stop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

        void Timer_Tick(object c, EventArgs e)
        {
            try
            {
                // Stopping first keeps ticks from piling up while the control walk runs; the
                // finally block decides whether to resume.
                timer.Stop();
                Base.IterateThroughControls(this);

            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Timer_Tick 错误");
            }
            finally
            {
                // Once Data.PLC.Runing is false the timer stays stopped, and in this class only
                // Load starts it again.
                if (Data.PLC.Runing)
                {
                    timer.Start();
                }
            }
        }
    }
}
