// DevExpress 的替身（stand-in）：为 CaseRecord 项目编写，基于 WinForms，只含项目用到的成员。
// 本文件：GridView 与 TreeList 共用的单元格表。它是一个 DataGridView，单元格全部自绘（合并格、链接与按钮、
// 勾选框、树的缩进），点击、单元格内编辑器由它处理；数据、写回和事件交给所属的视图或树。
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    // 一个可见列，由 GridView / TreeList 按自己的列生成
    internal sealed class CellColumn
    {
        internal object Column;
        internal string Field, Caption;
        internal int Width;
        internal RepositoryItem Edit;
        internal bool AllowEdit, ReadOnly;
        internal AppearanceObject Header, Cell;
    }

    internal sealed class CellTable : DataGridView
    {
        static readonly RepositoryItemTextEdit PlainItem = new RepositoryItemTextEdit();
        static readonly Color DefaultFocus = Color.FromArgb(198, 218, 247);

        internal readonly List<CellColumn> Cols = new List<CellColumn>();
        internal readonly List<DataRow> Data = new List<DataRow>();
        internal int[] Levels;                  // 树：每行的层级；网格为 null
        internal bool[] Kids, Open;             // 树：有无子节点、是否展开
        internal bool[,] MergeUp;               // [行, 列]：与上一行合并
        internal bool EditMerged, AutoHeight, EvenOn, OddOn;
        internal AppearanceObject RowApp, EvenApp, OddApp, FocusApp;
        internal object Sender;                 // 项事件的 sender（视图或树）
        internal Action<int, CellColumn, object> Post;      // 用户改了一格
        internal Action Shown;                  // 编辑器已显示
        internal Action<int> Toggle;            // 树：展开/收起
        internal Action<MouseEventArgs> DoubleClicked;
        internal Func<int, object> DragData;    // 树：拖动时带的数据
        internal Func<IDataObject, int, bool> CanDrop;
        internal Action<DragEventArgs> Dropped;

        internal int FocusIndex = -1;
        internal CellColumn FocusCol;
        internal BaseEdit Editor;
        DataRow focusRow, editRow;
        CellColumn editCol;
        bool syncing, fitPending, pressEdit;
        int pressRow = -1, pressCol, pressClicks;
        Point pressPoint;
        Font linkFont;

        internal CellTable()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            EnableHeadersVisualStyles = false;
            BackgroundColor = Color.White;
            GridColor = Color.FromArgb(208, 215, 229);
            BorderStyle = BorderStyle.FixedSingle;
            DoubleBuffered = true;
            StandardTab = true;
            ShowCellToolTips = false;
            RowTemplate.Height = 22;
        }

        // 列结构变了：重建 DataGridView 的列（宽度按比例铺满，如 DevExpress 的自动列宽）
        internal void SetColumns(List<CellColumn> cols)
        {
            CloseEditor(true);
            syncing = true;
            Rows.Clear();
            Columns.Clear();
            Cols.Clear();
            Cols.AddRange(cols);
            int height = 24;
            foreach (CellColumn c in Cols)
            {
                DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.Field : c.Caption;
                // Headers never sort here. A DevExpress GridView sorts by a column when its header
                // is clicked, unless sorting is turned off.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.FillWeight = Math.Max(1, c.Width);
                if (c.Header != null && c.Header.Options.UseFont && c.Header.Font != null)
                {
                    dc.HeaderCell.Style.Font = c.Header.Font;
                    height = Math.Max(height, c.Header.Font.Height + 10);
                }
                Columns.Add(dc);
            }
            ColumnHeadersHeight = height;
            syncing = false;
        }

        internal void SetHeader(AppearanceObject a)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
            {
                ColumnHeadersDefaultCellStyle.BackColor = a.BackColor;
            }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty)
            {
                ColumnHeadersDefaultCellStyle.ForeColor = a.ForeColor;
            }
        }

        // 行（Data、Levels、MergeUp）变了：焦点跟着原来那一行走，重排行数、行高和编辑器
        internal void Reload()
        {
            syncing = true;
            int n = Data.Count;
            int f = focusRow == null ? -1 : Data.IndexOf(focusRow);
            if (f < 0 && n > 0)
            {
                f = Math.Max(0, Math.Min(FocusIndex, n - 1));
            }
            FocusIndex = n == 0 ? -1 : f;
            focusRow = FocusIndex >= 0 ? Data[FocusIndex] : null;
            if (Columns.Count > 0 && RowCount != n)
            {
                RowCount = n;
            }
            FitHeights();
            if (Editor != null)
            {
                if (Data.IndexOf(editRow) < 0)
                {
                    CloseEditor(false);
                }
                else
                {
                    PlaceEditor();
                }
            }
            SyncCurrent();
            syncing = false;
            Invalidate();
        }

        internal void SetFocus(int r)
        {
            FocusIndex = r >= 0 && r < Data.Count ? r : -1;
            focusRow = FocusIndex >= 0 ? Data[FocusIndex] : null;
            syncing = true;
            SyncCurrent();
            syncing = false;
            Invalidate();
        }

        // 让 DataGridView 的当前格落在焦点行上（也就滚到了它）
        void SyncCurrent()
        {
            if (FocusIndex < 0 || FocusIndex >= RowCount || ColumnCount == 0)
            {
                return;
            }
            if (CurrentCell == null || CurrentCell.RowIndex != FocusIndex)
            {
                CurrentCell = this[CurrentCell != null ? CurrentCell.ColumnIndex : 0, FocusIndex];
            }
        }

        void FitHeights()
        {
            if (Columns.Count == 0)
            {
                return;
            }
            for (int r = 0; r < Data.Count && r < RowCount; r++)
            {
                int h = AutoHeight ? MeasureRow(r) : RowTemplate.Height;
                if (Rows[r].Height != h)
                {
                    Rows[r].Height = h;
                }
            }
        }

        int MeasureRow(int r)
        {
            int h = RowTemplate.Height;
            for (int c = 0; c < Cols.Count; c++)
            {
                int top, bottom;
                Block(r, c, out top, out bottom);
                if (top != bottom || Cols[c].Edit is RepositoryItemCheckEdit)
                {
                    continue;
                }
                string text = CellText(r, Cols[c]);
                if (text.Length > 0)
                {
                    int w = Math.Max(10, Columns[c].Width - 8 - Indent(r, c));
                    Size s = TextRenderer.MeasureText(text, CellFont(Cols[c]), new Size(w, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                    h = Math.Max(h, s.Height + 6);
                }
            }
            return h;
        }

        internal object Value(int r, CellColumn col)
        {
            DataRow row = Data[r];
            if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached || !row.Table.Columns.Contains(col.Field))
            {
                return null;
            }
            return row[col.Field];
        }

        string CellText(int r, CellColumn col)
        {
            return (col.Edit ?? PlainItem).GetDisplayText(Value(r, col));
        }

        bool Up(int r, int c)
        {
            return MergeUp != null && r < MergeUp.GetLength(0) && c < MergeUp.GetLength(1) && MergeUp[r, c];
        }

        // 第 r 行第 c 列所在合并块的首行与末行
        internal void Block(int r, int c, out int top, out int bottom)
        {
            top = r;
            bottom = r;
            while (top > 0 && Up(top, c))
            {
                top--;
            }
            while (bottom + 1 < Data.Count && Up(bottom + 1, c))
            {
                bottom++;
            }
        }

        // 把一格的矩形扩成整个合并块的矩形
        Rectangle Expand(Rectangle cell, int r, int c)
        {
            int top, bottom;
            Block(r, c, out top, out bottom);
            for (int i = top; i < r; i++)
            {
                cell.Y -= Rows[i].Height;
                cell.Height += Rows[i].Height;
            }
            for (int i = r + 1; i <= bottom; i++)
            {
                cell.Height += Rows[i].Height;
            }
            return cell;
        }

        int Indent(int r, int c)
        {
            return Levels != null && c == 0 && r < Levels.Length ? 4 + Levels[r] * 16 + 14 : 0;
        }

        Font CellFont(CellColumn col)
        {
            return col.Cell != null && col.Cell.Options.UseFont && col.Cell.Font != null ? col.Cell.Font : Font;
        }

        static Color Back(AppearanceObject a, Color d)
        {
            return a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : d;
        }

        static Color Fore(AppearanceObject a, Color d)
        {
            return a != null && a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : d;
        }

        TextFormatFlags Flags(CellColumn col)
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis
                | (AutoHeight ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            AppearanceObject a = col.Cell;
            bool use = a != null && a.Options.UseTextOptions;
            HorzAlignment h = use ? a.TextOptions.HAlignment : HorzAlignment.Default;
            VertAlignment v = use ? a.TextOptions.VAlignment : VertAlignment.Default;
            f |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= v == VertAlignment.Top ? TextFormatFlags.Top : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            return f;
        }

        // 链接格右侧的按钮（如“删除图片”的 ×），从右往左排
        static List<KeyValuePair<EditorButton, Rectangle>> ButtonRects(RepositoryItemButtonEdit item, Rectangle box)
        {
            List<KeyValuePair<EditorButton, Rectangle>> list = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = box.Right - 3;
            int h = Math.Min(18, box.Height - 4);
            foreach (EditorButton b in item.Buttons)
            {
                if (b.Visible)
                {
                    list.Add(new KeyValuePair<EditorButton, Rectangle>(b, new Rectangle(right - 16, box.Top + (box.Height - h) / 2, 16, h)));
                    right -= 18;
                }
            }
            return list;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= Data.Count || e.ColumnIndex >= Cols.Count)
            {
                base.OnCellPainting(e);
                return;
            }
            PaintCell(e.Graphics, e.CellBounds, e.RowIndex, e.ColumnIndex);
            e.Handled = true;
        }

        void PaintCell(Graphics g, Rectangle cell, int r, int c)
        {
            CellColumn col = Cols[c];
            int top, bottom;
            Block(r, c, out top, out bottom);
            Rectangle box = Expand(cell, r, c);
            bool focused = FocusIndex >= top && FocusIndex <= bottom;
            AppearanceObject app = focused ? FocusApp : top % 2 == 0 ? (EvenOn ? EvenApp : null) : (OddOn ? OddApp : null);
            Color back = Back(app, focused ? DefaultFocus : Back(RowApp, Color.White));
            Color fore = Fore(col.Cell, Fore(app, Fore(RowApp, Color.Black)));
            GraphicsState state = g.Save();
            g.SetClip(cell, CombineMode.Intersect);
            using (SolidBrush b = new SolidBrush(back))
            {
                g.FillRectangle(b, cell);
            }
            Rectangle content = Rectangle.FromLTRB(box.Left + 3, box.Top + 2, box.Right - 4, box.Bottom - 3);
            if (Levels != null && c == 0 && r < Levels.Length)
            {
                int x = box.Left + 4 + Levels[r] * 16;
                if (Kids[r])
                {
                    Rectangle glyph = new Rectangle(x, box.Top + (box.Height - 9) / 2, 8, 8);
                    using (Pen p = new Pen(Color.Gray))
                    {
                        g.DrawRectangle(p, glyph);
                        g.DrawLine(Pens.Black, glyph.Left + 2, glyph.Top + 4, glyph.Right - 2, glyph.Top + 4);
                        if (!Open[r])
                        {
                            g.DrawLine(Pens.Black, glyph.Left + 4, glyph.Top + 2, glyph.Left + 4, glyph.Bottom - 2);
                        }
                    }
                }
                content = Rectangle.FromLTRB(x + 14, content.Top, content.Right, content.Bottom);
            }
            if (col.Edit is RepositoryItemCheckEdit)
            {
                object v = Value(r, col);
                Rectangle check = new Rectangle(content.Left + (content.Width - 13) / 2, content.Top + (content.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, check, (v is bool && (bool)v ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
            }
            else
            {
                Font font = CellFont(col);
                RepositoryItemHyperLinkEdit link = col.Edit as RepositoryItemHyperLinkEdit;
                if (link != null)
                {
                    foreach (KeyValuePair<EditorButton, Rectangle> b in ButtonRects(link, box))
                    {
                        g.FillRectangle(SystemBrushes.Control, b.Value);
                        g.DrawRectangle(SystemPens.ControlDark, b.Value.X, b.Value.Y, b.Value.Width - 1, b.Value.Height - 1);
                        TextRenderer.DrawText(g, "×", Font, b.Value, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                        content = Rectangle.FromLTRB(content.Left, content.Top, Math.Min(content.Right, b.Value.Left - 2), content.Bottom);
                    }
                    if (linkFont == null || linkFont.Name != font.Name || linkFont.Size != font.Size)
                    {
                        linkFont = new Font(font, FontStyle.Underline);
                    }
                    font = linkFont;
                    fore = Color.Blue;
                }
                TextRenderer.DrawText(g, CellText(r, col), font, content, fore, Flags(col));
            }
            using (Pen p = new Pen(GridColor))
            {
                g.DrawLine(p, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
                if (r == bottom)
                {
                    g.DrawLine(p, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
                }
            }
            g.Restore(state);
        }

        // 按下鼠标：先关掉编辑器，再把焦点移到这一行（在任何 Click/OpenLink/双击之前）
        protected override void OnMouseDown(MouseEventArgs e)
        {
            CloseEditor(true);
            pressRow = -1;
            HitTestInfo h = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && h.Type == DataGridViewHitTestType.Cell && h.RowIndex < Data.Count && h.ColumnIndex < Cols.Count)
            {
                int r = h.RowIndex;
                if (Levels != null && h.ColumnIndex == 0 && Kids[r])
                {
                    int x = GetCellDisplayRectangle(0, r, false).Left + 4 + Levels[r] * 16;
                    if (e.X >= x - 2 && e.X <= x + 11)
                    {
                        Toggle(r);
                        return;
                    }
                }
                bool wasFocused = r == FocusIndex;
                FocusCol = Cols[h.ColumnIndex];
                SetFocus(r);
                pressRow = r;
                pressCol = h.ColumnIndex;
                pressPoint = e.Location;
                pressClicks = e.Clicks;
                pressEdit = wasFocused && e.Clicks == 1;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressRow >= 0 && DragData != null && e.Button == MouseButtons.Left
                && (Math.Abs(e.X - pressPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - pressPoint.Y) > SystemInformation.DragSize.Height))
            {
                object data = DragData(pressRow);
                pressRow = -1;
                if (data != null)
                {
                    DoDragDrop(data, DragDropEffects.Move);
                }
            }
        }

        // 松开鼠标（同一格、单击）：链接、按钮、勾选框、编辑器
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int r = pressRow;
            pressRow = -1;
            if (r < 0 || e.Button != MouseButtons.Left || pressClicks > 1 || r >= Data.Count)
            {
                return;
            }
            HitTestInfo h = HitTest(e.X, e.Y);
            int top, bottom;
            Block(r, pressCol, out top, out bottom);
            if (h.RowIndex != r || h.ColumnIndex != pressCol || (top != bottom && !EditMerged))
            {
                return;
            }
            CellColumn col = Cols[pressCol];
            if (!col.AllowEdit)
            {
                return;
            }
            RepositoryItemHyperLinkEdit link = col.Edit as RepositoryItemHyperLinkEdit;
            if (link != null)
            {
                foreach (KeyValuePair<EditorButton, Rectangle> b in ButtonRects(link, Expand(GetCellDisplayRectangle(pressCol, r, false), r, pressCol)))
                {
                    if (b.Value.Contains(e.Location))
                    {
                        link.RaiseButtonClick(Sender, new ButtonPressedEventArgs(b.Key));
                        return;
                    }
                }
                object v = Value(r, col);
                link.RaiseClick(Sender, EventArgs.Empty);
                if (link.SingleClick)
                {
                    // 只引发 OpenLink，从不把单元格文字当作网址或程序去打开
                    link.RaiseOpenLink(Sender, new OpenLinkEventArgs(v));
                }
                return;
            }
            if (col.ReadOnly || (col.Edit != null && col.Edit.ReadOnly))
            {
                return;
            }
            if (col.Edit is RepositoryItemCheckEdit)
            {
                object v = Value(r, col);
                Post(r, col, !(v is bool && (bool)v));
            }
            else if (pressEdit)
            {
                ShowEditor(r, col);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            DoubleClicked?.Invoke(e);
        }

        // 键盘移动当前格时，焦点行跟着走
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!syncing && Focused && CurrentCell != null && CurrentCell.RowIndex != FocusIndex
                && CurrentCell.RowIndex < Data.Count && CurrentCell.ColumnIndex < Cols.Count)
            {
                FocusCol = Cols[CurrentCell.ColumnIndex];
                SetFocus(CurrentCell.RowIndex);
            }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            DropEffect(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            DropEffect(e);
        }

        void DropEffect(DragEventArgs e)
        {
            Point p = PointToClient(new Point(e.X, e.Y));
            e.Effect = CanDrop != null && CanDrop(e.Data, HitTest(p.X, p.Y).RowIndex) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            Dropped?.Invoke(e);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            CloseEditor(true);
            base.OnScroll(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Refit();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            Refit();
        }

        // 列宽变了（或刚建好句柄）：稍后按新宽度重算行高、重放编辑器
        void Refit()
        {
            if (syncing || fitPending || !IsHandleCreated)
            {
                return;
            }
            fitPending = true;
            BeginInvoke((Action)(() =>
            {
                fitPending = false;
                FitHeights();
                if (Editor != null)
                {
                    PlaceEditor();
                }
            }));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Editor != null && Editor.ContainsFocus)
            {
                if (keyData == Keys.Escape)
                {
                    CloseEditor(false);
                    return true;
                }
                if ((keyData == Keys.Enter && !(Editor is MemoEdit)) || keyData == (Keys.Control | Keys.Enter))
                {
                    CloseEditor(true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // 单元格内编辑器：由列的 RepositoryItem 新建，值取自单元格，成为视图的 ActiveEditor
        void ShowEditor(int r, CellColumn col)
        {
            BaseEdit ed = (col.Edit ?? PlainItem).CreateEditor();
            object v = Value(r, col);
            ed.EditValue = v is DBNull ? null : v;
            Editor = ed;
            editRow = Data[r];
            editCol = col;
            FocusCol = col;
            ed.Leave += (s, e) =>
            {
                if (Editor == ed)
                {
                    CloseEditor(true);
                }
            };
            ed.VisibleChanged += (s, e) =>
            {
                if (Editor == ed && !ed.Visible)
                {
                    CloseEditor(false);
                }
            };
            Controls.Add(ed);
            PlaceEditor();
            ed.Focus();
            Shown?.Invoke();
        }

        void PlaceEditor()
        {
            int r = Data.IndexOf(editRow), c = Cols.IndexOf(editCol);
            if (r >= 0 && c >= 0 && r < RowCount)
            {
                Rectangle box = Expand(GetCellDisplayRectangle(c, r, false), r, c);
                box.Height = Math.Max(box.Height - 1, RowTemplate.Height - 1);
                box.Width -= 1;
                Editor.Bounds = box;
            }
        }

        // 关闭编辑器；post 时先让编辑器确认输入，值有变化就写回（由所属视图写 DataRow 并引发 CellValueChanged）
        internal void CloseEditor(bool post)
        {
            BaseEdit ed = Editor;
            if (ed == null)
            {
                return;
            }
            Editor = null;
            bool hadFocus = ed.ContainsFocus;
            if (post)
            {
                ed.ValidateEditor();
                int r = Data.IndexOf(editRow);
                object v;
                if (r >= 0 && !Same(Value(r, editCol), ed.EditValue) && Coerce(editRow, editCol.Field, ed.EditValue, out v))
                {
                    Post(r, editCol, v);
                }
            }
            if (hadFocus)
            {
                Focus();
            }
            // 可能正处在编辑器自己的 Leave 里：稍后再移除
            if (IsHandleCreated)
            {
                BeginInvoke((Action)(() =>
                {
                    Controls.Remove(ed);
                    ed.Dispose();
                }));
            }
            else
            {
                Controls.Remove(ed);
                ed.Dispose();
            }
        }

        static bool Same(object a, object b)
        {
            a = a is DBNull ? null : a;
            b = b is DBNull ? null : b;
            if (a == null || b == null)
            {
                return (a ?? b) == null || "".Equals(a ?? b);
            }
            return Equals(a, b) || Convert.ToString(a) == Convert.ToString(b);
        }

        // 把编辑器的值转成该列的类型；空文字 → DBNull；转不了就放弃这次编辑
        static bool Coerce(DataRow row, string field, object v, out object result)
        {
            result = v ?? DBNull.Value;
            if (v == null || !row.Table.Columns.Contains(field))
            {
                return true;
            }
            Type t = row.Table.Columns[field].DataType;
            if (t.IsInstanceOfType(v))
            {
                return true;
            }
            if (v is string && ((string)v).Trim().Length == 0)
            {
                result = DBNull.Value;
                return true;
            }
            // Unlike DevExpress, which keeps the editor open and shows an invalid-value error, a
            // failed conversion here closes the editor with no message, and the cell keeps its old
            // value.
            try
            {
                result = Convert.ChangeType(v, t);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
