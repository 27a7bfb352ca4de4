/*
 * Drives the interview page, where question, answer, score and right fields feed a tree of
 * questions through the add button. Dragging one row onto another nests it, and OK writes the
 * interview table with each row's parentID. Reopening rebuilds the tree and reports rows whose
 * parent is missing. Shape renders the tree as text such as "B(A(C)),D". Shown and RowOf map a
 * question to its displayed row, which Drag and the cell clicks use. Rows dumps the saved table
 * for comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CaseRecord.Tests
{
    public class InterviewTests
    {
        [Fact]
        public void AddingNeedsQuestionAnswerAndScoreAndOkSavesTheQuestions()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊添加");
                Control page = Page(form);
                // A question of only a space counts as missing.
                Assert.Equal(new[] { Ui.Res("Info_NoQuestion") }, Add(page, " ", "有", "2"));
                Assert.Equal(new[] { Ui.Res("Info_NoAwnser") }, Add(page, "有无发热？", "", "2"));
                Assert.Equal(new[] { Ui.Res("Info_NoScore") }, Add(page, "有无发热？", "有", ""));
                // The checks run question, answer, then score; a complete entry gives no message.
                Assert.Empty(Add(page, "有无发热？", "有，38度", "2", true));
                Assert.Empty(Add(page, "咳嗽几天？", "三天", "3"));
                Assert.Equal("有无发热？,咳嗽几天？", Shape(Tree(page)));
                // After an add the input boxes are cleared.
                Assert.Equal("", Ui.Find<Control>(page, "memoEdit_question").Text);
                // Nothing reaches the file before OK.
                Assert.Equal("", Rows(path));
                Save(page);
                // Top-level questions are stored with parentID -1.
                Assert.Equal("0|有无发热？|有，38度|2|-1|True; 1|咳嗽几天？|三天|3|-1|False", Rows(path));
            });
        }

        [Fact]
        public void DraggingAQuestionOntoAnotherMakesItASubQuestion()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊层次");
                Control page = Page(form);
                TreeList tree = Tree(page);
                Add(page, "A", "a", "1");
                Add(page, "B", "b", "1");
                Save(page);
                Add(page, "C", "c", "1");
                // 未保存的 C 拖到 A 下，已保存的 A 拖到 B 下；不能拖到自己的子孙上
                Drag(tree, "C", "A");
                Drag(tree, "A", "B");
                // B cannot be dropped onto C, a descendant of B, so the drag is refused and the
                // tree is unchanged.
                Assert.False(Drag(tree, "B", "C"));
                Assert.Equal("B(A(C))", Shape(tree));
                Save(page);
                // A is stored with B's id as its parent, and C with A's id.
                Assert.Equal("0|A|a|1|1|False; 1|B|b|1|-1|False; 2|C|c|1|0|False", Rows(path));
            });
        }

        [Fact]
        public void DoubleClickEditsAQuestionAbandonLeavesItAndTreeEditsAreSaved()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊修改");
                Control page = Page(form);
                TreeList tree = Tree(page);
                Button add = Ui.Find<Button>(page, "button_add");
                Add(page, "有无发热？", "有", "2");
                Add(page, "头痛吗？", "不痛", "1");
                Save(page);
                Add(page, "咳嗽几天？", "三天", "3");

                // Double-clicking row 0 loads its question, answer and score and switches to edit
                // mode.
                Ui.DoubleClickCell(tree, 0, "问题");
                Assert.Equal("有无发热？", Ui.Find<Control>(page, "memoEdit_question").Text);
                Assert.Equal("有", Ui.Find<Control>(page, "memoEdit_answer").Text);
                Assert.Equal("2", Ui.Find<Control>(page, "textEdit_score").Text);
                Assert.Equal("修改", add.Text);
                Assert.True(Ui.Find<Button>(page, "button_abandon").Visible);
                Ui.Find<Control>(page, "memoEdit_answer").Text = "有，38度";
                // Submitting an edit gives no message, leaves edit mode and clears the inputs.
                Assert.Empty(Ui.Dialogs(() => Ui.Click(page, "button_add")));
                Assert.Equal("添加", add.Text);
                Assert.Equal("", Ui.Find<Control>(page, "memoEdit_answer").Text);

                // 未保存的问题也可修改
                Ui.DoubleClickCell(tree, 2, "问题");
                Ui.Find<Control>(page, "textEdit_score").Text = "4";
                Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = true;
                Ui.Click(page, "button_add");

                Ui.DoubleClickCell(tree, 0, "问题");
                Ui.Find<Control>(page, "memoEdit_answer").Text = "没有";
                // Abandon discards the typed answer, resets the button, hides abandon and clears
                // the inputs.
                Ui.Click(page, "button_abandon");
                Assert.Equal("添加", add.Text);
                Assert.False(Ui.Find<Button>(page, "button_abandon").Visible);
                Assert.Equal("", Ui.Find<Control>(page, "memoEdit_question").Text);

                // 在树中改分值、勾“正确问题”
                Ui.EditCell(tree, 1, "分值", ed => ed.Text = "7");
                Ui.ClickCell(tree, 1, "正确问题");
                Save(page);
                Assert.Equal("0|有无发热？|有，38度|2|-1|False; 1|头痛吗？|不痛|7|-1|True; 2|咳嗽几天？|三天|4|-1|True", Rows(path));
            });
        }

        [Fact]
        public void TheSameQuestionAgainOverwritesOnlyWhenConfirmedAndIsSaved()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊覆盖");
                Control page = Page(form);
                Add(page, "有无发热？", "有", "2");
                Save(page);
                // Cancel on the overwrite prompt keeps the old answer "有".
                Assert.Equal(new[] { Ui.Res("Info_OverwriteInterview") }, Add(page, "有无发热？", "无", "5", true, DialogResult.Cancel));
                Assert.Equal("有无发热？", Shape(Tree(page)));
                Assert.Equal("有", Tree(page).Nodes.LastNode.GetValue("answer"));
                // OK replaces the answer in the existing node, so the tree still holds one
                // question.
                Assert.Equal(new[] { Ui.Res("Info_OverwriteInterview") }, Add(page, "有无发热？", "无", "5", true, DialogResult.OK));
                Assert.Equal("无", Tree(page).Nodes.LastNode.GetValue("answer"));
                Save(page);
                Assert.Equal("0|有无发热？|无|5|-1|True", Rows(path));
            });
        }

        [Fact]
        public void DeletingAQuestionDeletesAllItsSubQuestionsAfterConfirming()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊删除");
                Control page = Page(form);
                TreeList tree = Tree(page);
                foreach (string q in new[] { "A", "B", "C", "D" })
                {
                    Add(page, q, "x", "1");
                }
                Drag(tree, "B", "A");
                Drag(tree, "C", "B");
                Save(page);
                // For a question with sub-questions, the prompt is the delete warning followed by
                // the sub-question warning.
                string warnChild = Ui.Res("Warn_DeleteThisLine") + Ui.Res("Warn_DelInterviewChild");
                // The "  " column deletes.
                Assert.Equal(new[] { warnChild }, Ui.Dialogs(() => Ui.ClickCell(tree, 0, "  "), DialogResult.Cancel));
                Assert.Equal("A(B(C)),D", Shape(tree));
                Assert.Equal(new[] { warnChild }, Ui.Dialogs(() => Ui.ClickCell(tree, 0, "  "), DialogResult.OK));
                // Deleting A removes B and C with it.
                Assert.Equal("D", Shape(tree));
                Add(page, "E", "x", "1");
                // E has no children, so the plain warning is shown.
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(tree, 1, "  "), DialogResult.OK));
                Save(page);
                // D keeps id 3; the remaining rows are not renumbered.
                Assert.Equal("3|D|x|1|-1|False", Rows(path));
                Ui.Click(form, "button_new");
                // Reopening a clean file shows no dialog.
                Assert.Empty(Ui.Dialogs(() => form.OpenCaseFile(path)));
                Assert.Equal("D", Shape(Tree(Page(form))));
            });
        }

        [Fact]
        public void AQuestionCitedByASavedDiagnosisOrDifferentiationIsNotDeleted()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊被引用");
                Control page = Page(form);
                foreach (string q in new[] { "A", "B", "C" })
                {
                    Add(page, q, "x", "1");
                }
                Drag(Tree(page), "B", "A");
                Save(page);
                Ui.Cite(form, "Diagnosis", "gridControl_interview", 1);
                Ui.Cite(form, "Differentiation", "gridControl_interview", 2);
                // Confirms that the citations were stored against ids 1 and 2.
                Assert.Equal("1", Single(path, "select group_concat(interviewId) from DiagnoseBasisInterview"));
                Assert.Equal("2", Single(path, "select group_concat(interviewId) from DifferentiationBasisInterview"));
                // Pass 0 checks the current session, pass 1 the reloaded case, so the citation
                // check works from loaded data too.
                for (int pass = 0; pass < 2; pass++)
                {
                    page = Page(form);
                    TreeList tree = Tree(page);
                    // A 本身没被引用，但其子问题 B 被诊断引用
                    Assert.Equal(new[] { Ui.Res("Info_InterviewUseInDiagnose") }, Ui.Dialogs(() => Ui.ClickCell(tree, 0, "  ")));
                    Assert.Equal(new[] { Ui.Res("Info_InterviewUseInDifferentiation") }, Ui.Dialogs(() => Ui.ClickCell(tree, 2, "  ")));
                    Assert.Equal("A(B),C", Shape(tree));
                    Ui.Reopen(form, path);
                }
                // All three questions remain in the file.
                Assert.Equal(3, Ui.Query(path, "select id from interview").Count);
            });
        }

        [Fact]
        public void OpeningTheCaseRebuildsTheTreeAndNewQuestionsGetFreshIds()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "问诊重新打开");
                Control page = Page(form);
                TreeList tree = Tree(page);
                Add(page, "A", "a", "1", true);
                Add(page, "B", "b", "2");
                Add(page, "C", "c", "3");
                // 文件中子问题 A 在上级 B 之前
                Drag(tree, "C", "A");
                Drag(tree, "A", "B");
                Save(page);

                Ui.Click(form, "button_new");
                Assert.Empty(Ui.Dialogs(() => form.OpenCaseFile(path)));
                page = Page(form);
                tree = Tree(page);
                Assert.Equal("B(A(C))", Shape(tree));
                // Row 1 in the expanded order B, A, C is A.
                Ui.DoubleClickCell(tree, 1, "问题");
                Assert.Equal("a", Ui.Find<Control>(page, "memoEdit_answer").Text);
                Assert.True(Ui.Find<CheckEdit>(page, "checkEdit_right").Checked);
                Ui.Click(page, "button_abandon");
                Add(page, "D", "d", "4");
                Save(page);
                // The new question gets id 3, after the saved ids 0 to 2.
                Assert.Equal("3|D|d|4|-1|False", Rows(path).Split(new[] { "; " }, StringSplitOptions.None)[3]);

                // 找不到上级的问题：报错，其余照常载入
                Ui.Query(path, "insert into interview values(9, 0, 'X', 'x', 1, 42, 0)");
                Ui.Click(form, "button_new");
                Assert.Equal(new[] { Ui.Res("Err_InterviewData") }, Ui.Dialogs(() => form.OpenCaseFile(path)));
                // Every other row still loads into its place.
                Assert.Equal("B(A(C)),D", Shape(Tree(Page(form))));
            });
        }

        static Control Page(MainForm form)
        {
            // Clicks the interview button and looks up the control named "Interview".
            Ui.Click(form, "button_interview");
            return Ui.Find<Control>(form, "Interview");
        }

        static TreeList Tree(Control page)
        {
            return Ui.Find<TreeList>(page, "treeList_choosed");
        }

        /// <summary>
        /// The right flag is off unless given. Extra answers go to the dialogs that the add button
        /// raises.
        /// </summary>
        static List<string> Add(Control page, string question, string answer, string score, bool right = false, params object[] answers)
        {
            Ui.Find<Control>(page, "memoEdit_question").Text = question;
            Ui.Find<Control>(page, "memoEdit_answer").Text = answer;
            Ui.Find<Control>(page, "textEdit_score").Text = score;
            Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = right;
            return Ui.Dialogs(() => Ui.Click(page, "button_add"), answers);
        }

        static void Save(Control page)
        {
            // Expects exactly one dialog after OK, the interview save message.
            Assert.Equal(new[] { Ui.Res("Info_SaveInterviewOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
        }

        static string Rows(string path)
        {
            // Dumps the table as "id|question|answer|score|parentID|isRight" rows joined by "; ",
            // in id order.
            return string.Join("; ", Ui.Query(path, "select id, question, answer, score, parentID, isRight from interview order by id").Select(r => string.Join("|", r)));
        }

        static string Single(string path, string sql)
        {
            // First column of the first row; Convert.ToString turns DBNull into an empty string.
            return Convert.ToString(Ui.Query(path, sql)[0][0]);
        }

        // 树的形状：问题(子问题,…),…
        static string Shape(IEnumerable<TreeListNode> nodes)
        {
            // Recurses into children only when a node has them, so leaves print bare.
            return string.Join(",", nodes.Select(n => n.GetValue("question") + (n.HasChildren ? "(" + Shape(n.Nodes.Cast<TreeListNode>()) + ")" : "")));
        }

        static string Shape(TreeList tree)
        {
            return Shape(tree.Nodes.Cast<TreeListNode>());
        }

        // 树中显示的行（全部展开时按先序）
        static List<TreeListNode> Shown(IEnumerable<TreeListNode> nodes)
        {
            // Each node comes before its descendants, so list indexes match tree rows only while
            // every node is expanded.
            return nodes.SelectMany(n => new[] { n }.Concat(Shown(n.Nodes.Cast<TreeListNode>()))).ToList();
        }

        static int RowOf(TreeList tree, string question)
        {
            // Gives -1 if no node has that question, and Drag would then fail indexing Shown.
            return Shown(tree.Nodes.Cast<TreeListNode>()).FindIndex(n => (string)n.GetValue("question") == question);
        }

        /// <summary>
        /// 像用户那样把一个问题拖到另一个问题那一行上放下（拖到不能放的地方则不放，返回 false）
        /// </summary>
        static bool Drag(TreeList tree, string question, string onto)
        {
            // The tree hosts a DataGridView, which receives the drag events.
            DataGridView cells = tree.Controls.OfType<DataGridView>().First();
            TreeListNode node = Shown(tree.Nodes.Cast<TreeListNode>())[RowOf(tree, question)];
            Application.DoEvents();
            // The drop row is found from the target's displayed index, after pending messages have
            // run.
            Rectangle box = cells.GetCellDisplayRectangle(0, RowOf(tree, onto), false);
            // DragEventArgs carries screen coordinates, so the point inside the target's first
            // cell is converted.
            Point p = cells.PointToScreen(new Point(box.Left + 30, box.Top + box.Height / 2));
            DragEventArgs e = new DragEventArgs(new DataObject(node), 1, p.X, p.Y, DragDropEffects.Move, DragDropEffects.None);
            Ui.Raise(cells, "OnDragEnter", e);
            Ui.Raise(cells, "OnDragOver", e);
            // The DragOver handling decides the effect; anything other than Move means the drop
            // would be refused, and no DragDrop is raised.
            if (e.Effect != DragDropEffects.Move)
            {
                return false;
            }
            Ui.Raise(cells, "OnDragDrop", e);
            return true;
        }
    }
}
