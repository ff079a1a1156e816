using System.Windows.Forms;

namespace PLCEx.Data.Main
{
    /// <summary>
    /// The box the PLC side asks the main window to show: it fills these, then sets
    /// PLC.Sys->MessageBoxEn; the main window shows the box, puts the answer in
    /// Sys->MessageBoxDialogResult and clears MessageBoxEn.
    /// </summary>
    public static class MessageBox
    {
        public static string Text = "";
        public static string Caption = "";
        public static MessageBoxButtons Buttons = MessageBoxButtons.OK;
        public static MessageBoxIcon Icon = MessageBoxIcon.None;
        public static MessageBoxDefaultButton DefaultButton = MessageBoxDefaultButton.Button1;
        public static MessageBoxOptions Options = 0;
    }
}
