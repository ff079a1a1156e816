/*
 * A text box that mirrors IndexComboBox. It builds its LogName from Title, Index and Name the same
 * way, but keeps the inherited background colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
    public class IndexTextBox : MyTextBox
    {
        private int _index;
        private string _title;

        public IndexTextBox()
        {
        }

        [Category("PLC")]
        [Description("记录Log时的编号")]
        [Browsable(true)]
        public int Index
        {
            get => _index;
            set => _index = value;
        }

        [Category("PLC")]
        [Description("记录Log时的标题")]
        [Browsable(true)]
        public string Title
        {
            get => _title;
            set => _title = value;
        }

        [Category("PLC")]
        [Description("记录Log时的名称")]
        [Browsable(true)]
        public override string LogName
        {
            // Same format as the combo box. An unset Index contributes 0, so with Title "T" and
            // Name "txt" the result is "T0 txt".
            get => Title + Index + " " + Name;
        }
    }
}
