/*
 * MyGridControl is a plain GridControl; MyGridView overrides two GridView hooks, one to allow
 * editing merged cells and one to post a value to each row handle that GetMergedRows returns.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

// 本项目自己的网格（拟诊、诊断、鉴别诊断三页用）：合并单元格的网格。
// MyGridView 让合并的单元格也能点击、编辑，并把一次编辑写到合并块里的每一行
// （例如拟诊的分值按诊断合并，保存时逐行读取 resultScore）。
namespace MyXtraGrid
{
    public class MyGridControl : GridControl
    {
    }

    public class MyGridView : GridView
    {
        protected override bool MergedCellsEditable
        {
            get { return true; }
        }

        protected override void PostCellValue(int rowHandle, GridColumn column, object value)
        {
            foreach (int row in GetMergedRows(rowHandle, column))
            {
                SetRowCellValue(row, column.FieldName, value);
            }
        }
    }
}
