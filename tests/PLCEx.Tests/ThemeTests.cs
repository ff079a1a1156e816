using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.ControlGroup;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using Xunit;

namespace PLCEx.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void SwitchingThemeRaisesThemeChageAndRecoloursTheFormsThemedControls()
        {
            var raised = new List<BaseTheme.ThemeType>();
            BaseTheme.ThemeChageEventHandler handler = t => raised.Add(t);
            BaseTheme.ThemeChage += handler;
            try
            {
                using var form = new PLCForm();
                var tabs = new MyTabControl();
                var page = new TabPage();
                var box = new MyGroupBox();
                page.Controls.Add(box);
                tabs.TabPages.Add(page);
                form.Controls.Add(tabs);

                BaseTheme.CurrTheme = BaseTheme.ThemeType.Light;
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Light;

                Assert.Equal(BaseTheme.ThemeType.Light, Assert.Single(raised));
                Assert.Equal(SystemColors.Control, form.BackColor);
                Assert.Equal(SystemColors.Control, page.BackColor);
                Assert.Equal(SystemColors.ControlText, box.ForeColor);
                Assert.Equal(SystemColors.ControlText, box.BorderColor);
            }
            finally
            {
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Dark;
                BaseTheme.ThemeChage -= handler;
            }
        }

        [Fact]
        public void CauseFormComboKeepsItsThemeBackColourAndFollowsTheForeColour()
        {
            using var form = new CauseForm();
            try
            {
                Assert.Equal((Color.DimGray, BaseTheme.FormForeColor), (form.OptionComboBox.BackColor, form.OptionComboBox.ForeColor));
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Light;
                Assert.Equal((Color.LightGray, BaseTheme.FormForeColor), (form.OptionComboBox.BackColor, form.OptionComboBox.ForeColor));
            }
            finally
            {
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Dark;
            }
        }

        [Fact]
        public void ADisposedPanelLeavesTheThemeAndLanguageEvents()
        {
            TestApp.Start();
            var panel = new LifeControl();
            panel.Dispose();
            Assert.DoesNotContain(panel, Targets(typeof(BaseTheme), "ThemeChage"));
            Assert.DoesNotContain(panel, Targets(typeof(Language), "FormLanguageChange"));
        }

        private static IEnumerable<object> Targets(Type type, string name) =>
            ((Delegate)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))?.GetInvocationList().Select(d => d.Target) ?? Enumerable.Empty<object>();

        [Fact]
        public void SwitchingThemeInvertsTheToolStripIcons()
        {
            using var form = new PLCForm();
            var strip = new MyToolStrip();
            var icon = new Bitmap(2, 1);
            icon.SetPixel(0, 0, Color.White);
            icon.SetPixel(1, 0, Color.Gray);
            strip.Items.Add(new ToolStripButton { Image = icon });
            form.Controls.Add(strip);
            try
            {
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Light;
                Assert.Equal(Color.Black.ToArgb(), icon.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), icon.GetPixel(1, 0).ToArgb());
            }
            finally
            {
                BaseTheme.CurrTheme = BaseTheme.ThemeType.Dark;
            }
            Assert.Equal(Color.White.ToArgb(), icon.GetPixel(0, 0).ToArgb());
        }
    }
}
