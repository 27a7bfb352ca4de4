/*
 * Runs each theory against both the Diagnosis and the Differentiation page. A test ticks results
 * under a chosen type, watches the generated result label, and adds entries through the basis
 * dialog. It also edits, abandons and deletes entries, then saves and compares the page table with
 * its Result and Basis link tables. SaveEvidence must run first whenever a test needs basis items,
 * because the dialog lists only saved interview, exam and lab entries. Kind turns the page name
 * into the prefix used by the table and message names, and Entries reads the added entries back
 * from the page grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CaseRecord.Tests
{
    /// <summary>
    /// 诊断页（Diagnosis）和鉴别诊断页（Differentiation）是孪生页面，每个测试对两页各跑一次；
    /// 诊断依据对话框（DiagnosticBasisForm）由测试操作。
    /// </summary>
    public class DiagnosisTests
    {
        /// <summary>
        /// The label text when nothing is ticked: each of the three bold headings followed by a
        /// line break.
        /// </summary>
        const string Empty = "<b>[主要诊断]</b><br><b>[次要诊断]</b><br><b>[并发症]</b><br>";
        /// <summary>
        /// The expected basis text for the single saved interview, exam and lab item. When several
        /// bases are chosen, they are joined with &lt;br&gt; in an entry's basis column.
        /// </summary>
        const string InterviewBasis = "<font face=\"宋体\"><b>[问诊问题]</b>咳嗽几天了？<b>[回答]</b>三天</font>";
        const string ExamBasis = "<font face=\"宋体\"><b>[体格检查项目]</b>体温<b>[结果]</b>发热</font>";
        const string LabBasis = "<font face=\"宋体\"><b>[辅助检查项目]</b>白细胞计数<b>[结果]</b>12.5</font>";

        [Theory]
        [InlineData("Diagnosis")]
        [InlineData("Differentiation")]
        public void FilterTypeAndTicksBuildTheResultText(string page)
        {
            // Eight results exist in total. The filter keeps the five whose names contain its
            // text. Ticks are kept per type, so the label lists each ticked result under its own
            // heading with a "· " prefix. The tick-then-untick of the last complication must leave
            // no line for it.
            Ui.Run(form =>
            {
                Ui.NewCase(form, page + "结论");
                Control p = Open(form, page);
                CheckedListBoxControl list = Ui.Find<CheckedListBoxControl>(p, "checkedListBoxControl_result");
                Control label = Ui.Find<Control>(p, "labelControl_result");
                Assert.Equal(8, list.ItemCount);
                Tick(p, "社区获得性肺炎", true);
                Ui.Find<Control>(p, "textEdit_filter").Text = "急性";
                Assert.Equal(new[] { "慢性阻塞性肺疾病急性加重", "急性阑尾炎", "急性胆囊炎", "急性胰腺炎", "急性心肌梗死" }, Names(list, false));
                Choose(p, "次要诊断");
                Tick(p, "急性阑尾炎", true);
                Choose(p, "并发症");
                Tick(p, "急性胰腺炎", true);
                Tick(p, "急性心肌梗死", true);
                Tick(p, "急性心肌梗死", false);
                Assert.Equal("<b>[主要诊断]</b><br>· 社区获得性肺炎<br><b>[次要诊断]</b><br>· 急性阑尾炎<br><b>[并发症]</b><br>· 急性胰腺炎", label.Text);
                // 切换类型或过滤时，列表勾出该类型已选的诊断
                Choose(p, "次要诊断");
                Assert.Equal(new[] { "急性阑尾炎" }, Names(list, true));
                Choose(p, "主要诊断");
                Assert.Empty(Names(list, true));
                // Clearing the filter restores the full list, and the main-type tick made before
                // filtering is still checked.
                Ui.Find<Control>(p, "textEdit_filter").Text = "";
                Assert.Equal(new[] { "社区获得性肺炎" }, Names(list, true));
            });
        }

        [Theory]
        [InlineData("Diagnosis")]
        [InlineData("Differentiation")]
        public void AddNeedsMainDiagnosisScoreAndBasisAndOverwritesTheSameResult(string page)
        {
            // Add refuses without a ticked main diagnosis and then without a score. Each refusal
            // must be the only dialog, so both checks run before the basis dialog opens.
            Ui.Run(form =>
            {
                Ui.NewCase(form, page + "添加");
                SaveEvidence(form);
                Control p = Open(form, page);
                Control score = Ui.Find<Control>(p, "textEdit_score");
                score.Text = "5";
                Choose(p, "并发症");
                Tick(p, "急性胰腺炎", true);
                Assert.Equal(new[] { Ui.Res("Info_NoMajor" + Kind(page)) }, Ui.Dialogs(() => Ui.Click(p, "button_add")));
                Choose(p, "主要诊断");
                Tick(p, "社区获得性肺炎", true);
                score.Text = "";
                Assert.Equal(new[] { Ui.Res("Info_NoScore") }, Ui.Dialogs(() => Ui.Click(p, "button_add")));
                score.Text = "5";
                // The stored result is the label text wrapped in a font tag. It is captured here
                // because a successful add clears the label.
                string result = "<font face=\"宋体\">" + Ui.Find<Control>(p, "labelControl_result").Text + "</font>";

                // 对话框列出已存的问诊、体格检查、辅助检查；什么都不勾时问 Warn_NoBasis，取消后再勾
                List<string> listed = new List<string>();
                Action<Form> basis = dlg =>
                {
                    foreach (string grid in new[] { "gridControl_interview", "gridControl_exam", "gridControl_lab" })
                    {
                        // Single requires exactly one row in each dialog grid; columns 0 and 1 of
                        // that row are collected in grid order.
                        listed.AddRange(Rows(dlg, grid, 0, 1).Single().Select(Convert.ToString));
                    }
                    Ui.Click(dlg, "button_ok");
                    Tick("gridControl_interview", "gridControl_exam", "gridControl_lab")(dlg);
                };
                Assert.Equal(new[] { "DiagnosticBasisForm", Ui.Res("Warn_NoBasis") }, Ui.Dialogs(() => Ui.Click(p, "button_add"), basis, DialogResult.Cancel));
                Assert.Equal(new[] { "咳嗽几天了？", "三天", "体温", "发热", "白细胞计数", "12.5" }, listed);
                // The entry columns are result, basis, score and isRight. The score reads back as
                // the number 5, and isRight is false because the right checkbox was never set.
                Assert.Equal(new object[] { result, InterviewBasis + "<br>" + ExamBasis + "<br>" + LabBasis, 5, false }, Entries(p).Single());
                Assert.Equal(Empty, Ui.Find<Control>(p, "labelControl_result").Text);
                Assert.Equal("", score.Text);

                // 同样的诊断再加：不勾依据（Warn_NoBasis 确定），Info_OverwritDiagnose 确定则覆盖，取消则不变
                Tick(p, "社区获得性肺炎", true);
                Choose(p, "并发症");
                Tick(p, "急性胰腺炎", true);
                score.Text = "7";
                // The expected order is: dialog, then Warn_NoBasis answered OK so the add goes on
                // with an empty basis, then Info_OverwritDiagnose answered OK. The single entry is
                // replaced rather than a second one added.
                Assert.Equal(new[] { "DiagnosticBasisForm", Ui.Res("Warn_NoBasis"), Ui.Res("Info_OverwritDiagnose") },
                    Ui.Dialogs(() => Ui.Click(p, "button_add"), Tick(), DialogResult.OK, DialogResult.OK));
                Assert.Equal(new object[] { result, "", 7, false }, Entries(p).Single());
                // 覆盖后和添加后一样清空页面，不再改动已存的诊断
                Assert.Equal(Empty, Ui.Find<Control>(p, "labelControl_result").Text);
                Assert.Equal("", score.Text);
                Tick(p, "社区获得性肺炎", true);
                Choose(p, "并发症");
                Tick(p, "急性胰腺炎", true);
                score.Text = "9";
                // One basis is ticked this time, so no Warn_NoBasis appears. Cancelling the
                // overwrite leaves the score-7 entry as it was.
                Assert.Equal(new[] { "DiagnosticBasisForm", Ui.Res("Info_OverwritDiagnose") },
                    Ui.Dialogs(() => Ui.Click(p, "button_add"), Tick("gridControl_lab"), DialogResult.Cancel));
                Assert.Equal(new object[] { result, "", 7, false }, Entries(p).Single());
            });
        }

        [Theory]
        [InlineData("Diagnosis")]
        [InlineData("Differentiation")]
        public void EditReopensTheBasisWithItsTicksAbandonAndDelete(string page)
        {
            // Double-clicking a row's score cell loads that entry back into the page and relabels
            // the add button. The basis dialog reopens with the entry's bases ticked, and clicking
            // the exam cell clears that tick, leaving interview and lab.
            Ui.Run(form =>
            {
                Ui.NewCase(form, page + "修改");
                SaveEvidence(form);
                Control p = Open(form, page);
                Add(p, "社区获得性肺炎", "5", "gridControl_interview", "gridControl_exam", "gridControl_lab");
                Add(p, "急性阑尾炎", "3", "gridControl_interview");
                Control grid = Ui.Find<Control>(p, "gridControl_choosed");
                object[] second = Entries(p)[1];

                Ui.DoubleClickCell(grid, 0, "分值");
                Assert.Equal("5", Ui.Find<Control>(p, "textEdit_score").Text);
                Assert.Equal("修改", Ui.Find<Button>(p, "button_add").Text);
                Assert.Equal(new[] { "社区获得性肺炎" }, Names(Ui.Find<CheckedListBoxControl>(p, "checkedListBoxControl_result"), true));
                Choose(p, "次要诊断");
                Tick(p, "急性胰腺炎", true);
                Ui.Find<Control>(p, "textEdit_score").Text = "6";
                List<object> ticks = new List<object>();
                Action<Form> basis = dlg =>
                {
                    foreach (string g in new[] { "gridControl_interview", "gridControl_exam", "gridControl_lab" })
                    {
                        // Column 3 of each dialog grid holds the tick state; all three must be
                        // true for the entry being edited.
                        ticks.Add(Rows(dlg, g, 3).Single()[0]);
                    }
                    Tick("gridControl_exam")(dlg);
                };
                Assert.Equal(new[] { "DiagnosticBasisForm" }, Ui.Dialogs(() => Ui.Click(p, "button_add"), basis));
                Assert.Equal(new object[] { true, true, true }, ticks);
                List<object[]> rows = Entries(p);
                // With no complication ticked, the stored text ends at the complication heading
                // without the trailing <br> that the empty label has. The edited row keeps
                // position 0, and row 1 must be unchanged.
                Assert.Equal(new object[] { "<font face=\"宋体\"><b>[主要诊断]</b><br>· 社区获得性肺炎<br><b>[次要诊断]</b><br>· 急性胰腺炎<br><b>[并发症]</b></font>",
                    InterviewBasis + "<br>" + LabBasis, 6, false }, rows[0]);
                Assert.Equal(second, rows[1]);
                Assert.Equal("添加", Ui.Find<Button>(p, "button_add").Text);

                // Abandon discards the unsaved extra tick: reloading row 1 shows only its original
                // main result. The second abandon restores the add button, hides abandon, and
                // clears score and label.
                Ui.DoubleClickCell(grid, 1, "分值");
                Assert.True(Ui.Find<Button>(p, "button_abandon").Visible);
                Tick(p, "急性胰腺炎", true);
                Ui.Click(p, "button_abandon");
                Ui.DoubleClickCell(grid, 1, "分值");
                Assert.Equal(new[] { "急性阑尾炎" }, Names(Ui.Find<CheckedListBoxControl>(p, "checkedListBoxControl_result"), true));
                Ui.Click(p, "button_abandon");
                Assert.Equal("添加", Ui.Find<Button>(p, "button_add").Text);
                Assert.False(Ui.Find<Button>(p, "button_abandon").Visible);
                Assert.Equal("", Ui.Find<Control>(p, "textEdit_score").Text);
                Assert.Equal(Empty, Ui.Find<Control>(p, "labelControl_result").Text);

                // The delete column is identified by a single ideographic space. Cancelling
                // Warn_DeleteThisLine keeps both rows; OK removes row 0 and leaves the second
                // entry alone.
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "\u3000"), DialogResult.Cancel));
                Assert.Equal(2, Entries(p).Count);
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "\u3000"), DialogResult.OK);
                Assert.Equal(second, Entries(p).Single());
            });
        }

        [Theory]
        [InlineData("Diagnosis")]
        [InlineData("Differentiation")]
        public void SaveWritesTheTablesAndReopeningShowsTheRowsAndTheCitedItems(string page)
        {
            string k = Kind(page);
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, page + "保存");
                SaveEvidence(form);
                Control p = Open(form, page);
                // The secondary and complication ticks made before the first Add are stored with
                // it, so entry 0 carries all three types.
                Choose(p, "次要诊断");
                Tick(p, "原发性高血压", true);
                Choose(p, "并发症");
                Tick(p, "慢性阻塞性肺疾病急性加重", true);
                Add(p, "社区获得性肺炎", "5", "gridControl_interview", "gridControl_exam", "gridControl_lab");
                Ui.Find<CheckEdit>(p, "checkEdit_right").Checked = true;
                Add(p, "急性阑尾炎", "3", "gridControl_interview");
                List<object[]> rows = Entries(p);
                Assert.Equal(new[] { Ui.Res("Info_Save" + k + "OK") }, Ui.Dialogs(() => Ui.Click(p, "button_ok")));

                // The page table gets ids 0 and 1 in grid order, each row being the id followed by
                // the four entry columns.
                Assert.Equal(rows.Select((r, i) => new object[] { i }.Concat(r)), Ui.Query(path, "select id, result, basis, score, isRight from " + page));
                // With this data, each Result row reads as entry id, result item id, type. Entry
                // 0's main, secondary and complication ticks give types 0, 1 and 2; entry 1 only
                // has a main result.
                Assert.Equal(new[] { "0,1,0", "0,6,1", "0,2,2", "1,3,0" }, Table(path, "select * from " + k + "Result"));
                Assert.Equal(new[] { "0,0", "1,0" }, Table(path, "select * from " + k + "BasisInterview"));
                Assert.Equal(new[] { "0,1" }, Table(path, "select * from " + k + "BasisExam"));
                Assert.Equal(new[] { "0,1" }, Table(path, "select * from " + k + "BasisLab"));

                // 再打开：同样的行；问诊、体格检查、辅助检查页的删除检查看得到被引用的项目
                Ui.Reopen(form, path);
                p = Open(form, page);
                Assert.Equal(rows, Entries(p));
                Interview interview = Ui.Find<Interview>(form, "Interview");
                Exam exam = Ui.Find<Exam>(form, "Exam");
                Lab lab = Ui.Find<Lab>(form, "Lab");
                // The other pages' delete checks are asked whether an item is cited. Interview
                // item 0, exam item 1 and lab item 1 are cited; exam item 2 is not.
                Func<bool>[] used = page == "Diagnosis"
                    ? new Func<bool>[] { () => interview.checkDelFromDiag(new ArrayList { 0 }), () => exam.checkDelFromDiag(1), () => lab.checkDelFromDiag(1) }
                    : new Func<bool>[] { () => interview.checkDelFromDiff(new ArrayList { 0 }), () => exam.checkDelFromDiff(1), () => lab.checkDelFromDiff(1) };
                Assert.Equal(new[] { true, true, true }, used.Select(u => u()));
                Assert.False(page == "Diagnosis" ? exam.checkDelFromDiag(2) : exam.checkDelFromDiff(2));

                // 删掉第一行再保存：表里只剩另一行（重新编号）
                Ui.Dialogs(() => Ui.ClickCell(Ui.Find<Control>(p, "gridControl_choosed"), 0, "\u3000"), DialogResult.OK);
                // The checks run after the delete but before OK, so they follow the page's current
                // entries. Interview item 0 stays cited by the remaining entry; exam 1 and lab 1
                // no longer are.
                Assert.Equal(new[] { true, false, false }, used.Select(u => u()));
                Ui.Dialogs(() => Ui.Click(p, "button_ok"));
                // The remaining entry is renumbered to id 0, its Result row becomes 0,3,0, and its
                // missing exam link leaves BasisExam empty.
                Assert.Equal(new object[] { 0, rows[1][0] }, Ui.Query(path, "select id, result from " + page).Single());
                Assert.Equal(new[] { "0,3,0" }, Table(path, "select * from " + k + "Result"));
                Assert.Empty(Table(path, "select * from " + k + "BasisExam"));
            });
        }

        // 诊断页的表和提示用 Diagnose…，鉴别诊断页用 Differentiation…
        static string Kind(string page)
        {
            return page == "Diagnosis" ? "Diagnose" : "Differentiation";
        }

        static Control Open(MainForm form, string page)
        {
            // Any page value other than Diagnosis clicks the differentiation button, but the
            // lookup always uses the page string as the control name.
            Ui.Click(form, page == "Diagnosis" ? "button_diagnosis" : "button_differentiation");
            return Ui.Find<Control>(form, page);
        }

        static void Choose(Control page, string type)
        {
            // Single throws unless exactly one radio button carries that text.
            Ui.Find<RadioGroup>(page, "radioGroup_type").Controls.OfType<RadioButton>().Single(r => r.Text == type).PerformClick();
        }

        static void Tick(Control page, string result, bool check)
        {
            CheckedListBoxControl list = Ui.Find<CheckedListBoxControl>(page, "checkedListBoxControl_result");
            CheckedListBox box = list.Controls.OfType<CheckedListBox>().Single();
            // The index is found by display text in the inner CheckedListBox, and the check is set
            // through the outer control. Because the inner items follow the filter, a filtered-out
            // result matches nothing and Single throws.
            list.SetItemChecked(Enumerable.Range(0, box.Items.Count).Single(i => box.GetItemText(box.Items[i]) == result), check);
        }

        static string[] Names(CheckedListBoxControl list, bool checkedOnly)
        {
            CheckedListBox box = list.Controls.OfType<CheckedListBox>().Single();
            // Returns display texts in list order, either all of them or only the checked ones.
            return Enumerable.Range(0, box.Items.Count).Where(i => !checkedOnly || box.GetItemChecked(i)).Select(i => box.GetItemText(box.Items[i])).ToArray();
        }

        // 在诊断依据对话框里勾选这些表格第一行的“诊断依据”，再点确定
        static Action<Form> Tick(params string[] grids)
        {
            // Called with no grids, it confirms with nothing ticked; this is how the tests trigger
            // Warn_NoBasis.
            return dlg =>
            {
                foreach (string grid in grids)
                {
                    Ui.ClickCell(Ui.Find<Control>(dlg, grid), 0, "诊断依据");
                }
                Ui.Click(dlg, "button_ok");
            };
        }

        static void Add(Control page, string main, string score, params string[] grids)
        {
            // Only the main type is chosen here, and ticks already made under other types stay
            // part of the entry. The basis dialog must be the only dialog, so main result and
            // score must both be valid.
            Choose(page, "主要诊断");
            Tick(page, main, true);
            Ui.Find<Control>(page, "textEdit_score").Text = score;
            Assert.Equal(new[] { "DiagnosticBasisForm" }, Ui.Dialogs(() => Ui.Click(page, "button_add"), Tick(grids)));
        }

        // 表格各行中这些列的值
        static List<object[]> Rows(Control root, string grid, params int[] columns)
        {
            GridView view = (GridView)Ui.Find<GridControl>(root, grid).MainView;
            // Reads the backing DataRow of each row, so the column numbers index the data table,
            // not the visible grid columns.
            return Enumerable.Range(0, view.RowCount).Select(i => columns.Select(c => view.GetDataRow(i)[c]).ToArray()).ToList();
        }

        // 页面上已添加的诊断：结论、依据、分值、正确答案
        static List<object[]> Entries(Control page)
        {
            // Data column 3 is left out of the comparison.
            return Rows(page, "gridControl_choosed", 0, 1, 2, 4);
        }

        static string[] Table(string path, string sql)
        {
            // Joins each row's values with commas; the row (0, 1, 0) becomes "0,1,0".
            return Ui.Query(path, sql).Select(r => string.Join(",", r)).ToArray();
        }

        // 问诊、体格检查（体温：发热）、辅助检查（白细胞计数：12.5）各存一项；诊断依据对话框只列已存的项目
        static void SaveEvidence(MainForm form)
        {
            Ui.Click(form, "button_interview");
            Control page = Ui.Find<Control>(form, "Interview");
            Ui.Find<Control>(page, "memoEdit_question").Text = "咳嗽几天了？";
            Ui.Find<Control>(page, "memoEdit_answer").Text = "三天";
            Ui.Find<Control>(page, "textEdit_score").Text = "2";
            Ui.Click(page, "button_add");
            Assert.Equal(new[] { Ui.Res("Info_SaveInterviewOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));

            Ui.Click(form, "button_exam");
            page = Ui.Find<Control>(form, "Exam");
            // Value 1 is selected in the category, subcategory and item lists. After each of the
            // two lower selections, a left mouse click is raised on that list.
            Ui.Find<ListBoxControl>(page, "listBoxControl_catagory").SelectedValue = 1;
            foreach (string name in new[] { "listBoxControl_catagory2", "listBoxControl_item" })
            {
                ListBoxControl list = Ui.Find<ListBoxControl>(page, name);
                list.SelectedValue = 1;
                Ui.Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }
            // The symptom cell of the first result row is set to 2 before the exam item is added
            // and saved.
            Ui.EditCell(Ui.Find<Control>(page, "gridControl_result"), 0, "症状", ed => ed.EditValue = 2);
            Ui.Find<Control>(page, "textEdit_score").Text = "3";
            Ui.Click(page, "button_add");
            Assert.Equal(new[] { Ui.Res("Info_SaveExamOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));

            Ui.Click(form, "button_lab");
            page = Ui.Find<Control>(form, "Lab");
            Ui.Find<Control>(page, "memoEdit_Result").Text = "12.5";
            Ui.Find<Control>(page, "textEdit_score").Text = "4";
            Ui.Click(page, "button_add");
            Assert.Equal(new[] { Ui.Res("Info_SaveLabOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
        }
    }
}
