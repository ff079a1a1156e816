/*
 * A list view that takes its colors from the shared BaseTheme when built and again whenever
 * ThemeChage is called, so it can follow a theme switch after creation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;

namespace PLCEx.Control.Control;

[ToolboxItem(true)]
[ToolboxBitmap(typeof(ListView))]
public class MyListView : System.Windows.Forms.ListView, BaseTheme.ITheme
{
    public MyListView()
    {
        // Double buffering reduces flicker while the grid redraws.
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
        if (BaseTheme.CurrTheme == BaseTheme.ThemeType.Dark)
        {
            BackColor = BaseTheme.FormBackColor;
        }
        else
        {
            BackColor = Color.White;
        }

        ForeColor = BaseTheme.FormForeColor;
        View = View.Details;
        FullRowSelect = true;
        GridLines = true;
    }

    /// <summary>
    /// Repeats the constructor's color choice: the dark theme uses the form background, and any
    /// other theme uses plain white.
    /// </summary>
    public virtual void ThemeChage()
    {
        if (BaseTheme.CurrTheme == BaseTheme.ThemeType.Dark)
        {
            BackColor = BaseTheme.FormBackColor;
        }
        else
        {
            BackColor = Color.White;
        }

        ForeColor = BaseTheme.FormForeColor;
    }
}
