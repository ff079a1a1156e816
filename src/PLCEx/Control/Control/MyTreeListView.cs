/*
 * Shows a tree of parameter nodes in an ObjectListView TreeListView with four columns: text,
 * formatted value, unit and a dotted position number. The data lives in TreeListNode objects whose
 * children sit in TreeNodeCollection. Each change made through a collection's own methods stores a
 * clone, links it to its parent and view, renumbers the whole tree through RebuildTree, refreshes
 * the owning row and raises NodeAdd or NodeRemove. A RootNode holds the top-level nodes, and Roots
 * points at its children, so the root itself is not a row. SaveNode keeps a plain serializable
 * copy of name, text, value, enabled state and children.
 */
using BrightIdeasSoftware;
using PLCEx.Control.Main;
using Message = PLCEx.Control.Main.Language.Message;
using PLCEx.Data.SerializerTool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using static PLCEx.Control.Main.Base;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Control
{
    /// <summary>
    /// The control owns one RootNode, and callers reach the tree through Nodes, which is
    /// RootNode.Nodes. The nested TreeNodeCollection calls back into RebuildTree, RefreshObject,
    /// OnNodeAdd and OnNodeRemove after every change, so those members need to stay reachable from
    /// the nested types. Selection changes are reduced to level-1 ancestors in SelectedNodes, and
    /// Check switches Enabled from status arrays, flags and a user level.
    /// </summary>
    [Serializable]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TreeListView))]
    public class MyTreeListView : TreeListView, IMyControl, ILanguage
    {
        #region TreeNode和Nodes
        /// <summary>
        /// 树形结构
        /// </summary>
        internal TreeListNode RootNode;
        /// <summary>
        /// 节点集合
        /// </summary>
        [Browsable(false)]
        public List<TreeListNode> SelectedNodes;
        /// <summary>
        /// 树节点集合
        /// </summary>
        [Browsable(false)]
        public TreeNodeCollection Nodes => RootNode.Nodes;
        /// <summary>
        /// 是否展开树形节点
        /// </summary>
        public bool IsExpand => isExpand;

        #region 父节点动态图标
        /// <summary>
        /// 获取或设置动态加载 图标文件
        /// </summary>
        [Description("图标列表")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("外观")]
        [Browsable(true)]
        [DefaultValue(null)]
        public ImageList ImageList
        {
            // Picks a list by View: LargeIcon and Tile read LargeImageList, while Details,
            // SmallIcon and List read SmallImageList. The same property can therefore return a
            // different list after View changes.
            get
            {
                switch (View)
                {
                    case View.LargeIcon:
                    case View.Tile:
                        {
                            return LargeImageList;
                        }
                    case View.Details:
                    case View.SmallIcon:
                    case View.List:
                        {
                            return SmallImageList;
                        }
                    // A View value outside the five handled cases yields null.
                    default: { return null; }
                }
            }
            // Assigns only the list that matches the current View. A later change of View does not
            // move the assignment to the other list. Images set here are not recolored until
            // ThemeChage runs again.
            set
            {
                switch (View)
                {
                    // A View value outside the five handled cases drops the assignment.
                    default: { return; }
                    case View.LargeIcon:
                    case View.Tile:
                        {
                            LargeImageList = value;
                            break;
                        }
                    case View.Details:
                    case View.SmallIcon:
                    case View.List:
                        {
                            SmallImageList = value;
                            break;
                        }
                }
            }
        }

        #endregion
        #endregion

        #region 添加，移除Node事件触发
        /// <summary>
        /// 添加、移除Node事件触发的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="Node"></param>
        public delegate void NodeAddEventHandler(object sender, TreeListNode Node);
        /// <summary>
        /// Raised by TreeNodeCollection after insertion and renumbering. The node passed is the
        /// clone that was stored, not the caller's argument.
        /// </summary>
        public event NodeAddEventHandler NodeAdd;
        /// <summary>
        /// Public so the nested collection can raise it. Calling it directly raises NodeAdd without
        /// changing the tree.
        /// </summary>
        public void OnNodeAdd(TreeListNode Node)
        {
            NodeAdd?.Invoke(this, Node);
        }
        /// <summary>
        /// 添加、移除Node事件触发的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="Node"></param>
        public delegate void NodeRemoveEventHandler(object sender, TreeListNode Node);
        /// <summary>
        /// Raised once per removed node, after the list has changed and the tree has been
        /// renumbered.
        /// </summary>
        public event NodeRemoveEventHandler NodeRemove;
        /// <summary>
        /// Called by every removing method of TreeNodeCollection, but only when the owner node has
        /// a view.
        /// </summary>
        public void OnNodeRemove(TreeListNode Node)
        {
            NodeRemove?.Invoke(this, Node);
        }
        /// <summary>
        /// 值改变事件触发的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="Node"></param>
        public delegate void NodeValueChangedEventHandler(object sender, TreeListNode Node);
        /// <summary>
        /// Raised only when OnNodeValueChanged is called. Setting TreeListNode.Value, an
        /// auto-property, does not raise it.
        /// </summary>
        public event NodeValueChangedEventHandler NodeValueChanged;
        public void OnNodeValueChanged(TreeListNode Node)
        {
            NodeValueChanged?.Invoke(this, Node);
        }
        /// <summary>
        /// 选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="Nodes"></param>
        public delegate void NodeSelectionChangedEventHandler(object sender, List<TreeListNode> Nodes);
        /// <summary>
        /// Carries SelectedNodes, the distinct level-1 ancestors of the selected rows, not the
        /// selected rows themselves.
        /// </summary>
        public event NodeSelectionChangedEventHandler NodeSelectionChanged;
        #endregion

        internal bool SuppressSelection = false;

        #region 列头语言内容
        /// <summary>
        /// Column headers take .String from these static messages both when created in Columns_Init
        /// and when relabeled in LanguageEx.
        /// </summary>
        private static Message m_MsgParameter = new Message("参数", "Parameter", "Параметр", "", "", "");
        private static Message m_MsgValue = new Message("值", "Value", "Значение", "", "", "");
        private static Message m_MsgUnit = new Message("单位", "Unit", "Итого", "", "", "");
        private static Message m_MsgAuxiliaryNum = new Message("节点编号");
        #endregion

        /// <summary>
        /// Creation order in Columns_Init fixes positions 0 to 3, which LanguageEx uses to choose
        /// each header's text.
        /// </summary>
        private OLVColumn m_Column_Item;
        private OLVColumn m_Column_Value;
        private OLVColumn m_Column_Unit;
        private OLVColumn m_Column_No;

        /// <summary>
        /// 定义列头内容
        /// </summary>
        private void Columns_Init()
        {
            // Clearing first means the method always leaves exactly four columns in a fixed order,
            // even if it runs on a view that already has columns.
            Columns.Clear();

            // Each AspectGetter casts the row model with as and reads a member at once, so every
            // row model must be a TreeListNode. ChildrenGetter keeps this true for child rows
            // because it returns TreeNodeCollection items.
            m_Column_Item = new OLVColumn(m_MsgParameter.String, m_MsgParameter.String)
            {
                AspectGetter = delegate (object x) { return (x as TreeListNode).Text; },
                Width = 245,
                Sortable = false
            };
            Columns.Add(m_Column_Item);

            // Shows ValueText, the formatted value, right-aligned. Sorting is turned off on all
            // four columns, so rows stay in Nodes order and line up with the dotted numbers.
            m_Column_Value = new OLVColumn(m_MsgValue.String, m_MsgValue.String)
            {
                AspectGetter = delegate (object x) { return (x as TreeListNode).ValueText; },
                Width = 60,
                Sortable = false,
                TextAlign = HorizontalAlignment.Right
            };
            Columns.Add(m_Column_Value);

            // The unit text is shown as stored. Constructors that do not set Unit leave it null.
            m_Column_Unit = new OLVColumn(m_MsgUnit.String, m_MsgUnit.String)
            {
                AspectGetter = delegate (object x) { return (x as TreeListNode).Unit; },
                Width = 40,
                Sortable = false
            };
            Columns.Add(m_Column_Unit);

            // Shows the dotted number written by AddNodeNo during each RebuildTree.
            m_Column_No = new OLVColumn(m_MsgAuxiliaryNum.String, m_MsgAuxiliaryNum.String)
            {
                AspectGetter = delegate (object x) { return (x as TreeListNode).No; },
                Width = 30,
                Sortable = false
            };
            Columns.Add(m_Column_No);

            // The icon is drawn in the first column from the node's ImageIndex, which indexes
            // whichever image list the ImageList property maps to the current View.
            m_Column_Item.ImageGetter = delegate (object node) { return (node as TreeListNode).ImageIndex; };
        }

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyTreeListView() : base()
        {
            // Double buffering is set before any rows exist, so every later repaint of the tree
            // uses it.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Caps the header height at 20 pixels.
            base.HeaderMaximumHeight = 20;

            // Created before the SelectionChanged handler is attached, because that handler clears
            // and refills this list on every change.
            SelectedNodes = new List<TreeListNode>();

            // A node can expand exactly when it has children. The children getter returns the live
            // Nodes collection, so edits appear once RefreshObject is called on the parent.
            CanExpandGetter = x => (x as TreeListNode).Nodes.Count > 0;
            ChildrenGetter = x => (x as TreeListNode).Nodes;

            // Columns come first so the aspect getters exist when NodesInit assigns Roots.
            // ThemeChage runs last, after the root exists.
            Columns_Init();
            NodesInit();
            ThemeChage();

            // The header click and the expand and collapse handlers work together: Expanded and
            // Collapsed keep isExpand current, and the first-column click reads it.
            ColumnClick += new ColumnClickEventHandler(TreeListView_ColumnClick);

            SelectionChanged += TreeListView_SelectionChanged;
            Expanded += new EventHandler<TreeBranchExpandedEventArgs>(Expand);
            Collapsed += new EventHandler<TreeBranchCollapsedEventArgs>(Collapse);
            ItemActivate += new EventHandler(TreeListView_ItemActivate);
            PreviewKeyDown += TreeListView_PreviewKeyDown;
        }
        #endregion

        /// <summary>
        /// 处理语言切换事件
        /// </summary>
        /// <param name="res"></param>
        public void LanguageEx(ResourceManager res)
        {
            // Header text is taken again from the static messages and matched by column position:
            // 0 is the parameter text, 1 the value, 2 the unit, 3 the number. Any column beyond
            // the fourth keeps its text.
            foreach (OLVColumn col in Columns)
            {
                switch (col.Index)
                {
                    case 0: { col.Text = m_MsgParameter.String; break; }
                    case 1: { col.Text = m_MsgValue.String; break; }
                    case 2: { col.Text = m_MsgUnit.String; break; }
                    case 3: { col.Text = m_MsgAuxiliaryNum.String; break; }
                }
            }
        }

        #region 主题
        /// <summary>
        /// 主题切换
        /// </summary>
        public void ThemeChage()
        {
            // Colors come from BaseTheme. Tree connector lines become light gray on Dark and black
            // on Light, and any other theme leaves the pen color as it was.
            BackColor = BaseTheme.FormBackHighLightColor;
            ForeColor = BaseTheme.FormForeColor;
            ImageListThemeChange();
            switch (BaseTheme.CurrTheme)
            {
                case BaseTheme.ThemeType.Dark:
                    {
                        TreeColumnRenderer.LinePen.Color = Color.LightGray;
                        break;
                    }
                case BaseTheme.ThemeType.Light:
                    {
                        TreeColumnRenderer.LinePen.Color = Color.Black;
                        break;
                    }
            }
        }

        /// <summary>
        /// 根据主题反转图标颜色
        /// </summary>
        private void ImageListThemeChange()
        {
            // Both lists are processed because the ImageList property hands out one or the other
            // depending on View.
            ImageThemeChange(LargeImageList);
            ImageThemeChange(SmallImageList);
        }

        /// <summary>
        /// Passes every image in the list to InvertColor with a byte range, Dark using 0 to 20 and
        /// Light 235 to 255, then stores the bitmap back at the same index. A null list or any
        /// other theme leaves the images unchanged. Each call works on the images as they are at
        /// that moment.
        /// </summary>
        private void ImageThemeChange(ImageList imageList)
        {
            if (imageList == null)
            {
                return;
            }
            int low;
            int high;
            switch (BaseTheme.CurrTheme)
            {
                case BaseTheme.ThemeType.Dark:
                    {
                        low = 0;
                        high = 20;
                        break;
                    }
                case BaseTheme.ThemeType.Light:
                    {
                        low = 235;
                        high = 255;
                        break;
                    }
                default: { return; }
            }
            for (int i = 0; i < imageList.Images.Count; i++)
            {
                // The cast requires every image in the list to be a Bitmap.
                Bitmap bmp = (Bitmap)imageList.Images[i];
                InvertColor(bmp, (byte)low, (byte)high);
                // Assigning back replaces the list's entry with the processed bitmap.
                imageList.Images[i] = bmp;
            }
        }
        #endregion

        /// <summary>
        /// 节点信息初始化
        /// </summary>
        private void NodesInit()
        {
            // RootNode is a label-only node that never becomes a row, because only its children
            // are given to Roots. Its OwnerView is set here because FindOwnerView on any
            // descendant ends at this node.
            RootNode = new TreeListNode("树Root", "树Root", OperationType.None) { OwnerView = this };
            RebuildTree();
        }
        /// <summary>
        /// 重新编号并设置根节点
        /// </summary>
        internal void RebuildTree()
        {
            // Renumbers every node from the root down, then assigns Roots again so added or
            // removed top-level nodes show up. Every change made through TreeNodeCollection calls
            // this, so one edit costs a walk over the whole tree.
            AddNodeNo(RootNode);
            Roots = RootNode.Nodes;
        }
        /// <summary>
        /// 添加节点编号
        /// </summary>
        /// <param name="Node"></param>
        private void AddNodeNo(TreeListNode Node)
        {
            // Each rebuild also sets OwnerView on every node, so TreeView and Parent work for
            // nodes that were attached without a view.
            Node.OwnerView = this;
            // Level counts visible depth. Parent hides RootNode, so both the root and its direct
            // children report 0. Top-level rows therefore get an empty number, and numbering
            // starts at their children.
            if (Node.Level > 0)
            {
                string No = "";
                GetNodeNo(Node, ref No);
                Node.No = No;
            }
            else
            {
                Node.No = "";
            }

            if (Node.Nodes.Count() > 0)
            {
                foreach (TreeListNode node in Node.Nodes)
                {
                    AddNodeNo(node);
                }
            }
        }

        /// <summary>
        /// Builds the number by putting the node's zero-based Index in front of what has been built
        /// so far, then recursing to the parent while Level is above 1. Example: a Level 2 node
        /// with Index 2 under a parent with Index 0 first gives "2", then "0.2". A Level 1 node
        /// with Index 3 gives just "3".
        /// </summary>
        private void GetNodeNo(TreeListNode Node, ref string No)
        {
            if (No != "")
            {
                No = $@"{Node.Index}.{No}";
            }
            else
            {
                No = $@"{Node.Index}";
            }
            if (Node.Level > 1)
            {
                GetNodeNo(Node.Parent, ref No);
            }
        }

        /// <summary>
        /// 选择对应的对象
        /// </summary>
        /// <param name="modelObject"></param>
        /// <param name="setFocus"></param>
        public override void SelectObject(object modelObject, bool setFocus)
        {
            // After the base selection, a focused selection also scrolls the row to the top and
            // raises SelectionChanged again, so SelectedNodes and NodeSelectionChanged are
            // refreshed. The IsSelected setter of TreeListNode uses this path.
            base.SelectObject(modelObject, setFocus);

            if (setFocus)
            {
                TopItem = this.ModelToItem(modelObject);
                OnSelectionChanged(new EventArgs());
            }
        }

        /// <summary>
        /// 双击ListView时切换父节点选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeListView_ItemActivate(object sender, EventArgs e)
        {
            // Activation toggles only the primary selected object. With nothing selected, nothing
            // happens.
            object selectNode = SelectedObject;
            if (selectNode == null) { return; }
            ToggleExpansion(selectNode);
        }

        /// <summary>
        /// 让TreeListView上的快捷键不出现响应音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeListView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Any key pressed together with Ctrl, Shift or Alt is marked as an input key, so the
            // control handles it itself.
            if (e.Control || e.Shift || e.Alt)
            {
                e.IsInputKey = true;
            }
        }

        #region 展开/折叠控制
        /// <summary>
        /// True when more rows are visible than the first top-level node plus its direct children.
        /// IsExpand exposes it, and the first-column header click reads it.
        /// </summary>
        private bool isExpand = false;  // 标志控制
        private void Collapse(object sender, TreeBranchCollapsedEventArgs e)
        {
            // Example: with one top-level node that has 3 children and is expanded, Items.Count is
            // 4, which is not above 3 + 1, so the result is false. Expanding one of those children
            // adds rows and makes it true. With a second top-level node, Items.Count is already 5,
            // so it is true. An empty tree gives false.
            if (RootNode.Nodes.Count > 0)
            {
                isExpand = Items.Count > RootNode.Nodes[0].Nodes.Count + 1;
            }
            else
            {
                isExpand = false;
            }
        }

        /// <summary>
        /// Uses the same rule as Collapse, so isExpand is current after either event.
        /// </summary>
        private void Expand(object sender, TreeBranchExpandedEventArgs e)
        {
            if (RootNode.Nodes.Count > 0)
            {
                isExpand = Items.Count > RootNode.Nodes[0].Nodes.Count + 1;
            }
            else
            {
                isExpand = false;
            }
        }

        /// <summary>
        /// 当点击列头上的内容如“参数”列头时，自动打开TreeListView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Only the first column's header acts. When the tree counts as expanded, it collapses
            // everything and then expands each top-level node again, leaving only their direct
            // children visible. Otherwise it expands every branch.
            if (e.Column == 0)
            {
                if (IsExpand)
                {
                    CollapseAll();
                    if (RootNode.Nodes.Count > 0)
                    {
                        foreach (TreeListNode node in RootNode.Nodes)
                        {
                            // This one-argument call is the base TreeListView.Expand on the model,
                            // not the private two-argument event handler.
                            Expand(node);
                        }
                    }
                }
                else
                {
                    ExpandAll();
                }
            }
        }
        #endregion

        #region SelectedNodes记录
        /// <summary>
        /// 选中的父节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeListView_SelectionChanged(object sender, EventArgs e)
        {
            if (SuppressSelection)
            {
                SuppressSelection = false;
            }
            // The list is rebuilt from scratch on every change, so it matches the current
            // SelectedObjects.
            SelectedNodes.Clear();
            if (SelectedObjects.Count > 0)
            {
                foreach (object obj in SelectedObjects)
                {
                    // Each selected row is mapped to its level-1 ancestor. Duplicates are dropped,
                    // so several rows selected in one branch give a single entry.
                    FindSelectedNode(obj as TreeListNode);
                }
            }
            NodeSelectionChanged?.Invoke(this, SelectedNodes);
        }

        /// <summary>
        /// Climbs ParentNode links until Level is 1. Example: a selected Level 3 node adds its
        /// Level 1 grandparent. Top-level rows at Level 0 add nothing, so selecting only top-level
        /// rows reports an empty list. A Level 1 node already in the list falls into the second
        /// branch and stops at its Level 0 parent, adding nothing.
        /// </summary>
        private void FindSelectedNode(TreeListNode node)
        {
            if (node.Level == 1 && !SelectedNodes.Contains(node))
            {
                SelectedNodes.Add(node);
            }
            else if (node.Level > 0)
            {
                FindSelectedNode(node.ParentNode);
            }
        }
        #endregion

        #region AutoCheck
        /// <summary>
        /// 记录PLC数据名称，log时使用
        /// </summary>
        [Description("记录Log时的名称")]
        [Category("PLC")]
        [Browsable(true)]
        public string LogName
        {
            get
            {
                // A null or empty stored name falls back to the control's Name on first read and
                // is then cached, so later renames of the control are not picked up. Setting null
                // is ignored. Setting an empty string makes the next read fall back again.
                if (string.IsNullOrEmpty(m_strLogName))
                {
                    m_strLogName = Name.Clone().ToString();
                }
                return m_strLogName;
            }
            set
            {
                if (value != null)
                {
                    if(m_strLogName != value)
                    {
                        m_strLogName = value;
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置响应的程序号
        /// </summary>
        [Description("程序编号")]
        [Browsable(true)]
        [Category("PLC")]
        public int ProgramNum { get => m_ProgramNum; set => m_ProgramNum = value; }
        /// <summary>
        /// 获取或设置响应的单元号
        /// </summary>
        [Browsable(true), Description("单元编号"), Category("PLC")]
        public int UnitNum { get => m_UnitNum; set => m_UnitNum = value; }
        /// <summary>
        /// 获取或设置响应的点门号
        /// </summary>
        [Browsable(true), Description("门编号"), Category("PLC")]
        public int DoorNum { get => m_DoorNum; set => m_DoorNum = value; }
        /// <summary>
        /// 获取或设置是否为手动操作
        /// </summary>
        [Browsable(true), Description("手动状态下运行"), Category("PLC")]
        public bool Man { get => m_Man; set => m_Man = value; }
        /// <summary>
        /// 获取或设置是否关安全门
        /// </summary>
        [Browsable(true), Description("安全门关闭状态下运行"), Category("PLC")]
        public bool Door { get => m_Door; set => m_Door = value; }
        /// <summary>
        /// 获取或设置是否回零完成
        /// </summary>
        [Browsable(true), Description("回零完成运行"), Category("PLC")]
        public bool Home { get => m_Home; set => m_Home = value; }
        /// <summary>
        /// 获取或设置用户类型
        /// </summary>
        [Browsable(true), Description("操作用户"), Category("PLC")]
        public UserClass UserClass { get => m_UserClass; set => m_UserClass = value; }
        /// <summary>
        /// 获取或设置外部控制状态
        /// </summary>
        [Browsable(true), Description("外部控制"), Category("PLC")]
        public bool EEnabled { get => m_EEnabled; set => m_EEnabled = value; }

        /// <summary>
        /// Default settings: no status flag is required and external control is on. The required
        /// user class is Maintainer, so with defaults Enabled depends only on the user-level term.
        /// </summary>
        private string m_strLogName = "";
        private int m_ProgramNum = 0;
        private int m_UnitNum = 0;
        private int m_DoorNum = 0;
        private bool m_Man = false;
        private bool m_Door = false;
        private bool m_Home = false;
        private bool m_EEnabled = true;
        UserClass m_UserClass = UserClass.Maintainer;
        /// <summary>
        /// 自动检测设备状态
        /// </summary>
        public virtual void Check()
        {
            // Each status flag switches its term on: with the flag false, the term is true
            // whatever the array holds. The first two arrays are indexed by program and unit, the
            // third by program and door. The last term needs (int)User to be at least
            // (int)m_UserClass. Example: with Home set and the array entry at [ProgramNum,
            // UnitNum] false, the control is disabled even if every other term passes.
            this.Enabled = (回零完成[m_ProgramNum, m_UnitNum] || !m_Home) &&
                (Manual[m_ProgramNum, m_UnitNum] || !m_Man) &&
                (DoorClose[m_ProgramNum, m_DoorNum] || !m_Door) &&
                m_EEnabled &&
                !((int)User < (int)m_UserClass);
        }
        #endregion

        #region 存储结构
        /// <summary>
        /// A serializable node. Its data properties travel through Clone, while the view and parent
        /// links are NonSerialized and are set again by TreeNodeCollection when the node is added.
        /// Navigation treats the view's RootNode as invisible. Every view action first checks that
        /// the view exists and its handle is created, and otherwise does nothing or returns false.
        /// </summary>
        [Serializable]
        public class TreeListNode
        {
            #region 私有变量
            #region 对象指针
            /// <summary>
            /// 针对于树形结构，所在的TreeView
            /// </summary>
            [NonSerialized]
            internal MyTreeListView OwnerView;
            /// <summary>
            /// 父节点
            /// </summary>
            [NonSerialized]
            internal TreeListNode ParentNode;
            /// <summary>
            /// 针对于树形结构，所在的TreeView
            /// </summary>
            [Browsable(false)]
            public MyTreeListView TreeView
            {
                get
                {
                    // The owner is found by walking to the outermost ancestor and is then cached.
                    // A node with no view stays null and is searched again on each access.
                    if (OwnerView == null)
                    {
                        OwnerView = FindOwnerView();
                    }
                    return OwnerView;
                }
            }
            /// <summary>
            /// 获取TreeView对象
            /// </summary>
            /// <returns></returns>
            internal MyTreeListView FindOwnerView()
            {
                // Follows ParentNode through the invisible root as well, so the result is the view
                // stored on the outermost node. It is non-null only if that node was given a view.
                TreeListNode node = this;
                while (node.ParentNode != null)
                {
                    node = node.ParentNode;
                }
                return node.OwnerView;
            }
            /// <summary>
            /// 获取节点索引
            /// </summary>
            [Browsable(false)]
            public int Index
            {
                get
                {
                    // Top-level rows have a null Parent, so they all report Index 0 whatever their
                    // position. Other nodes use IndexOf, a linear search through the sibling list.
                    if (Parent == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return Parent.Nodes.IndexOf(this);
                    }
                }
            }
            /// <summary>
            /// 获取树级数
            /// </summary>
            [Browsable(false)]
            public int Level
            {
                get
                {
                    // Recursive: each ancestor below the invisible root adds one. The root's
                    // direct children are Level 0, their children are Level 1, and so on.
                    if (Parent != null)
                    {
                        return Parent.Level + 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            /// <summary>
            /// 获取下一节点
            /// </summary>
            [Browsable(false)]
            public TreeListNode NextNode
            {
                get
                {
                    // Like PrevNode, a top-level item (null Parent) has no next node.
                    if (Parent != null && Index + 1 < Parent.Nodes.Count)
                    {
                        return Parent.Nodes[Index + 1];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// 获取上一级节点
            /// </summary>
            [Browsable(false)]
            public TreeListNode PrevNode
            {
                get
                {
                    // For a top-level row Index is 0, so this returns null before Parent, which is
                    // null there, is used.
                    if (Index - 1 >= 0)
                    {
                        return Parent.Nodes[Index - 1];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// 获取父节点
            /// </summary>
            [Browsable(false)]
            public TreeListNode Parent
            {
                // Hides the view's RootNode, so top-level rows report no parent. When no view is
                // known, ParentNode is returned as it is, root included.
                get { return (TreeView != null && ParentNode == TreeView.RootNode ? null : ParentNode); }
            }
            #endregion

            #region 动作
            /// <summary>
            /// 展开当前节点下的所有节点
            /// </summary>
            public void Expand()
            {
                // Expands only when not already expanded. For a leaf, the private Expand reveals
                // the node by expanding its ancestors instead.
                if (TreeView == null || !TreeView.IsHandleCreated)
                {
                    return;
                }
                if (!IsExpanded)
                {
                    Expand(this);
                }
            }
            /// <summary>
            /// 展开当前节点以及其下的所有节点
            /// </summary>
            public void ExpandAll()
            {
                // Expands this node and then each direct child; deeper descendants keep their
                // state. Any child without children makes the private Expand open this node's own
                // ancestor chain instead.
                if (TreeView == null || !TreeView.IsHandleCreated)
                {
                    return;
                }
                if (!IsExpanded)
                {
                    Expand(this);
                }
                foreach (TreeListNode node in Nodes)
                {
                    Expand(node);
                }
            }
            /// <summary>
            /// 折叠当前节点
            /// </summary>
            public void Collapse()
            {
                if (TreeView == null || !TreeView.IsHandleCreated)
                {
                    return;
                }
                if (IsExpanded)
                {
                    // Calls the base TreeListView.Collapse with this node as the model.
                    TreeView.Collapse(this);
                }
            }
            /// <summary>
            /// 获取展开状态
            /// </summary>
            [Browsable(false)]
            public bool IsExpanded
            {
                get
                {
                    if (TreeView == null || !TreeView.IsHandleCreated)
                    {
                        return false;
                    }
                    // Answered by the view from its own expansion state for this model.
                    return TreeView.IsExpanded(this);
                }
            }
            /// <summary>
            /// 是否可以展开
            /// </summary>
            [Browsable(false)]
            public bool CanExpand
            {
                get
                {
                    if (TreeView == null || !TreeView.IsHandleCreated)
                    {
                        return false;
                    }
                    // Answered by the view through CanExpandGetter, which is true when Nodes has
                    // at least one child.
                    return TreeView.CanExpand(this);
                }
            }
            /// <summary>
            /// 展开对应的节点
            /// </summary>
            /// <param name="node"></param>
            private void Expand(TreeListNode node)
            {
                // If node has children, the view expands it directly. Otherwise GetThisParentNodes
                // lists this node, not the argument, together with its ancestors from the
                // top-level row down. Each expandable entry is then expanded from the outermost
                // inward, which opens the path to this node's row.
                if (TreeView == null || !TreeView.IsHandleCreated)
                {
                    return;
                }
                if (node.CanExpand)
                {
                    TreeView.Expand(node);
                }
                else
                {
                    List<TreeListNode> nodes = new List<TreeListNode>();
                    GetThisParentNodes(this, nodes);
                    foreach (TreeListNode item in nodes)
                    {
                        if (item.CanExpand)
                        {
                            TreeView.Expand(item);
                        }
                    }
                }
            }
            /// <summary>
            /// Inserts at position 0 while climbing, so the list ends up ordered outermost first.
            /// Example: for a Level 2 node N with parent P and top-level G, the list becomes [G, P,
            /// N]. Recursion stops at a Level 0 node.
            /// </summary>
            private void GetThisParentNodes(TreeListNode node, List<TreeListNode> parentNodes)
            {
                if (parentNodes == null)
                {
                    parentNodes = new List<TreeListNode>();
                }
                parentNodes.Insert(0, node);
                if (node.Level > 0)
                {
                    GetThisParentNodes(node.Parent, parentNodes);
                }
            }
            #endregion

            #region 选中状态控制
            /// <summary>
            /// 获取或设置选择状态
            /// </summary>
            [Browsable(false)]
            public bool IsSelected
            {
                get
                {
                    if (TreeView == null || !TreeView.IsHandleCreated)
                    {
                        return false;
                    }
                    // Reading or setting selection needs a created handle. Without one, the getter
                    // reports false and the setter does nothing.
                    return TreeView.SelectedObjects.Contains(this);
                }
                set
                {
                    if (TreeView == null || !TreeView.IsHandleCreated)
                    {
                        return;
                    }
                    if (value)
                    {
                        if (!TreeView.SelectedObjects.Contains(this))
                        {
                            // Selecting goes through the overridden SelectObject with focus, which
                            // also scrolls the row to the top and refreshes SelectedNodes.
                            TreeView.SelectObject(this, true);
                        }
                    }
                    else
                    {
                        if (TreeView.SelectedObjects.Contains(this))
                        {
                            // Deselecting clears the Selected flag on this node's row only; other
                            // selected rows stay selected.
                            TreeView.ModelToItem(this).Selected = false;
                        }
                    }
                }
            }
            #endregion
            #endregion

            #region 参数定义
            /// <summary>
            /// Stays -1 until set. The first column's ImageGetter returns it unchanged.
            /// </summary>
            private int imageIndex = -1;
            /// <summary>
            /// 获取或设置图标文件Index
            /// </summary>
            public int ImageIndex
            {
                get { return imageIndex; }
                set { imageIndex = value; }
            }
            /// <summary>
            /// 获取或设置节点操作性质
            /// OperationType.None：
            /// OperationType.CanImport： 可以设置“……”按钮，用于Import
            /// OperationType.Dots：可以设置“……”按钮，用于设置下一级菜单
            /// OperationType.Text：在内容点击节点后会有光标闪烁，可以用于输入框
            /// </summary>
            public OperationType OperType { get; set; }
            /// <summary>
            /// 获取或设置小数位数
            /// </summary>
            public int DecimalPlaces { get; set; }
            /// <summary>
            /// 附加属性，可以用在Expand()相关动作上
            /// </summary>
            [NonSerialized]
            [TypeConverter(typeof(StringConverter))]
            [Localizable(false)]
            [Bindable(true)]
            [Browsable(false)]
            [DefaultValue(null)]
            public object Tag;
            /// <summary>
            /// 获取或设置辅助识别数字（主要用于SequenceControl内部）
            /// </summary>
            [NonSerialized]
            public int AuxiliaryNum = 0;
            /// <summary>
            /// 获取或设置数值最大界限
            /// </summary>
            public double Maximum { get; set; }
            /// <summary>
            /// 获取或设置数值最小界限
            /// </summary>
            public double Minimum { get; set; }
            /// <summary>
            /// 获取或设置类型为Enum时的分类名称
            /// </summary>
            public string[] Enumterm { get; set; }
            /// <summary>
            /// 获取或设置Item名称
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 获取或设置Item文本的内容
            /// </summary>
            public string Text { get; set; }
            /// <summary>
            /// 获取或设置Item对应的实际上设定的值
            /// </summary>
            public object Value { get; set; }
            /// <summary>
            /// 以字符串类型返回节点值
            /// </summary>
            public string ValueText
            {
                get
                {
                    // Formatting depends on the runtime type of Value. Floating-point values print
                    // with DecimalPlaces fixed decimals. Integer types are first divided by 10 to
                    // the power DecimalPlaces, so the stored integer is a scaled value. A non-null
                    // Enumterm stops every numeric or bool branch from returning, sending the
                    // value to the second chain below.
                    if (Value == null)
                    {
                        return "";
                    }
                    else if (Value is double curValue1)
                    {
                        if (Enumterm == null)
                        {
                            // Example: 12.3456 with DecimalPlaces 2 gives "12.35". Double and
                            // float are not scaled. ToString without a culture uses the current
                            // culture's decimal separator.
                            return curValue1.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is float curValue2)
                    {
                        if (Enumterm == null)
                        {
                            return curValue2.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is long curValue3)
                    {
                        if (Enumterm == null)
                        {
                            // Example: 1234 with DecimalPlaces 2 becomes 12.34 and prints "12.34".
                            // With DecimalPlaces 0 it prints "1234".
                            double curValue = curValue3 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is ulong curValue4)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue4 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is int curValue5)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue5 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is uint curValue6)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue6 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is short curValue7)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue7 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is ushort curValue8)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue8 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is sbyte curValue9)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue9 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is byte curValue10)
                    {
                        if (Enumterm == null)
                        {
                            double curValue = curValue10 / Math.Pow(10, this.DecimalPlaces);
                            return curValue.ToString($@"F{this.DecimalPlaces}");
                        }
                    }
                    else if (Value is bool curValue11)
                    {
                        if (Enumterm == null)
                        {
                            // bool prints through bool.ToString, giving True or False.
                            return curValue11.ToString();
                        }
                    }

                    // Reached when the first chain did not return: a numeric or bool Value with
                    // Enumterm set, or a non-numeric type. Only int values are mapped through
                    // Enumterm, using the value directly as the array index. Example: 1 with a
                    // two-item Enumterm returns the second item.
                    if (Value is int curValue12)
                    {
                        if (Enumterm != null && Enumterm.Length > 0)
                        {
                            return Enumterm[curValue12];
                        }
                    }
                    else if (Value is string curValue13)
                    {
                        // Strings are shown unchanged.
                        return curValue13;
                    }
                    else if (Value is bool[,])
                    {
                        // Two-dimensional arrays show a fixed label instead of their contents.
                        return "Array";
                    }
                    else if (Value is PointF[,])
                    {
                        return "Point";
                    }
                    // Anything else gives an empty string, for example a boxed enum, a double with
                    // Enumterm set, or an int with an empty Enumterm.
                    return "";
                }
            }
            /// <summary>
            /// 获取或设置值类型
            /// </summary>
            public Type ValueType { get; set; }
            /// <summary>
            /// 获取或设置单位名称
            /// </summary>
            public string Unit { get; set; }
            /// <summary>
            /// 获取或设置节点编号
            /// </summary>
            public string No { get; set; }
            /// <summary>
            /// 获取或设置子节点集合
            /// </summary>
            public TreeNodeCollection Nodes { get; set; }
            /// <summary>
            /// 获取或设置节点操作功能启用状态
            /// </summary>
            public bool Enabled { get; set; }
            #endregion

            #region Clone实现区
            /// <summary>
            /// 格式化节点，将SaveNode赋值到TreeNode上
            /// </summary>
            /// <param name="sNode"></param>
            public void FormSaveNode(SaveNode sNode)
            {
                // Copies only Name, Text, Value and Enabled. ValueType, DecimalPlaces, Unit, the
                // limits and Enumterm keep their current values.
                this.Name = sNode.Name;
                this.Text = sNode.Text;
                this.Value = sNode.Value;
                this.Enabled = sNode.Enabled;

                // Existing children are removed first. On a node attached to a view, this
                // renumbers the tree and raises NodeRemove for each child.
                this.Nodes.Clear();
                if (sNode.Nodes.Count > 0)
                {
                    foreach (SaveNode node in sNode.Nodes)
                    {
                        // Add stores a clone, so the new child is reached by index at the end of
                        // Nodes and filled recursively once attached. When attached to a view,
                        // each Add also runs a full RebuildTree.
                        this.Nodes.Add(new TreeListNode());
                        this.Nodes[this.Nodes.Count - 1].FormSaveNode(node);
                    }
                }
            }
            /// <summary>
            /// 获取Item的所有信息
            /// </summary>
            /// <returns></returns>
            public SaveNode ToSaveNode()
            {
                // Captures the same four fields that FormSaveNode reads, plus all children
                // recursively, so FormSaveNode(ToSaveNode()) restores those fields on a tree of
                // the same shape. Other node properties are not saved.
                SaveNode sNode = new SaveNode(Name, Text, Value, Enabled);
                if (Nodes.Count > 0)
                {
                    foreach (TreeListNode node in Nodes)
                    {
                        sNode.Nodes.Add(node.ToSaveNode());
                    }
                }
                return sNode;
            }
            /// <summary>
            /// 克隆（注意：只克隆属性信息，不克隆对象指针）
            /// </summary>
            /// <returns></returns>
            public object Clone()
            {
                // 先将对象序列化为字节流，然后再反序列化为对象
                return BinarySerializer.Deserialize<TreeListNode>(BinarySerializer.Serialize(this));
            }
            #endregion

            #region 构造函数
            /// <summary>
            /// 数值
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            /// <param name="DecimalPlaces"></param>
            /// <param name="Maximum"></param>
            /// <param name="Minimum"></param>
            /// <param name="Unit"></param>
            public TreeListNode(string Name, string Text, object Value, int DecimalPlaces, double Maximum, double Minimum, string Unit)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                // ValueType is read from Value, so Value must not be null; a null argument throws
                // NullReferenceException.
                this.ValueType = Value.GetType();
                this.DecimalPlaces = DecimalPlaces;
                this.Maximum = Maximum;
                this.Minimum = Minimum;
                this.Unit = Unit;
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 数值
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            /// <param name="DecimalPlaces"></param>
            /// <param name="Unit"></param>
            public TreeListNode(string Name, string Text, object Value, int DecimalPlaces, string Unit)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                this.ValueType = Value.GetType();
                this.DecimalPlaces = DecimalPlaces;
                // Without limits, both bounds stay 0.
                this.Maximum = 0;
                this.Minimum = 0;
                this.Unit = Unit;
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 枚举
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            /// <param name="ValueType"></param>
            /// <param name="Enumterm"></param>
            public TreeListNode(string Name, string Text, object Value, Type ValueType, string[] Enumterm)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                // ValueType is passed in and GetType is not called, so Value may be null here.
                // With Enumterm stored, ValueText maps an int Value through it.
                this.ValueType = ValueType;
                this.Enumterm = Enumterm;
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 布尔
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            public TreeListNode(string Name, string Text, bool Value)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                // Boolean nodes leave DecimalPlaces at 0 and Unit null.
                this.ValueType = Value.GetType();
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            ///布尔数组
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="bools"></param>
            public TreeListNode(string Name, string Text, bool[,] bools)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = bools;
                // The array's runtime type becomes ValueType. ValueText shows such nodes as a
                // fixed label.
                this.ValueType = bools.GetType();
                this.DecimalPlaces = 0;
                this.Unit = "";
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 坐标数组
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="points"></param>
            public TreeListNode(string Name, string Text, PointF[,] points)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = points;
                this.ValueType = points.GetType();
                this.DecimalPlaces = 0;
                this.Unit = "";
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 没有内容，只有标签
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="OperType"></param>
            public TreeListNode(string Name, string Text, OperationType OperType = OperationType.None)
            {
                // Label-only node: Value and ValueType are null, so the value column is empty.
                // OperType defaults to None. RootNode is built with this constructor.
                this.Name = Name;
                this.Text = Text;
                this.Value = null;
                this.ValueType = null;
                this.DecimalPlaces = 0;
                this.Unit = "";
                No = "";
                this.OperType = OperType;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 字符串
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            public TreeListNode(string Name, string Text, string Value)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                // String nodes default to OperationType.Text. Value must not be null because
                // GetType is called on it.
                this.ValueType = Value.GetType();
                No = "";
                OperType = OperationType.Text;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 没有固定值 Value
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            public TreeListNode(string Name, string Text, object Value)
            {
                // Arguments typed as string or bool go to their own overloads; other values arrive
                // here. A null Value throws at GetType.
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                this.ValueType = Value.GetType();
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            /// <summary>
            /// 空节点
            /// </summary>
            public TreeListNode()
            {
                // FormSaveNode uses this constructor to create each child before copying saved
                // data into it.
                this.Name = "";
                this.Text = "";
                this.Value = null;
                this.ValueType = null;
                this.DecimalPlaces = 0;
                this.Unit = "";
                No = "";
                OperType = OperationType.None;
                Nodes = new TreeNodeCollection(this);
                Enabled = true;
            }
            #endregion
        }
        /// <summary>
        /// 设计外观操作类型
        /// </summary>
        public enum OperationType
        {
            /// <summary>
            /// 没有操作
            /// </summary>
            None = 0,
            /// <summary>
            /// 可导入文件
            /// </summary>
            CanImport = 1,
            /// <summary>
            /// 有可弹出菜单
            /// </summary>
            Dots = 2,
            /// <summary>
            /// 可进入编辑状态
            /// </summary>
            Text = 3
        }
        /// <summary>
        /// 子对象
        /// </summary>
        [Serializable]
        public class TreeNodeCollection : List<TreeListNode>
        {
            /// <summary>
            /// The node whose children this list holds. Changes renumber and notify through
            /// owner.OwnerView only when both are set. These methods hide List members with new
            /// rather than override them, so calls made through a List&lt;TreeListNode&gt; or IList
            /// reference reach the base list and skip cloning, linking and events.
            /// </summary>
            private readonly TreeListNode owner;
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="owner"></param>
            internal TreeNodeCollection(TreeListNode owner)
            {
                this.owner = owner;
            }
            /// <summary>
            /// 修改内部关系
            /// </summary>
            /// <param name="parent"></param>
            /// <param name="item"></param>
            private void ChangeNodeSystem(TreeListNode parent, TreeListNode item)
            {
                // Sets the parent link and copies the parent's view onto item and, recursively,
                // onto its whole subtree, so Parent, Level and TreeView work on the stored copy. A
                // null parent clears the view.
                item.ParentNode = parent;
                item.OwnerView = parent == null ? null : parent.OwnerView;
                if (item.Nodes.Count > 0)
                {
                    foreach (TreeListNode node in item.Nodes)
                    {
                        ChangeNodeSystem(item, node);
                    }
                }
            }
            /// <summary>
            /// 清空对象内容
            /// </summary>
            public new void Clear()
            {
                if (Count > 0)
                {
                    // The nodes are copied out before base.Clear empties the list, so NodeRemove
                    // can be raised for each after renumbering. An empty list does nothing, not
                    // even a rebuild.
                    List<TreeListNode> nodes = new List<TreeListNode>();
                    for (int i = 0; i < Count; i++)
                    {
                        nodes.Add(this[i]);
                    }
                    base.Clear();
                    // Without an owner or a view, the list still changes, but nothing is
                    // renumbered, refreshed or raised.
                    if (owner != null && owner.OwnerView != null)
                    {
                        owner.OwnerView.RebuildTree();
                        owner.OwnerView.RefreshObject(owner);
                        for (int i = 0; i < nodes.Count; i++)
                        {
                            owner.OwnerView.OnNodeRemove(nodes[i]);
                        }
                    }
                }
            }
            /// <summary>
            /// 添加对象
            /// </summary>
            /// <param name="item"></param>
            public new void Add(TreeListNode item)
            {
                // The collection stores the copy made by Clone, not item itself. ChangeNodeSystem
                // then links that copy and its subtree. Later edits to the caller's item do not
                // reach the tree; the stored node is available from Nodes or from the NodeAdd
                // argument.
                TreeListNode node = (TreeListNode)item.Clone();
                ChangeNodeSystem(owner, node);
                base.Add(node);
                if (owner != null && owner.OwnerView != null)
                {
                    // Renumbering and resetting Roots come first, then the owner's row is
                    // refreshed, and only then is NodeAdd raised, so handlers see the final
                    // numbers.
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    owner.OwnerView.OnNodeAdd(node);
                }
            }
            /// <summary>
            /// 加入集合对象（可以是对象数组）
            /// </summary>
            /// <param name="collection"></param>
            public new void AddRange(IEnumerable<TreeListNode> collection)
            {
                // Count and ElementAt each enumerate the source, so a lazy sequence is walked
                // several times. All items are cloned and linked before the single base insert.
                int num = collection.Count();
                TreeListNode[] nodes = new TreeListNode[num];
                for (int i = 0; i < num; i++)
                {
                    nodes[i] = (TreeListNode)collection.ElementAt(i).Clone();
                    ChangeNodeSystem(owner, nodes[i]);
                }
                base.AddRange(nodes);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    // NodeAdd fires once per clone, in source order, after one rebuild for the
                    // whole batch.
                    for (int i = 0; i < num; i++)
                    {
                        owner.OwnerView.OnNodeAdd(nodes[i]);
                    }
                }
            }
            /// <summary>
            /// 加入对象，添加到指定的位置
            /// </summary>
            /// <param name="index"></param>
            /// <param name="item"></param>
            public new void Insert(int index, TreeListNode item)
            {
                TreeListNode node = (TreeListNode)item.Clone();
                ChangeNodeSystem(owner, node);
                // Later siblings shift up by one, and the rebuild renumbers them. NodeAdd fires
                // for the new clone only.
                base.Insert(index, node);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    owner.OwnerView.OnNodeAdd(node);
                }
            }
            /// <summary>
            /// 添加集合对象，添加到指定的位置
            /// </summary>
            /// <param name="index"></param>
            /// <param name="collection"></param>
            public new void InsertRange(int index, IEnumerable<TreeListNode> collection)
            {
                int num = collection.Count();
                TreeListNode[] nodes = new TreeListNode[num];
                for (int i = 0; i < num; i++)
                {
                    nodes[i] = (TreeListNode)collection.ElementAt(i).Clone();
                    ChangeNodeSystem(owner, nodes[i]);
                }
                // Clones are inserted as one block at index, keeping source order, before a single
                // rebuild.
                base.InsertRange(index, nodes);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    for (int i = 0; i < num; i++)
                    {
                        owner.OwnerView.OnNodeAdd(nodes[i]);
                    }
                }
            }
            /// <summary>
            /// 移除某一对象
            /// </summary>
            /// <param name="item"></param>
            /// <returns></returns>
            public new bool Remove(TreeListNode item)
            {
                // The removal result is returned, but the rebuild, refresh and NodeRemove still
                // run when item was not in the list.
                bool result = base.Remove(item);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    owner.OwnerView.OnNodeRemove(item);
                }
                return result;
            }
            /// <summary>
            /// 根据要求移除Item
            /// </summary>
            /// <param name="match"></param>
            /// <returns></returns>
            public new int RemoveAll(Predicate<TreeListNode> match)
            {
                // Matches are collected first because base.RemoveAll returns only a count. As a
                // result, match is called twice for each item, and a predicate with side effects
                // runs them twice.
                List<TreeListNode> nodes = new List<TreeListNode>();
                foreach (TreeListNode item in this)
                {
                    if (match(item))
                    {
                        nodes.Add(item);
                    }
                }
                int result = base.RemoveAll(match);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        owner.OwnerView.OnNodeRemove(nodes[i]);
                    }
                }
                return result;
            }
            /// <summary>
            /// 移除指定位置的对象
            /// </summary>
            /// <param name="index"></param>
            public new void RemoveAt(int index)
            {
                // The node is read before removal so it can be passed to NodeRemove. An invalid
                // index throws from the indexer before anything changes.
                TreeListNode node = this[index];
                base.RemoveAt(index);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    owner.OwnerView.OnNodeRemove(node);
                }
            }
            /// <summary>
            /// 移除指定范围的对象
            /// </summary>
            /// <param name="index"></param>
            /// <param name="count"></param>
            public new void RemoveRange(int index, int count)
            {
                List<TreeListNode> nodes = new List<TreeListNode>();
                // Reads positions index to index + count - 1 before removing. An out-of-range span
                // throws from the indexer before the list is touched.
                for (int i = index; i < index + count; i++)
                {
                    nodes.Add(this[i]);
                }
                base.RemoveRange(index, count);
                if (owner != null && owner.OwnerView != null)
                {
                    owner.OwnerView.RebuildTree();
                    owner.OwnerView.RefreshObject(owner);
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        owner.OwnerView.OnNodeRemove(nodes[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 用于存储用的树节点
        /// </summary>
        [Serializable]
        public class SaveNode
        {
            /// <summary>
            /// TreeNode
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            public SaveNode(string Name, string Text, object Value, bool Enabled)
            {
                // A plain data snapshot with only Name, Text, Value, Enabled and child SaveNodes,
                // and no view or parent links. ToSaveNode produces it and FormSaveNode reads it
                // back.
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                this.Enabled = Enabled;
                Nodes = new List<SaveNode>();
            }
            /// <summary>
            /// TreeNode
            /// </summary>
            /// <param name="Name"></param>
            /// <param name="Text"></param>
            /// <param name="Value"></param>
            /// <param name="Nodes"></param>
            public SaveNode(string Name, string Text, object Value, List<SaveNode> Nodes, bool Enabled)
            {
                this.Name = Name;
                this.Text = Text;
                this.Value = Value;
                this.Enabled = Enabled;
                // The given list is copied into a new list, but the child SaveNode objects are
                // shared with the caller. A null or empty list leaves Nodes empty.
                this.Nodes = new List<SaveNode>();
                if (Nodes != null && Nodes.Count > 0)
                {
                    this.Nodes.AddRange(Nodes.ToArray());
                }
            }
            /// <summary>
            /// 获取或设置Item名称
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 获取或设置Item文本的内容
            /// </summary>
            public string Text { get; set; }
            /// <summary>
            /// 获取或设置Item对应的实际上设定的值
            /// </summary>
            public object Value { get; set; }
            /// <summary>
            /// 获取或设置子节点集合
            /// </summary>
            public List<SaveNode> Nodes { get; set; }
            /// <summary>
            /// 获取或设置节点操作功能启用状态
            /// </summary>
            public bool Enabled { get; set; }
        }
        #endregion
    }
}
