/*
 * A fixed dialog, derived from PLCForm, that holds a single BKControl. The constructor builds its
 * layout, tooltips and colours from the designer code, and the Load handler adds nothing.
 */
using System;
using System.Windows.Forms;
using PLCEx.Data.Main;
using PLCEx.Control.Main;
using PLCEx.Control.ControlGroup;

namespace PLCEx.Control.Forms
{
    public partial class BKForm : PLCForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BKForm()
        {
            InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BKForm_Load(object sender, EventArgs e)
        {
        }
    }
}
