// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.XtraTreeList（TreeList）、.Nodes、.Columns。
// TreeList 把所绑 DataTable 的行按键/父键字段（默认 "ID"/"ParentID"，不分大小写）排成树，
// 用与网格共用的单元格表（XtraGrid.CellTable.cs）缩进显示；父键找不到对应键的行是根。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Arranges the rows of a bound DataTable into nodes by key and parent key, then hands the
    /// expanded nodes, in order, to the shared cell table for display.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        /// <summary>
        /// These field names are fixed in this stub, unlike DevExpress, where KeyFieldName and
        /// ParentFieldName are settable properties that only default to these values.
        /// </summary>
        const string KeyFieldName = "ID", ParentFieldName = "ParentID";
        internal readonly CellTable Cells = new CellTable();
        readonly Dictionary<DataRow, TreeListNode> nodeOf = new Dictionary<DataRow, TreeListNode>();
        readonly List<TreeListNode> shown = new List<TreeListNode>();
        DataTable table;
        DataView data;
        object dataSource;
        bool initializing, columnsDirty = true;
        BorderStyles borderStyle;

        public TreeList()
        {
            Appearance = new TreeListAppearanceCollection(Relayout);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsView = new TreeListOptionsView(Relayout);
            RepositoryItems = new RepositoryItemCollection();
            Cells.Dock = DockStyle.Fill;
            Cells.AllowDrop = true;
            Cells.Sender = this;
            Cells.Post = (r, c, v) => SetValue(shown[r], c.Field, v);
            Cells.Toggle = r =>
            {
                shown[r].Expanded = !shown[r].Expanded;
                Relayout();
            };
            Cells.DoubleClicked = e => OnDoubleClick(e);
            Cells.DragData = r => OptionsBehavior.DragNodes ? shown[r] : null;
            Cells.CanDrop = CanDrop;
            // A drop here only raises DragDrop and moves no node, unlike DevExpress, where
            // DragNodes lets a dropped node be moved under its new parent.
            Cells.Dropped = e => OnDragDrop(e);
            Controls.Add(Cells);
        }

        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Cells.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (data != null)
                {
                    data.ListChanged -= DataChanged;
                }
                // Only a DataTable is bound in this stub; any other source, such as a list or a
                // BindingSource, leaves the tree empty, unlike DevExpress, which binds those as
                // well.
                table = value as DataTable;
                data = table == null ? null : new DataView(table);
                if (data != null)
                {
                    data.ListChanged += DataChanged;
                }
                Relayout();
            }
        }

        public TreeListNode FocusedNode
        {
            get
            {
                int f = Cells.FocusIndex;
                return f >= 0 && f < shown.Count ? shown[f] : null;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                bool changed = false;
                for (TreeListNode p = value.ParentNode; p != null; p = p.ParentNode)
                {
                    if (!p.Expanded)
                    {
                        p.Expanded = true;
                        changed = true;
                    }
                }
                if (changed)
                {
                    Relayout();
                }
                Cells.SetFocus(shown.IndexOf(value));
            }
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            int r = Cells.HitTest(pt.X - Cells.Left, pt.Y - Cells.Top).RowIndex;
            return new TreeListHitInfo(r >= 0 && r < shown.Count ? shown[r] : null);
        }

        // 删除焦点节点及其全部子孙（从树和数据表）
        public void DeleteSelectedNodes()
        {
            TreeListNode node = FocusedNode;
            if (node == null)
            {
                return;
            }
            List<DataRow> rows = new List<DataRow>();
            Collect(node, rows);
            foreach (DataRow row in rows)
            {
                table.Rows.Remove(row);
            }
        }

        void Collect(TreeListNode node, List<DataRow> rows)
        {
            rows.Add(node.Row);
            foreach (TreeListNode child in node.Nodes.List)
            {
                Collect(child, rows);
            }
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in nodeOf.Values)
            {
                node.Expanded = true;
            }
            Relayout();
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            if (data == null || !table.Columns.Contains(fieldName))
            {
                return null;
            }
            foreach (DataRowView v in data)
            {
                if (Equals(v.Row[fieldName], value))
                {
                    return nodeOf[v.Row];
                }
            }
            return null;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            if (data != null && node != null)
            {
                foreach (DataRowView v in data)
                {
                    if (v.Row == node.Row)
                    {
                        return v;
                    }
                }
            }
            return null;
        }

        internal TreeListNode AddNode(object nodeData)
        {
            return nodeOf[table.Rows.Add((object[])nodeData)];
        }

        internal object GetValue(TreeListNode node, string field)
        {
            DataRow row = node.Row;
            return row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached && field != null && row.Table.Columns.Contains(field) ? row[field] : null;
        }

        // 写 DataRow，再引发 CellValueChanged
        internal void SetValue(TreeListNode node, string field, object value)
        {
            if (field == null || !node.Row.Table.Columns.Contains(field))
            {
                return;
            }
            node.Row[field] = value ?? DBNull.Value;
            if (CellValueChanged != null)
            {
                CellValueChanged(this, new CellValueChangedEventArgs(Columns.Find(field) ?? new TreeListColumn { FieldName = field, Caption = field }));
            }
        }

        bool CanDrop(IDataObject dragged, int row)
        {
            TreeListNode node = dragged.GetData(typeof(TreeListNode)) as TreeListNode;
            if (!AllowDrop || node == null || row < 0 || row >= shown.Count)
            {
                return false;
            }
            for (TreeListNode p = shown[row]; p != null; p = p.ParentNode)
            {
                if (p == node)
                {
                    return false;
                }
            }
            return true;
        }

        void DataChanged(object sender, ListChangedEventArgs e)
        {
            Relayout();
        }

        internal void ColumnsChanged()
        {
            columnsDirty = true;
            Relayout();
        }

        // 由数据表重建节点（节点对象按行保留），再把展开的节点按顺序交给单元格表
        void Relayout()
        {
            if (initializing)
            {
                return;
            }
            if (columnsDirty)
            {
                columnsDirty = false;
                Cells.SetColumns(GridColumn.ToCells(Columns.List));
            }
            Dictionary<DataRow, TreeListNode> old = new Dictionary<DataRow, TreeListNode>(nodeOf);
            nodeOf.Clear();
            Nodes.List.Clear();
            List<TreeListNode> all = new List<TreeListNode>();
            if (data != null)
            {
                foreach (DataRowView v in data)
                {
                    TreeListNode node;
                    if (!old.TryGetValue(v.Row, out node))
                    {
                        node = new TreeListNode(this, v.Row);
                    }
                    node.Nodes.List.Clear();
                    nodeOf[v.Row] = node;
                    all.Add(node);
                }
            }
            DataColumn key = table == null ? null : table.Columns[KeyFieldName];
            DataColumn parent = table == null ? null : table.Columns[ParentFieldName];
            Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
            foreach (TreeListNode node in all)
            {
                object k = key == null ? DBNull.Value : node.Row[key];
                if (!(k is DBNull) && !byKey.ContainsKey(k))
                {
                    byKey.Add(k, node);
                }
            }
            foreach (TreeListNode node in all)
            {
                object p = parent == null ? DBNull.Value : node.Row[parent];
                TreeListNode pn;
                if (p is DBNull || !byKey.TryGetValue(p, out pn) || pn == node)
                {
                    pn = null;
                }
                node.ParentNode = pn;
                (pn == null ? Nodes : pn.Nodes).List.Add(node);
            }
            shown.Clear();
            foreach (TreeListNode node in Nodes.List)
            {
                Walk(node, 0);
            }
            Cells.Data.Clear();
            Cells.Levels = new int[shown.Count];
            Cells.Kids = new bool[shown.Count];
            Cells.Open = new bool[shown.Count];
            for (int i = 0; i < shown.Count; i++)
            {
                Cells.Data.Add(shown[i].Row);
                Cells.Levels[i] = shown[i].Level;
                Cells.Kids[i] = shown[i].HasChildren;
                Cells.Open[i] = shown[i].Expanded;
            }
            Cells.RowApp = Appearance.Row;
            Cells.EvenApp = Appearance.EvenRow;
            Cells.OddApp = Appearance.OddRow;
            Cells.FocusApp = Appearance.FocusedRow;
            Cells.EvenOn = OptionsView.EnableAppearanceEvenRow;
            Cells.OddOn = OptionsView.EnableAppearanceOddRow;
            Cells.SetHeader(Appearance.HeaderPanel);
            if (Appearance.HorzLine.Options.UseBackColor)
            {
                Cells.GridColor = Appearance.HorzLine.BackColor;
            }
            if (Appearance.Empty.Options.UseBackColor)
            {
                Cells.BackgroundColor = Appearance.Empty.BackColor;
            }
            Cells.Reload();
        }

        void Walk(TreeListNode node, int level)
        {
            node.Level = level;
            shown.Add(node);
            if (node.Expanded)
            {
                foreach (TreeListNode child in node.Nodes.List)
                {
                    Walk(child, level + 1);
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Relayout();
        }
    }

    // 外观：Row/EvenRow/OddRow/FocusedRow/HeaderPanel/HorzLine/Empty 套到表上，其余只保存取值
    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection(Action changed)
        {
            Func<AppearanceObject> make = () =>
            {
                AppearanceObject a = new AppearanceObject();
                a.Changed += (s, e) => changed();
                return a;
            };
            Empty = make();
            EvenRow = make();
            FocusedRow = make();
            FooterPanel = make();
            GroupButton = make();
            GroupFooter = make();
            HeaderPanel = make();
            HideSelectionRow = make();
            HorzLine = make();
            OddRow = make();
            Preview = make();
            Row = make();
            SelectedRow = make();
            TreeLine = make();
            VertLine = make();
        }

        public AppearanceObject Empty { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupButton { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject TreeLine { get; private set; }
        public AppearanceObject VertLine { get; private set; }
    }

    public class TreeListOptionsView
    {
        readonly Action changed;
        bool enableEven, enableOdd;

        internal TreeListOptionsView(Action changed)
        {
            this.changed = changed;
        }

        public bool EnableAppearanceEvenRow { get { return enableEven; } set { enableEven = value; changed(); } }
        public bool EnableAppearanceOddRow { get { return enableOdd; } set { enableOdd = value; changed(); } }
    }

    public class TreeListOptionsBehavior
    {
        public bool DragNodes { get; set; }
    }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(TreeListColumn column)
        {
            Column = column;
        }

        public TreeListColumn Column { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly TreeList tree;
        internal readonly DataRow Row;
        internal TreeListNode ParentNode;
        internal bool Expanded = true;
        internal int Level;

        internal TreeListNode(TreeList tree, DataRow row)
        {
            this.tree = tree;
            Row = row;
            Nodes = new TreeListNodes(tree);
        }

        public TreeListNodes Nodes { get; private set; }

        public bool HasChildren { get { return Nodes.List.Count > 0; } }

        // column：字段名
        public object GetValue(object column)
        {
            // A TreeListColumn or a column index passed here gives null in this stub, because only
            // a field-name string is used, unlike DevExpress, which accepts a column object, a
            // field name or an index.
            return tree.GetValue(this, column as string);
        }

        public void SetValue(object column, object value)
        {
            // A column object or index is ignored in the same way, and nothing is written, whereas
            // DevExpress writes the value to that column.
            tree.SetValue(this, column as string, value);
        }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeList tree;
        internal readonly List<TreeListNode> List = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree)
        {
            this.tree = tree;
        }

        public TreeListNode LastNode { get { return List.Count > 0 ? List[List.Count - 1] : null; } }

        // 按数据表的列顺序追加一行（数组里已带父键），返回它的节点
        public TreeListNode Add(object nodeData)
        {
            // The new node's parent comes from the parent key in the array, not from the
            // collection Add is called on, unlike DevExpress, where the node joins the collection
            // it is added to.
            return tree.AddNode(nodeData);
        }

        public IEnumerator GetEnumerator()
        {
            return List.ToArray().GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    // 树的列：与网格的列相同，只是列变了时通知所属的树
    public class TreeListColumn : GridColumn
    {
        internal TreeList Tree;

        internal override void Changed()
        {
            if (Tree != null)
            {
                Tree.ColumnsChanged();
            }
        }
    }

    public class TreeListColumnCollection : IEnumerable
    {
        readonly TreeList tree;
        internal readonly List<TreeListColumn> List = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList tree)
        {
            this.tree = tree;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns)
            {
                c.Tree = tree;
                List.Add(c);
            }
            tree.ColumnsChanged();
        }

        internal TreeListColumn Find(string fieldName)
        {
            return List.Find(c => c.FieldName == fieldName);
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }
}
