/*
 * A combo box, shown with the ComboBox toolbox icon, that builds its LogName from the
 * designer-editable Title and Index plus the control's Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(ComboBox))]
    [ToolboxItem(true)]
    public class IndexComboBox : MyComboBox
    {
        private int _index;        
        private string _title;

        public IndexComboBox()
        {
            // Defaults the background to dim gray; a BackColor set later, such as in designer
            // code, replaces it.
            base.BackColor = System.Drawing.Color.DimGray;
        }

        [Category("PLC")]
        [Description("记录Log时的编号")]
        [Browsable(true)]
        [Localizable(true)]
        public int Index
        {
            get => _index;
            set => _index = value;
        }

        [Category("PLC")]
        [Description("记录Log时的编号")]
        [Browsable(true)]
        [Localizable(true)]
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
            // Recomputed on every read, with no separator between Title and Index. For example,
            // Title "Axis", Index 3 and Name "cbo" give "Axis3 cbo". A null Title joins as empty,
            // giving "3 cbo".
            get => Title + Index + " " + Name;
        }
    }
}
