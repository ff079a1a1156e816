using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Forms;
using PLCEx.Control.Main;
using PLCEx.Data;
using PLCEx.SYTARIX;
using Xunit;

namespace PLCEx.Tests
{
    using Control = System.Windows.Forms.Control;

    // The axis, panel and life screens as Base.Init makes them, driven as an operator would: a press
    // on a value box opens the shared keypad, which a timer fills in and confirms.
    public class AxisScreenTests : IDisposable
    {
        private readonly PLC.UserClass user = PLC.User;
        private readonly bool manual = PLC.Manual[0];
        private readonly List<Form> shown = new List<Form>();

        public AxisScreenTests()
        {
            TestApp.Start();
        }

        public void Dispose()
        {
            shown.ForEach(f => f.Hide());
            PLC.User = user;
            PLC.Manual[0] = manual;
        }

        [Fact]
        public void SytarixEditThroughTheKeypadReachesTheAxisAndItsStore()
        {
            PLC.User = PLC.UserClass.程序员;
            YK_Controler.Card.Axis[1].MaxVelocity = 9000.0;
            // Jog speeds below the first axis's slow speed and the fourth unit stay as stored.
            (YK_Controler.Card.Axis[1].Jog_Fast, YK_Controler.Card.Axis[1].Jog_Slow, YK_Controler.Card.Axis[1].Unit) = (0.5, 0.2, 3uL);
            var control = Show(Base.SYTARIXForm).sytarixControl1;
            Field<ComboBox>(control, "axisComboBox").SelectedIndex = 1;
            YK_Axis axis = YK_Controler.Card.Axis[1];
            // A stored value outside the box range is reset to the default the code names.
            Assert.Equal(3000.0, axis.MaxVelocity);
            Assert.Equal((0.5, 0.2, 3uL), (axis.Jog_Fast, axis.Jog_Slow, axis.Unit));

            Key(Field<IndexTextBox>(control, "accBox"), "1234");
            Assert.Equal(1234.0, axis.Acc);
            Assert.True(Base.Save());
            axis.Acc = 1.0;
            YK_Controler.AxisBase.Load();
            Assert.Equal(1234.0, YK_Controler.Card.Axis[1].Acc);
        }

        [Fact]
        public void JogButtonsDriveTheSelectedAxisJogFlags()
        {
            var control = Show(Base.SYTARIXForm).sytarixControl1;
            Field<ComboBox>(control, "axisComboBox").SelectedIndex = 2;
            YK_Axis axis = YK_Controler.Card.Axis[2];
            YK_Axis.JOG_Fast_Flag = false;
            string[] buttons = { "jogPositiveButton", "jogNegativeButton", "jogFastButton" };
            void Press(string e) => Array.ForEach(buttons, b => TestApp.Raise(Field<Control>(control, b), e, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)));

            Press("OnMouseDown");
            Assert.Equal((true, true, true), (axis.Jog_P, axis.Jog_N, YK_Axis.JOG_Fast_Flag));
            Press("OnMouseUp");
            Assert.Equal((false, false, true), (axis.Jog_P, axis.Jog_N, YK_Axis.JOG_Fast_Flag));
            YK_Axis.JOG_Fast_Flag = false;
        }

        [Fact]
        public void EasySytarixDoubleClickTogglesPowerAndClearsAlarmInManualMode()
        {
            PLC.User = User.技术员;
            PLC.Manual[0] = true;
            YK_Axis axis = YK_Controler.Card.Axis[2];
            axis.PowerOn = false;
            axis.ALM = true;
            ListView list = EasyList();

            DoubleClick(list, 2, 6);
            DoubleClick(list, 2, 7);
            Assert.True(axis.PowerOn);
            Assert.False(axis.ALM);

            List<string> boxes = TestApp.Answering(DialogResult.Yes, () => Field<ToolStripButton>(Field<Control>(Base.EasySYTARIXForm, "easySYTARIXControl1"), "powerOffButton").PerformClick());
            Assert.Single(boxes);
            Assert.DoesNotContain(YK_Controler.Card.Axis, a => a.PowerOn);
        }

        [Fact]
        public void P04AEditIsWrittenToTheModuleFileAtOnce()
        {
            var control = Field<P04AControl>(Show(Base.P04AForm), "myP04AControl");
            P04A_Axis axis = P04A.Axis[0];
            (P04A.Axis[1].Jog_Fast, P04A.Axis[1].Jog_Slow) = (0.5, 0.2);
            Field<ComboBox>(control, "axisCombo").SelectedIndex = 1;
            Assert.Equal(0.5, P04A.Axis[1].Jog_Fast);
            Field<ComboBox>(control, "axisCombo").SelectedIndex = 0;

            Key(Field<IndexTextBox>(control, "accelerationBox"), "321");
            Assert.Equal((ushort)321, axis.Acc);
            axis.Acc = 200;
            axis.Module.AxisParameter.Load();
            Assert.Equal((ushort)321, P04A.Axis[0].Acc);
        }

