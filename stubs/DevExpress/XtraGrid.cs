// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：DevExpress.XtraGrid（GridControl、层级树、视图集合）、.Columns、.Views.Base、.Views.Grid、.Views.Grid.ViewInfo。
// GridControl 内放一个单元格表（XtraGrid.CellTable.cs），GridView 把所绑 DataTable 的行（经 DataView 排序）交给它显示。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly CellTable Cells = new CellTable();
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelTree();
            Cells.Dock = DockStyle.Fill;
            Cells.DoubleClicked = e => OnMouseDoubleClick(e);
            Controls.Add(Cells);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null)
                {
                    mainView.Attach();
                }
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelTree LevelTree { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class ViewRepositoryCollection : IEnumerable
    {
        readonly List<BaseView> list = new List<BaseView>();

        public void AddRange(BaseView[] views)
        {
            list.AddRange(views);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // 明细层级：只保存设计器给的值（本项目没有主从表）
    public class GridLevelTree
    {
        public GridLevelTree()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : IEnumerable
    {
        readonly List<GridLevelNode> list = new List<GridLevelNode>();

        public void AddRange(GridLevelNode[] nodes)
        {
            list.AddRange(nodes);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        internal GridView View;
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        ColumnSortOrder sortOrder;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
            OptionsColumn = new OptionsColumn(Changed);
            OptionsFilter = new OptionsColumnFilter();
        }

        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public string Name { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0)
                {
                    visibleIndex = int.MaxValue;
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                if (View != null)
                {
                    View.SortChanged();
                }
            }
        }

        internal virtual void Changed()
        {
            if (View != null)
            {
                View.ColumnsChanged();
            }
        }

        // 可见列按 VisibleIndex 排序（相同时保持原顺序），生成单元格表的列；网格和树共用
        internal static List<CellColumn> ToCells(IEnumerable<GridColumn> columns)
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn c in columns)
            {
                if (c.Visible)
                {
                    shown.Add(c);
                }
            }
            List<GridColumn> order = new List<GridColumn>(shown);
            shown.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
            List<CellColumn> cols = new List<CellColumn>();
            foreach (GridColumn c in shown)
            {
                cols.Add(new CellColumn
                {
                    Column = c, Field = c.FieldName, Caption = c.Caption, Width = c.Width, Edit = c.ColumnEdit,
                    AllowEdit = c.OptionsColumn.AllowEdit, ReadOnly = c.OptionsColumn.ReadOnly,
                    Header = c.AppearanceHeader, Cell = c.AppearanceCell
                });
            }
            return cols;
        }
    }

    public class OptionsColumn
    {
        readonly Action changed;
        bool allowEdit = true, readOnly;
        DefaultBoolean allowMerge = DefaultBoolean.Default;

        internal OptionsColumn(Action changed)
        {
            this.changed = changed;
        }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; changed(); } }
        public DefaultBoolean AllowMerge { get { return allowMerge; } set { allowMerge = value; changed(); } }
    }

    // 过滤选项：只保存取值（替身没有过滤行）
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
    }

    public class GridColumnCollection : IEnumerable
    {
        readonly GridView view;
        readonly List<GridColumn> list = new List<GridColumn>();

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return list.Find(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                c.View = view;
                list.Add(c);
            }
            view.ColumnsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal bool Initializing;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                {
                    return;
                }
                gridControl = value;
                if (value != null && value.MainView != this)
                {
                    value.MainView = this;
                }
                Attach();
            }
        }

        // 接上 GridControl 或其数据源之后调用
        internal virtual void Attach()
        {
        }

        void ISupportInitialize.BeginInit()
        {
            Initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            Initializing = false;
            Attach();
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;
        DataTable table;
        DataView data;
        bool columnsDirty = true;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Appearance = new GridViewAppearances(Relayout);
            OptionsView = new GridOptionsView(Relayout);
        }

        public GridColumnCollection Columns { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsView OptionsView { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ShownEditor;
        public event CellMergeEventHandler CellMerge;

        CellTable Cells { get { return GridControl == null ? null : GridControl.Cells; } }

        // 行句柄 = 行在视图中（排序后）的位置
        public int RowCount { get { return data == null ? 0 : data.Count; } }

        public BaseEdit ActiveEditor { get { return Cells == null ? null : Cells.Editor; } }

        public GridColumn FocusedColumn
        {
            get
            {
                CellTable t = Cells;
                if (t == null || t.Cols.Count == 0)
                {
                    return null;
                }
                return (GridColumn)(t.FocusCol != null && t.Cols.Contains(t.FocusCol) ? t.FocusCol : t.Cols[0]).Column;
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                CellTable t = Cells;
                return t != null && t.FocusIndex >= 0 ? t.FocusIndex : InvalidRowHandle;
            }
            set
            {
                if (Cells != null)
                {
                    Cells.SetFocus(value);
                }
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return data != null && rowHandle >= 0 && rowHandle < data.Count ? data[rowHandle].Row : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && fieldName != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        // 写 DataRow（即使视图没有这一字段的列），再引发 CellValueChanged
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null)
            {
                return;
            }
            if (fieldName != null && row.Table.Columns.Contains(fieldName))
            {
                row[fieldName] = value ?? DBNull.Value;
            }
            GridColumn column = Columns[fieldName] ?? new GridColumn { FieldName = fieldName, Caption = fieldName };
            if (CellValueChanged != null)
            {
                CellValueChanged(this, new CellValueChangedEventArgs(column));
            }
        }

        // 单选：就是焦点行
        public int[] GetSelectedRows()
        {
            int f = FocusedRowHandle;
            return f >= 0 && f < RowCount ? new int[] { f } : new int[0];
        }

        // 合并的单元格能否点击、编辑（MyGridView 打开）
        protected virtual bool MergedCellsEditable
        {
            get { return false; }
        }

        // 用户在一格里的编辑写回数据行（MyGridView 改为写到整个合并块）
        protected virtual void PostCellValue(int rowHandle, GridColumn column, object value)
        {
            SetRowCellValue(rowHandle, column.FieldName, value);
        }

        // 某格所在合并块的全部行句柄
        protected int[] GetMergedRows(int rowHandle, GridColumn column)
        {
            CellTable t = Cells;
            int c = t == null ? -1 : t.Cols.FindIndex(x => x.Column == column);
            if (c < 0 || rowHandle < 0 || rowHandle >= t.Data.Count)
            {
                return new int[] { rowHandle };
            }
            int top, bottom;
            t.Block(rowHandle, c, out top, out bottom);
            int[] rows = new int[bottom - top + 1];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = top + i;
            }
            return rows;
        }

        internal override void Attach()
        {
            // Only a DataTable is shown: any other data source, such as a DataView or a list,
            // leaves the view empty in this stub, unlike DevExpress, which also binds lists and
            // other list sources.
            DataTable tbl = GridControl == null ? null : GridControl.DataSource as DataTable;
            if (tbl != table)
            {
                if (data != null)
                {
                    data.ListChanged -= DataChanged;
                }
                table = tbl;
                data = tbl == null ? null : new DataView(tbl);
                if (data != null)
                {
                    data.ListChanged += DataChanged;
                    SortChanged();
                }
            }
            Relayout();
        }

        void DataChanged(object sender, ListChangedEventArgs e)
        {
            Relayout();
        }

        internal void SortChanged()
        {
            if (data == null)
            {
                return;
            }
            List<string> keys = new List<string>();
            foreach (GridColumn c in Columns)
            {
                if (c.SortOrder != ColumnSortOrder.None && table.Columns.Contains(c.FieldName))
                {
                    keys.Add("[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
                }
            }
            data.Sort = string.Join(",", keys.ToArray());
        }

        internal void ColumnsChanged()
        {
            columnsDirty = true;
            Relayout();
        }

        // 把列、行、合并和外观交给单元格表
        void Relayout()
        {
            CellTable t = Cells;
            if (t == null || Initializing)
            {
                return;
            }
            t.Sender = this;
            t.Post = (r, c, v) => PostCellValue(r, (GridColumn)c.Column, v);
            t.Shown = () =>
            {
                if (ShownEditor != null)
                {
                    ShownEditor(this, EventArgs.Empty);
                }
            };
            t.EditMerged = MergedCellsEditable;
            t.AutoHeight = OptionsView.RowAutoHeight;
            t.EvenOn = OptionsView.EnableAppearanceEvenRow;
            t.OddOn = OptionsView.EnableAppearanceOddRow;
            t.EvenApp = Appearance.EvenRow;
            t.OddApp = Appearance.OddRow;
            t.FocusApp = Appearance.FocusedRow;
            t.SetHeader(Appearance.HeaderPanel);
            if (columnsDirty)
            {
                columnsDirty = false;
                t.SetColumns(GridColumn.ToCells(Columns.Cast<GridColumn>()));
            }
            t.Data.Clear();
            if (data != null)
            {
                foreach (DataRowView v in data)
                {
                    t.Data.Add(v.Row);
                }
            }
            t.MergeUp = OptionsView.AllowCellMerge ? Merge(t) : null;
            t.Reload();
        }

        // 相邻两行逐对询问 CellMerge；未处理时值相等就合并
        bool[,] Merge(CellTable t)
        {
            int n = t.Data.Count;
            bool[,] m = new bool[n, t.Cols.Count];
            for (int c = 0; c < t.Cols.Count; c++)
            {
                if (((GridColumn)t.Cols[c].Column).OptionsColumn.AllowMerge == DefaultBoolean.False)
                {
                    continue;
                }
                for (int r = 1; r < n; r++)
                {
                    CellMergeEventArgs e = new CellMergeEventArgs(r - 1, r);
                    if (CellMerge != null)
                    {
                        CellMerge(this, e);
                    }
                    m[r, c] = e.Handled ? e.Merge : Equals(t.Value(r - 1, t.Cols[c]), t.Value(r, t.Cols[c]));
                }
            }
            return m;
        }
    }

    public class GridViewAppearances
    {
        internal GridViewAppearances(Action changed)
        {
            EvenRow = New(changed);
            FocusedRow = New(changed);
            HeaderPanel = New(changed);
            // HideSelectionRow and SelectedRow are only stored; Relayout never hands them to the
            // cell table, unlike DevExpress, which paints selected rows with them.
            HideSelectionRow = New(changed);
            OddRow = New(changed);
            SelectedRow = New(changed);
        }

        static AppearanceObject New(Action changed)
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => changed();
            return a;
        }

        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
    }

    public class GridOptionsView
    {
        readonly Action changed;
        bool allowCellMerge, enableEven, enableOdd, rowAutoHeight;

        internal GridOptionsView(Action changed)
        {
            this.changed = changed;
            ShowGroupPanel = true;
        }

        public bool AllowCellMerge { get { return allowCellMerge; } set { allowCellMerge = value; changed(); } }
        public bool EnableAppearanceEvenRow { get { return enableEven; } set { enableEven = value; changed(); } }
        public bool EnableAppearanceOddRow { get { return enableOdd; } set { enableOdd = value; changed(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; changed(); } }
        /// <summary>
        /// ShowGroupPanel is only stored and no group panel is drawn, unlike DevExpress, which
        /// shows a grouping panel above the column headers while it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    public class CellMergeEventArgs : EventArgs
    {
        internal CellMergeEventArgs(int rowHandle1, int rowHandle2)
        {
            RowHandle1 = rowHandle1;
            RowHandle2 = rowHandle2;
        }

        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // 只为让 using 能编译
    internal static class NamespacePlaceholder
    {
    }
}
