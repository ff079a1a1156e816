// Stand-in for ObjectListView's TreeListView (BrightIdeasSoftware), built on the WinForms ListView
// in Details view: the roots and the children of expanded branches are shown as rows, each row's
// cells come from the columns' aspect getters, and the first cell is indented by depth and marked
// "+ " (collapsed branch) or "- " (expanded branch). Only what
// src/PLCEx/Control/Control/MyTreeListView.cs uses is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class TreeListView : ListView
    {
        public delegate bool CanExpandGetterDelegate(object model);

        public delegate IEnumerable ChildrenGetterDelegate(object model);

        private IEnumerable roots = new object[0];
        private readonly HashSet<object> expanded = new HashSet<object>(ReferenceComparer.Instance);
        private readonly Dictionary<object, OLVListItem> rows = new Dictionary<object, OLVListItem>(ReferenceComparer.Instance);
        private bool rebuilding;
        private bool selectionPending;

        public event EventHandler SelectionChanged;

        public event EventHandler<TreeBranchExpandedEventArgs> Expanded;

        public event EventHandler<TreeBranchCollapsedEventArgs> Collapsed;

        public CanExpandGetterDelegate CanExpandGetter { get; set; }

        public ChildrenGetterDelegate ChildrenGetter { get; set; }

        // Kept for the callers; the header height is the ListView's own.
        public int HeaderMaximumHeight { get; set; } = -1;

        public TreeRenderer TreeColumnRenderer { get; } = new TreeRenderer();

        public TreeListView()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
        }

        // The top-level models; setting them reloads the rows (expanded branches stay expanded).
        public IEnumerable Roots
        {
            get { return roots; }
            set
            {
                roots = value ?? new object[0];
                RebuildRows();
            }
        }

        // The model of the selected row when exactly one row is selected, otherwise null.
        public object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? ((OLVListItem)SelectedItems[0]).RowObject : null; }
        }

        public IList SelectedObjects
        {
            get { return new ArrayList(SelectedItems.Cast<OLVListItem>().Select(i => i.RowObject).ToArray()); }
        }

        public bool CanExpand(object model)
        {
            return CanExpandGetter != null && CanExpandGetter(model);
        }

        public bool IsExpanded(object model)
        {
            return expanded.Contains(model);
        }

        public void Expand(object model)
        {
            if (!CanExpand(model) || !expanded.Add(model))
                return;
            RebuildRows();
            Expanded?.Invoke(this, new TreeBranchExpandedEventArgs(model, ModelToItem(model)));
        }

        public void Collapse(object model)
        {
            if (!expanded.Remove(model))
                return;
            RebuildRows();
            Collapsed?.Invoke(this, new TreeBranchCollapsedEventArgs(model, ModelToItem(model)));
        }

        public void ToggleExpansion(object model)
        {
            if (IsExpanded(model))
                Collapse(model);
            else
                Expand(model);
        }

        // Expands every branch, level by level, raising Expanded for each one opened.
        public void ExpandAll()
        {
            List<object> level = roots.Cast<object>().ToList();
            while (level.Count > 0)
            {
                List<object> next = new List<object>();
                foreach (object model in level)
                {
                    if (!CanExpand(model))
                        continue;
                    Expand(model);
                    next.AddRange(Children(model));
                }
                level = next;
            }
        }

        public void CollapseAll()
        {
            foreach (object model in expanded.ToList())
                Collapse(model);
        }

        // Re-reads the model's cells and, when its branch is open, its children.
        public void RefreshObject(object model)
        {
            if (rows.ContainsKey(model))
                RebuildRows();
        }

        // The row showing the model, or null when it is not shown.
        public OLVListItem ModelToItem(object model)
        {
            OLVListItem item;
            return model != null && rows.TryGetValue(model, out item) ? item : null;
        }

        // Makes the model's row the only selected one (nothing when it is not shown).
        public virtual void SelectObject(object modelObject, bool setFocus)
        {
            OLVListItem item = ModelToItem(modelObject);
            if (item == null)
                return;
            foreach (ListViewItem other in SelectedItems.Cast<ListViewItem>().ToList())
                if (other != item)
                    other.Selected = false;
            item.Selected = true;
            if (setFocus)
            {
                item.Focused = true;
                Focus();
            }
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        // The ListView reports each row's change; SelectionChanged is raised once for them all.
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (rebuilding || selectionPending)
                return;
            if (IsHandleCreated)
            {
                selectionPending = true;
                BeginInvoke(new Action(() =>
                {
                    selectionPending = false;
                    OnSelectionChanged(EventArgs.Empty);
                }));
            }
            else
            {
                OnSelectionChanged(EventArgs.Empty);
            }
        }

        private IEnumerable<object> Children(object model)
        {
            return ChildrenGetter?.Invoke(model)?.Cast<object>() ?? Enumerable.Empty<object>();
        }

        private void RebuildRows()
        {
            List<object> selected = SelectedItems.Cast<OLVListItem>().Select(i => i.RowObject).ToList();
            rebuilding = true;
            BeginUpdate();
            try
            {
                Items.Clear();
                rows.Clear();
                foreach (object model in roots)
                    AddRows(model, 0);
                foreach (object model in selected)
                {
                    OLVListItem item = ModelToItem(model);
                    if (item != null)
                        item.Selected = true;
                }
            }
            finally
            {
                EndUpdate();
                rebuilding = false;
            }
            if (SelectedItems.Count != selected.Count)
                OnSelectionChanged(EventArgs.Empty);
        }

        private void AddRows(object model, int depth)
        {
            OLVListItem item = new OLVListItem(model);
            bool canExpand = CanExpand(model);
            bool open = canExpand && expanded.Contains(model);
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                string text = column?.GetText(model) ?? "";
                if (i == 0)
                {
                    item.Text = new string(' ', depth * 4) + (canExpand ? (open ? "- " : "+ ") : "  ") + text;
                    object image = column?.ImageGetter?.Invoke(model);
                    if (image is int index)
                        item.ImageIndex = index;
                    else if (image is string key)
                        item.ImageKey = key;
                }
                else
                {
                    item.SubItems.Add(text);
                }
            }
            rows[model] = item;
            Items.Add(item);
            if (open)
                foreach (object child in Children(model))
                    AddRows(child, depth + 1);
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