        [Fact]
        public void BKPanelEditIsSavedByBaseSaveAndReadBack()
        {
            Panle.Type = Panle.PanleType.A型;
            var control = Field<Control>(Show(Base.BKForm), "bkControl1");
            var width = Field<IndexTextBox>(control, "模组宽度");

            Key(width, "123.5");
            Assert.Equal(123.5, Panle.Width);
            // The position ranges follow the panel size.
            Assert.Equal(123.5 / 2 + Panle.ExtendedDistance, Field<IndexTextBox>(control, "Mark_X").MaxNum);
            Assert.True(Base.Save());
            Panle.Width = 1.0;
            ((PlcStore)typeof(Panle).GetField("panel", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Load();
            Assert.Equal(123.5, Panle.Width);
        }

        [Fact]
        public void LifeResetZeroesTheSelectedRowAfterYesAndIsSaved()
        {
            PLC.User = PLC.UserClass.Usergroup;
            Life(out ListView list, out ToolStripButton reset);
            YK_Controler.Card.Axis[3].Life.CurrentValue = 77UL;
            list.Items[3].Selected = true;

            Assert.Single(TestApp.Answering(DialogResult.Yes, reset.PerformClick));
            Assert.Equal(0UL, YK_Controler.Card.Axis[3].Life.CurrentValue);
            Assert.True(Base.Save());
            YK_Controler.Card.Axis[3].Life.CurrentValue = 5UL;
            YK_Controler.AxisLifeBase.Load();
            Assert.Equal(0UL, YK_Controler.Card.Axis[3].Life.CurrentValue);
        }

        [Fact]
        public void TooLowAUserLevelIsRefusedOnEveryScreen()
        {
            PLC.User = PLC.UserClass.Operator;
            PLC.Manual[0] = true;
            YK_Axis axis = YK_Controler.Card.Axis[0];
            axis.PowerOn = false;
            axis.Life.CurrentValue = 77UL;

            DoubleClick(EasyList(), 0, 6);
            Assert.False(axis.PowerOn);

            var sytarix = Show(Base.SYTARIXForm).sytarixControl1;
            Field<ComboBox>(sytarix, "axisComboBox").SelectedIndex = 0;
            PLC.User = PLC.UserClass.工程师;
            TestApp.Raise(Field<Control>(sytarix, "powerRadio"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Assert.False(axis.PowerOn);

            P04A.Axis[0].PowerOnY = 0;
            P04A.Axis[0].PowerOn = false;
            var p04a = Field<P04AControl>(Show(Base.P04AForm), "myP04AControl");
            TestApp.Raise(Field<Control>(p04a, "homeCheckRadio"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Assert.False(P04A.Axis[0].PowerOn);

            PLC.User = PLC.UserClass.Operator;
            Life(out ListView list, out ToolStripButton reset);
            list.Items[0].Selected = true;
            Assert.Empty(TestApp.Answering(DialogResult.Yes, reset.PerformClick));
            Assert.Equal(77UL, axis.Life.CurrentValue);
        }

        private T Show<T>(T form) where T : Form
        {
            shown.Add(form);
            form.Show();
            TestApp.Pump(300);
            return form;
        }

        private ListView EasyList()
        {
            var list = Field<ListView>(Field<Control>(Show(Base.EasySYTARIXForm), "easySYTARIXControl1"), "listView1");
            TestApp.Pump(2000, () => list.Items.Count == YK_Controler.Card.Axis.Count);
            return list;
        }

        private void Life(out ListView list, out ToolStripButton reset)
        {
            var control = Field<Control>(Show(Base.LifeForm), "lifeControl1");
            list = Field<ListView>(control, "ListView_Life");
            reset = Field<ToolStripButton>(control, "ToolStripButton_Reset");
        }

        private static void DoubleClick(ListView list, int row, int column)
        {
            var cell = list.Items[row].SubItems[column].Bounds;
            TestApp.Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
        }

        // Presses the box, then keys the value into the keypad it opens and confirms it.
        private static void Key(Control box, string value) =>
            TestApp.WhenShown(Base.NumPad, () => TestApp.EnterOnNumPad(value),
                () => TestApp.Raise(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)));

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }
    }
}
