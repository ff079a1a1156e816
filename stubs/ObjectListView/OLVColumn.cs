// Stand-in for ObjectListView (BrightIdeasSoftware): the column, row, event argument and renderer
// types src/PLCEx/Control/Control/MyTreeListView.cs uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public delegate object ImageGetterDelegate(object rowObject);

    // A column whose cell values come from AspectGetter.
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public AspectGetterDelegate AspectGetter { get; set; }

        // Gives the row's image index (int) or image key (string); used on the first column.
        public ImageGetterDelegate ImageGetter { get; set; }

        // Kept for the callers; this list view never sorts.
        public bool Sortable { get; set; } = true;

        public OLVColumn()
        {
        }

        public OLVColumn(string title, string aspectName)
        {
            Text = title;
            AspectName = aspectName;
        }

        internal string GetText(object rowObject)
        {
            return AspectGetter?.Invoke(rowObject)?.ToString() ?? "";
        }
    }

    // A row: RowObject is the model shown in it.
    public class OLVListItem : ListViewItem
    {
        public object RowObject { get; }

        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }
    }

    // Holds the pen of the tree lines; this list view marks branches with text and draws no lines.
    public class TreeRenderer
    {
        public Pen LinePen { get; set; } = new Pen(Color.Blue, 1.0f);
    }

    public class TreeBranchExpandedEventArgs : EventArgs
    {
        public object Model { get; }

        public OLVListItem Item { get; }

        public TreeBranchExpandedEventArgs(object model, OLVListItem item)
        {
            Model = model;
            Item = item;
        }
    }

    public class TreeBranchCollapsedEventArgs : EventArgs
    {
        public object Model { get; }

        public OLVListItem Item { get; }

        public TreeBranchCollapsedEventArgs(object model, OLVListItem item)
        {
            Model = model;
            Item = item;
        }
    }
}
