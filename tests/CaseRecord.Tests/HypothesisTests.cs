/*
 * Drives the hypothesis page, where a category combo filters the diagnosis list and clicking a
 * diagnosis fills its conclusion list. Add pairs a diagnosis with a conclusion as a row in the
 * chosen grid. That grid orders rows by diagnosis and merges them, so a diagnosis score edited on
 * one row reaches the whole block. OK writes the Hypothesis and HypothesisConclusion tables,
 * replacing earlier rows, and reopening rebuilds the grid. EditConclusionScore works on the
 * DataGridView inside the grid because two columns share the caption "分值".
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CaseRecord.Tests
{
    public class HypothesisTests
    {
        [Fact]
        public void CategoriesWithAllTypesThenDiagnosesOfTheCategoryThenConclusionsOfTheClickedDiagnosis()
        {
            Ui.Run(form =>
            {
                Ui.NewCase(form, "拟诊目录");
                Control page = Open(form);
                ComboBox catagory = Ui.Find<ComboBox>(page, "comboBox_catagory");
                ListBoxControl result = Ui.Find<ListBoxControl>(page, "listBoxControl_result");
                ListBoxControl conclude = Ui.Find<ListBoxControl>(page, "listBoxControl_conclude");
                // Five categories, with "所有类型" selected at first, which lists all eight diagnoses.
                Assert.Equal(5, catagory.Items.Count);
                Assert.Equal("所有类型", catagory.Text);
                Assert.Equal(8, result.ItemCount);

                catagory.SelectedIndex = 1;
                Assert.Equal(new object[] { "急性阑尾炎", "急性胆囊炎", "急性胰腺炎" }, Texts(result, "DN_result"));
                // The value is set and the list is clicked; the conclusions are checked only after
                // the click.
                result.SelectedValue = 4;
                Ui.Click(page, "listBoxControl_result");
                Assert.Equal(new object[] { "右上腹痛，墨菲征阳性", "超声示胆囊增大、壁增厚" }, Texts(conclude, "DNC_conclusion"));

                // 换类别：依据清空
                catagory.SelectedIndex = 0;
                Assert.Equal(new object[] { "社区获得性肺炎", "慢性阻塞性肺疾病急性加重" }, Texts(result, "DN_result"));
                // Changing category empties the conclusion list as well as refilling the
                // diagnoses.
                Assert.Equal(0, conclude.ItemCount);
            });
        }

        [Fact]
        public void AddNeedsAConclusionAndTakesTheSamePairOnce()
        {
            Ui.Run(form =>
            {
                Ui.NewCase(form, "拟诊添加");
                Control page = Open(form);
                // Without a chosen conclusion, Add shows this literal message and adds no row.
                Assert.Equal(new[] { "没有选择诊断依据！" }, Ui.Dialogs(() => Ui.Click(page, "button_add")));
                Assert.Empty(Rows(page));

                Add(page, 1, 2);
                // Adding the same pair again adds no second row.
                Add(page, 1, 2);
                Add(page, 1, 1);
                // Within one diagnosis, rows keep the order in which they were added.
                Assert.Equal(new[] { "社区获得性肺炎|0|胸片示新出现的斑片状浸润影|0", "社区获得性肺炎|0|发热、咳嗽、咳痰|0" }, Rows(page));
            });
        }

        [Fact]
        public void ADiagnosisScoreReachesEveryRowOfItsMergedBlockAndAConclusionScoreOnlyItsRow()
        {
            Ui.Run(form =>
            {
                Ui.NewCase(form, "拟诊分值");
                Control page = Open(form);
                GridControl grid = Ui.Find<GridControl>(page, "gridControl_choosed");
                Add(page, 1, 1);
                Add(page, 3, 5);
                Add(page, 1, 2);
                // 按拟诊排序，同一拟诊的行相邻、合并
                Ui.EditCell(grid, 0, "分值", ed => ed.Text = "5");
                Ui.EditCell(grid, 2, "分值", ed => ed.Text = "3");
                // A conclusion score set on row 1 stays on row 1 only.
                EditConclusionScore(grid, 1, "2");
                Assert.Equal(new[] { "社区获得性肺炎|5|发热、咳嗽、咳痰|0", "社区获得性肺炎|5|胸片示新出现的斑片状浸润影|2", "急性阑尾炎|3|转移性右下腹痛|0" }, Rows(page));
            });
        }

        [Fact]
        public void DeleteAsksAndRemovesOnlyTheClickedRow()
        {
            Ui.Run(form =>
            {
                Ui.NewCase(form, "拟诊删除");
                Control page = Open(form);
                GridControl grid = Ui.Find<GridControl>(page, "gridControl_choosed");
                Add(page, 1, 1);
                Add(page, 1, 2);
                // The "删除" column asks first; Cancel keeps both rows.
                Assert.Equal(new[] { "确定删除此行？" }, Ui.Dialogs(() => Ui.ClickCell(grid, 1, "删除"), DialogResult.Cancel));
                Assert.Equal(2, Rows(page).Length);
                Assert.Equal(new[] { "确定删除此行？" }, Ui.Dialogs(() => Ui.ClickCell(grid, 1, "删除"), DialogResult.OK));
                Assert.Equal(new[] { "社区获得性肺炎|0|发热、咳嗽、咳痰|0" }, Rows(page));
            });
        }

        [Fact]
        public void OkSavesBothTablesReplacingTheOldRowsAndTheCaseOpensWithTheSameRowsEvenTwice()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "拟诊保存");
                Control page = Open(form);
                GridControl grid = Ui.Find<GridControl>(page, "gridControl_choosed");
                Add(page, 1, 1);
                Add(page, 1, 2);
                Add(page, 3, 5);
                Ui.EditCell(grid, 0, "分值", ed => ed.Text = "5");
                Ui.EditCell(grid, 2, "分值", ed => ed.Text = "3");
                EditConclusionScore(grid, 0, "2");
                Assert.Equal(new[] { "已保存当前页面信息" }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
                // Hypothesis holds one row per diagnosis (two here), and HypothesisConclusion one
                // per pair (three). The conclusion score of 2 sits on the first pair.
                Assert.Equal(new[] { "0|0|1|5", "1|0|3|3" }, Table(path, "select * from Hypothesis order by id"));
                Assert.Equal(new[] { "0|1|1|2", "1|1|2|0", "2|3|5|0" }, Table(path, "select * from HypothesisConclusion order by id"));

                // 再次保存替换原有的行
                Ui.Dialogs(() => Ui.ClickCell(grid, 2, "删除"), DialogResult.OK);
                Ui.Dialogs(() => Ui.Click(page, "button_ok"));
                Assert.Equal(new[] { "0|0|1|5" }, Table(path, "select * from Hypothesis order by id"));
                Assert.Equal(new[] { "0|1|1|2", "1|1|2|0" }, Table(path, "select * from HypothesisConclusion order by id"));

                Ui.Reopen(form, path);
                // The case is opened a second time; the grid must still show two rows, not
                // duplicates.
                form.OpenCaseFile(path);
                page = Open(form);
                Assert.Equal(new[] { "社区获得性肺炎|5|发热、咳嗽、咳痰|2", "社区获得性肺炎|5|胸片示新出现的斑片状浸润影|0" }, Rows(page));
                // 载入的行合并后照样按块编辑
                Ui.EditCell(Ui.Find<GridControl>(page, "gridControl_choosed"), 1, "分值", ed => ed.Text = "7");
                Assert.Equal(new[] { "社区获得性肺炎|7|发热、咳嗽、咳痰|2", "社区获得性肺炎|7|胸片示新出现的斑片状浸润影|0" }, Rows(page));
            });
        }

        static Control Open(MainForm form)
        {
            // Clicks the hypothesis button and looks up the control named "Hypothesis".
            Ui.Click(form, "button_hypothesis");
            return Ui.Find<Control>(form, "Hypothesis");
        }

        // 在“所有类型”下点拟诊（DN_id），选依据（DNC_id），点“添加”
        static void Add(Control page, int resultId, int conclusionId)
        {
            // Assumes the category is "所有类型", so any diagnosis id can be selected.
            Ui.Find<ListBoxControl>(page, "listBoxControl_result").SelectedValue = resultId;
            Ui.Click(page, "listBoxControl_result");
            Ui.Find<ListBoxControl>(page, "listBoxControl_conclude").SelectedValue = conclusionId;
            Ui.Click(page, "button_add");
        }

        static object[] Texts(ListBoxControl list, string field)
        {
            // Each item is cast to DataRowView, so this fails if the list is not bound to a
            // DataView.
            return list.Items.Cast<DataRowView>().Select(v => v[field]).ToArray();
        }

        // 表格中按显示顺序的行：拟诊|分值|拟诊依据|分值
        static string[] Rows(Control page)
        {
            // Reads through the view's row indexes, so the result follows the grid's sorted,
            // merged display order and not the table's order.
            GridView view = (GridView)Ui.Find<GridControl>(page, "gridControl_choosed").MainView;
            return Enumerable.Range(0, view.RowCount).Select(r => string.Join("|", new[] { "result", "resultScore", "conclusion", "conclusionScore" }
                .Select(f => view.GetRowCellValue(r, f)))).ToArray();
        }

        static string[] Table(string path, string sql)
        {
            // Joins each queried row's values with '|', giving strings such as "0|0|1|5".
            return Ui.Query(path, sql).Select(r => string.Join("|", r)).ToArray();
        }

        // 两列都叫“分值”，Ui.EditCell 找到的是拟诊的分值；依据的分值（后一列）照 Ui.EditCell 的做法编辑
        static void EditConclusionScore(GridControl grid, int row, string text)
        {
            // The grid hosts a DataGridView, and the clicks are sent to it directly.
            DataGridView cells = grid.Controls.OfType<DataGridView>().First();
            // Letting pending messages run first helps the cell rectangle reflect the current
            // layout; GetCellDisplayRectangle gives an empty rectangle for a cell that is not
            // shown.
            Application.DoEvents();
            // Of the two "分值" columns, the last one is the conclusion score.
            Rectangle box = cells.GetCellDisplayRectangle(cells.Columns.Cast<DataGridViewColumn>().Last(c => c.HeaderText == "分值").Index, row, false);
            // Two clicks at the same point are made before an editor is looked for; the last
            // BaseEdit child is then taken as the open editor.
            Click(cells, new Point(box.Left + 8, box.Top + box.Height / 2));
            Click(cells, new Point(box.Left + 8, box.Top + box.Height / 2));
            cells.Controls.OfType<BaseEdit>().Last().Text = text;
            // Clicking near the top-left corner, away from the cell, ends the edit so the typed
            // value takes effect.
            Click(cells, new Point(2, 2));
        }

        static void Click(DataGridView cells, Point p)
        {
            // One left press and release at the same point, raised through the protected mouse
            // handlers.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
            Ui.Raise(cells, "OnMouseDown", e);
            Ui.Raise(cells, "OnMouseUp", e);
        }
    }
}
