/*
 * Builds the window caption when the form loads, from a fixed title prefix and a version number
 * read through YKCat2.ProCon. The caption is cached so that it can be put back after every
 * language change.
 */
using PLCEx.Control.ControlGroup;
using PLCEx.Control.Main;
using PLCEx.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PLCEx.Control.Forms
{
    public class SYTARIXForm : PLCForm
    {
        private IContainer components;

        internal ToolTip toolTip;

        /// <summary>
        /// Caption built at load. It stays empty until Load runs, so a language change before that
        /// blanks the title.
        /// </summary>
        private string Ori_Text;

        public SYTARIXControl sytarixControl1;
        public SYTARIXForm()
        {
            this.Ori_Text = "";
            this.InitializeComponent();
            Language.FormLanguageChange += Language_FormLanguageChange;
        }

        private void NPUMouldTestForm_Load(object sender, EventArgs e)
        {
            Language.SetLanguage(this);
            uint version = 0;
            YKCat2.ProCon.SYTARIX_GetSysVersion(0, ref version);
            // Each digit of the version is spaced out, so 205 becomes "2 0 5".
            this.Ori_Text = "奕克模系统控制软件 版本:" + string.Join<char>(" ", version.ToString().ToCharArray());
            this.Text = this.Ori_Text;

        }

        /// <summary>
        /// Puts the cached caption back after a language switch, so the version title stays as
        /// built.
        /// </summary>
        private void Language_FormLanguageChange(string Old, string New)
        {
            this.Text = this.Ori_Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SYTARIXForm));
            this.toolTip = new ToolTip(this.components);
            this.sytarixControl1 = new SYTARIXControl();
            base.SuspendLayout();
            this.sytarixControl1.BackColor = Color.FromArgb(40, 40, 40);
            this.sytarixControl1.BorderStyle = BorderStyle.FixedSingle;
            this.sytarixControl1.CurrTheme = BaseTheme.ThemeType.Dark;
            resources.ApplyResources(this.sytarixControl1, "sytarixControl1");
            this.sytarixControl1.ForeColor = Color.White;
            this.sytarixControl1.Name = "sytarixControl1";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.sytarixControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "SYTARIXForm";
            base.Load += NPUMouldTestForm_Load;
            base.ResumeLayout(false);
        }
    }
}
