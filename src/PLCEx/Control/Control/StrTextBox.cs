using static PLCEx.Control.Main.Base;
using System;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    /// <summary>
    /// 字符文本框
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(TextBox)), System.ComponentModel.ToolboxItem(true)]
    public class StrTextBox : MyTextBox
    {
        public StrTextBox()
        {
			base.Anchor = AnchorStyles.None;
			base.TabStop = false;
			// Read-only keeps users from typing directly, so the value can only change through the
			// keypad dialog.
			base.ReadOnly = true;
			base.TextAlign = HorizontalAlignment.Right;
			// The text keypad takes the place of the numeric one, and the text it returns stays
			// as entered instead of being put back to the formatted Value.
			MouseDown -= InputControlMouseDown;
			TextChanged -= InputControlTextChanged;
			MouseDown += ShowKeyPad;
        }

        private void ShowKeyPad(object c, EventArgs e)
        {
            StrKeyPad.SourceValue = base.Text;
            // Text is replaced only on OK; cancelling leaves the box unchanged.
            if (StrKeyPad.ShowDialog(base.FindForm()) == DialogResult.OK)
            {
                base.Text = StrKeyPad.StrOutput;
            }
        }
    }
}
