/*
 * Shows a read-only, right-aligned text field whose text is changed through the StrKeyPad dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLC.Control.Function;
using PLC.Control.Main.Base;

namespace PLC.Control.Control;

[ToolboxItem(true)]
[ToolboxBitmap(typeof(TextBox))]
public class StrTextBox : MyTextBox
{
    public StrTextBox()
    {
        Anchor = AnchorStyles.None;
        TabStop = false;
        ReadOnly = true;
        TextAlign = HorizontalAlignment.Right;
    }

    /// <summary>
    /// Loads the current text into the keypad and takes StrOutput back only when the dialog returns
    /// OK.
    /// </summary>
    private void Me_Click(object sender, EventArgs e)
    {
        StrKeyPad.TextBox1.Text = Text;
        if (StrKeyPad.ShowDialog(FindForm()) == DialogResult.OK)
            Text = StrKeyPad.StrOutput;
    }
}
