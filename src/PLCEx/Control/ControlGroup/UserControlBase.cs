/*
 * Base UserControl that takes the shared theme colors when it is built and subscribes to static
 * language and theme change events. On a language change it applies resources for the runtime
 * type, then for each base type up the chain. A theme change is passed to
 * BaseTheme.IterateThroughControls only in design mode. Dispose removes both handlers.
 */
using PLCEx.Control.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using static PLCEx.Control.Main.BaseTheme;


namespace PLCEx.Control.ControlGroup
{
    /// <summary>
    /// UserControl基类
    /// 支持语言，主题
    /// </summary>
    public class UserControlBase : UserControl, ITheme
    {

        public UserControlBase()
        {
            InitializeComponent();
            // ThemeChage is virtual, so a derived override runs here, before the derived
            // constructor body has run.
            ThemeChage();
            PLCEx.Control.Main.Language.FormLanguageChange += Language_FormLanguageChange;
            BaseTheme.ThemeChage += BaseTheme_ThemeChage;
        }
        private void BaseTheme_ThemeChage(BaseTheme.ThemeType c)
        {
            if (Base.IsDesignMode)
            {
                PLCEx.Control.Main.BaseTheme.IterateThroughControls(this);
            }
        }
        private void Language_FormLanguageChange(string c, string e)
        {
            _Language(GetType());
        }

        private void _Language(Type t)
        {
            ResourceManager rm = new ResourceManager(t);
            Language.ApplyResouce(this, rm);
            // For C deriving from B deriving from UserControlBase, resources for C then B are
            // applied; the chain stops at B because its base is UserControlBase.
            if (t != typeof(UserControlBase) && t.BaseType != typeof(UserControlBase))
            {
                _Language(t.BaseType);
            }
        }

        public virtual void ThemeChage()
        {
            BackColor = PLCEx.Control.Main.BaseTheme.FormBackColor;
            ForeColor = PLCEx.Control.Main.BaseTheme.FormForeColor;
        }




        public PLCEx.Control.Main.BaseTheme.ThemeType CurrTheme
        {
            get => PLCEx.Control.Main.BaseTheme.CurrTheme;
            set
            {
                // Sets the shared theme only when the value differs and only in design mode;
                // otherwise the assignment is ignored.
                if (CurrTheme != value && Base.IsDesignMode)
                {
                    PLCEx.Control.Main.BaseTheme.CurrTheme = value;
                }
            }
        }





        #region 窗体的Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The events are static, so each handler must be removed here or the event keeps this
            // control referenced.
            if (disposing) PLCEx.Control.Main.Language.FormLanguageChange -= Language_FormLanguageChange;
            if (disposing) BaseTheme.ThemeChage -= BaseTheme_ThemeChage;
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
}
