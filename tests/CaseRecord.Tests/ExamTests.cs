/*
 * Drives the physical-examination page of the main form through simulated clicks and edits, then
 * checks both the on-screen grids and the rows written to the case file. A test creates a case,
 * opens the page with Page, picks a category, sub-category and item with Pick, fills result cells
 * with Choose, and submits with Add or AddSimple. Save presses OK and expects the success message.
 * Shown reads the chosen-items grid and Saved queries the Exam table, so the screen text can be
 * compared with what was stored. Reopen reloads the case from its path and finds the page again,
 * so controls found before it are looked up afresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CaseRecord.Tests
{
    public class ExamTests
    {
        /// <summary>
        /// Clicks the form's exam button and then looks up the control named "Exam". Tests call it
        /// again after a reopen or after another page was used, rather than keeping an old page
        /// reference.
        /// </summary>
        static Control Page(MainForm form)
        {
            Ui.Click(form, "button_exam");
            return Ui.Find<Control>(form, "Exam");
        }

        /// <summary>
        /// Reopens the case and returns the page found by Page, so callers get controls from the
        /// reloaded form.
        /// </summary>
        static Control Reopen(MainForm form, string path)
        {
            Ui.Reopen(form, path);
            return Page(form);
        }

        // 依次选一级类别、二级类别、检查项目（后两个列表由鼠标单击引发）
        static void Pick(Control page, int cata1, int cata2, int item)
        {
            Ui.Find<ListBoxControl>(page, "listBoxControl_catagory").SelectedValue = cata1;
            // The array order means the second-level list is set and clicked before the item list.
            foreach (string name in new[] { "listBoxControl_catagory2", "listBoxControl_item" })
            {
                ListBoxControl list = Ui.Find<ListBoxControl>(page, name);
                // The item list gets the item id and the second-level list gets cata2, chosen by
                // the list name's suffix.
                list.SelectedValue = name.EndsWith("item") ? item : cata2;
                Ui.Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }
        }

        // 在结果表一格的下拉框里选 text（不在列表里就输入它），返回下拉列表的文字
        static List<string> Choose(Control page, int row, string caption, string text)
        {
            // Stays null if the cell editor callback never runs, so a caller would get null rather
            // than an empty list.
            List<string> items = null;
            Ui.EditCell(Ui.Find<Control>(page, "gridControl_result"), row, caption, ed =>
            {
                ComboBox cb = ed.Controls.OfType<ComboBox>().First();
                // The item texts are captured before any selection is made, so the result is the
                // lookup offered for that cell, not the one after the choice.
                items = cb.Items.Cast<object>().Select(i => cb.GetItemText(i)).ToList();
                if (items.Contains(text))
                {
                    // A text already in the list is selected by index, which raises the ComboBox's
                    // SelectedIndexChanged. A text that is not in the list is typed into the box
                    // instead.
                    cb.SelectedIndex = items.IndexOf(text);
                }
                else
                {
                    cb.Text = text;
                }
            });
            return items;
        }

        static DataTable Table(Control page, string grid)
        {
            // The cast fails with InvalidCastException if the grid is bound to anything other than
            // a DataTable.
            return (DataTable)Ui.Find<GridControl>(page, grid).DataSource;
        }

        /// <summary>
        /// The score is set as raw text, so an empty string tests the missing-score check. The
        /// answers are passed to Ui.Dialogs for any prompts, such as Cancel or OK to an overwrite
        /// question. Tests treat an empty returned list as a clean add.
        /// </summary>
        static List<string> Add(Control page, string score, bool right, params object[] answers)
        {
            Ui.Find<Control>(page, "textEdit_score").Text = score;
            Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = right;
            return Ui.Dialogs(() => Ui.Click(page, "button_add"), answers);
        }

        static void AddSimple(Control page, int cata1, int cata2, int item, string result, string score)
        {
            // Always writes the result into row 0's "症状" cell and adds with the right flag off. It
            // asserts that no message appeared.
            Pick(page, cata1, cata2, item);
            Choose(page, 0, "症状", result);
            Assert.Empty(Add(page, score, false));
        }

        static void Save(Control page)
        {
            // Expects exactly one dialog after OK, and it must be the save-succeeded resource
            // text.
            Assert.Equal(new[] { Ui.Res("Info_SaveExamOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
        }

        // 表中每行：项目、类别、结果文字、分值、正确
        static string[] Shown(Control page)
        {
            // Produces strings such as "体温|生命体征|发热|5|False". The boolean column renders as True or
            // False.
            return Table(page, "gridControl_choosed").Rows.Cast<DataRow>()
                .Select(r => r["item"] + "|" + r["cata2Name"] + "|" + r["result"] + "|" + r["score"] + "|" + r["isRight"]).ToArray();
        }

        static string[] Saved(string path)
        {
            // Ordering by id lists the rows in the order they were saved. Convert.ToString turns
            // DBNull into an empty field.
            return Ui.Query(path, "select itemID, itemName, result, score, isRight from Exam order by id")
                .Select(r => string.Join("|", r.Select(Convert.ToString))).ToArray();
        }

        [Fact]
        public void BrowsingFillsTheResultGridWithTheItemsOwnLookupsAndSubItems()
        {
            Ui.Run(form =>
            {
                // The case name only labels this test's new case file.
                Ui.NewCase(form, "体格检查浏览");
                Control page = Page(form);
                // The table object is taken once and read after later picks, so the test relies on
                // the result grid keeping the same DataTable while its rows are refilled.
                DataTable results = Table(page, "gridControl_result");
                Pick(page, 1, 1, 1);
                Assert.Equal(1, results.Rows.Count);
                // Choose returns the lookup as it was before the choice, so this checks the
                // symptom list of item 1.
                Assert.Equal(new[] { "体温正常", "发热" }, Choose(page, 0, "症状", "发热"));
                Assert.Equal(new[] { "37.3-38.0℃", "38.1-39.0℃", "39.1-41.0℃" }, Choose(page, 0, "程度", "38.1-39.0℃"));
                // The site list starts empty; the typed "全身" then appears as an item when the same
                // cell is opened again.
                Assert.Empty(Choose(page, 0, "部位", "全身"));
                Assert.Equal(new[] { "全身" }, Choose(page, 0, "部位", "全身"));
                Assert.Empty(Add(page, "5", false));
                // The display text joins symptom, degree and site with no separator: "发热" +
                // "38.1-39.0℃" + "全身".
                Assert.Equal(new[] { "体温|生命体征|发热38.1-39.0℃全身|5|False" }, Shown(page));

                // 总是列出子项
                Pick(page, 2, 3, 4);
                // The empty subItem is the item's own row, followed by one row for each of its
                // sub-items.
                Assert.Equal(new[] { "", "呼吸音", "啰音" }, results.Rows.Cast<DataRow>().Select(r => r["subItem"]).ToArray());
                // Row 1 is the "呼吸音" sub-item, which has its own symptom lookup.
                Assert.Equal(new[] { "呼吸音清", "呼吸音减弱", "呼吸音粗" }, Choose(page, 1, "症状", "呼吸音粗"));
                // 结果不是正常结果时才列出子项，回到正常结果时收起
                Pick(page, 2, 5, 6);
                Assert.Equal(1, results.Rows.Count);
                Choose(page, 0, "症状", "压痛");
                Assert.Equal(new[] { "", "肝脏", "墨菲征" }, results.Rows.Cast<DataRow>().Select(r => r["subItem"]).ToArray());
                Choose(page, 0, "症状", "腹软，无压痛");
                Assert.Equal(1, results.Rows.Count);
                Assert.True(Ui.Find<Control>(page, "gridControl_result").Visible);
                Assert.False(Ui.Find<Control>(page, "memoEdit_Result").Visible);

                // Item 7 is entered as free text, so the memo box replaces the result grid.
                Pick(page, 3, 6, 7);
                Assert.True(Ui.Find<Control>(page, "memoEdit_Result").Visible);
                Assert.False(Ui.Find<Control>(page, "gridControl_result").Visible);
            });
        }

        [Fact]
        public void AddNeedsTextAndScoreAndOverwriteChangesWhatIsSaved()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查添加");
                Control page = Page(form);
                // Checking the order of messages: with a score present but no text, the
                // missing-text message comes first.
                Pick(page, 3, 6, 7);
                Assert.Equal(new[] { Ui.Res("Info_NoLabResult") }, Add(page, "8", true));
                Ui.Find<Control>(page, "memoEdit_Result").Text = "右膝关节肿胀";
                // Once text is present, an empty score gives the missing-score message.
                Assert.Equal(new[] { Ui.Res("Info_NoScore") }, Add(page, "", true));
                Assert.Empty(Add(page, "8", true));
                AddSimple(page, 1, 1, 1, "发热", "5");
                // Rows keep the order in which they were added.
                Assert.Equal(new[] { "专科检查描述|专科情况|右膝关节肿胀|8|True", "体温|生命体征|发热|5|False" }, Shown(page));

                // 同一项目再添加：取消不变，确定则覆盖（未保存的行）
                Pick(page, 1, 1, 1);
                Choose(page, 0, "症状", "体温正常");
                // The overwrite prompt is the only dialog. Cancel leaves row 1 exactly as it was.
                Assert.Equal(new[] { Ui.Res("Info_OverwriteExam") }, Add(page, "4", true, DialogResult.Cancel));
                Assert.Equal("体温|生命体征|发热|5|False", Shown(page)[1]);
                Pick(page, 1, 1, 1);
                Choose(page, 0, "症状", "体温正常");
                Assert.Equal(new[] { Ui.Res("Info_OverwriteExam") }, Add(page, "4", true, DialogResult.OK));
                // OK replaces the row in place with the new result, score and right flag.
                Assert.Equal("体温|生命体征|体温正常|4|True", Shown(page)[1]);
                Save(page);
                // The stored result is a "$"-delimited string rather than the display text. The
                // saved order follows the grid.
                Assert.Equal(new[] { "7|专科检查描述|-1$$右膝关节肿胀$$|8|True", "1|体温|-1$$体温正常$$|4|True" }, Saved(path));

                // 覆盖已保存的行
                Pick(page, 1, 1, 1);
                Choose(page, 0, "症状", "发热");
                // An item whose row is already in the file still asks before overwriting.
                Assert.Equal(new[] { Ui.Res("Info_OverwriteExam") }, Add(page, "6", false, DialogResult.OK));
                Save(page);
                // After the second save the item-1 row is still second, with the new values.
                Assert.Equal("1|体温|-1$$发热$$|6|False", Saved(path)[1]);
            });
        }

        [Fact]
        public void SavedRowsComeBackWithTheSameTextWhenTheCaseIsOpenedAgain()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查保存");
                Control page = Page(form);
                Pick(page, 2, 3, 4);
                Choose(page, 0, "症状", "双肺听诊异常");
                // Row 1 is the "呼吸音" sub-item; its symptom and site are set separately from row 0.
                Choose(page, 1, "症状", "呼吸音减弱");
                Choose(page, 1, "部位", "左肺");
                Assert.Empty(Add(page, "10", true));
                Pick(page, 3, 6, 7);
                Ui.Find<Control>(page, "memoEdit_Result").Text = "右膝关节肿胀，浮髌试验阳性";
                Assert.Empty(Add(page, "8", false));
                string[] shown = Shown(page);
                // The sub-item goes on a new line as "name：" followed by site and symptom. The
                // untouched "啰音" sub-item does not appear in the text.
                Assert.Equal(new[] { "肺部听诊|肺部|双肺听诊异常\n呼吸音：左肺呼吸音减弱|10|True", "专科检查描述|专科情况|右膝关节肿胀，浮髌试验阳性|8|False" }, shown);
                Save(page);
                // The stored string keeps a field group for each sub-item, including the untouched
                // one marked NOVALUE. The display is rebuilt from it on reopen.
                Assert.Equal(new[] { "4|肺部听诊|-1$$双肺听诊异常$$$1$呼吸音$呼吸音减弱$$左肺$2$啰音$NOVALUE$$|10|True",
                    "7|专科检查描述|-1$$右膝关节肿胀，浮髌试验阳性$$|8|False" }, Saved(path));

                page = Reopen(form, path);
                // The reloaded grid must show the same strings as before saving.
                Assert.Equal(shown, Shown(page));
            });
        }

        [Fact]
        public void ACombinationCodeWithAZeroDigitKeepsItsColumnsAfterReload()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查组合方式");
                Control page = Page(form);
                Pick(page, 2, 7, 8);
                Choose(page, 0, "症状", "凹陷性水肿");
                Choose(page, 0, "部位", "双下肢");
                // Both the item row and its sub-item have symptom and site. Here the sub-item's
                // display puts symptom before site, unlike the lung item, and the reload must keep
                // that order.
                Choose(page, 1, "症状", "足背肿胀");
                Choose(page, 1, "部位", "左足");
                Assert.Empty(Add(page, "3", true));
                string[] shown = Shown(page);
                Assert.Equal(new[] { "下肢水肿|四肢|凹陷性水肿双下肢\n足背：足背肿胀左足|3|True" }, shown);
                Save(page);
                // Reads the raw stored result directly, to pin its exact layout.
                Assert.Equal("-1$$凹陷性水肿$$双下肢$5$足背$足背肿胀$$左足", Ui.Query(path, "select result from Exam")[0][0]);
                Assert.Equal(shown, Shown(Reopen(form, path)));
            });
        }

        [Fact]
        public void DoubleClickEditsARowAndAbandonLeavesItAsItWas()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查修改");
                Control page = Page(form);
                Pick(page, 1, 1, 1);
                Choose(page, 0, "症状", "发热");
                Choose(page, 0, "程度", "38.1-39.0℃");
                Assert.Empty(Add(page, "5", false));
                AddSimple(page, 1, 2, 3, "嗜睡", "2");
                Save(page);
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");
                Button add = Ui.Find<Button>(page, "button_add");

                // 正在修改一行时双击另一行：改的是后双击的那一行
                Ui.DoubleClickCell(grid, 1, "检查项目");
                Ui.DoubleClickCell(grid, 0, "检查项目");
                // In edit mode the add button shows "修改" and the row's score is loaded back into
                // the form.
                Assert.Equal("修改", add.Text);
                Assert.Equal("5", Ui.Find<Control>(page, "textEdit_score").Text);
                // The degree lookup is offered again, so editing restores the item's own lookups.
                Assert.Equal(new[] { "37.3-38.0℃", "38.1-39.0℃", "39.1-41.0℃" }, Choose(page, 0, "程度", "39.1-41.0℃"));
                Assert.Empty(Add(page, "6", true));
                // Submitting the edit returns the button to "添加" and gives no overwrite prompt.
                Assert.Equal("添加", add.Text);
                Assert.Equal(new[] { "体温|生命体征|发热39.1-41.0℃|6|True", "神志|一般状况|嗜睡|2|False" }, Shown(page));
                Save(page);
                // The new degree is stored in the field after the symptom.
                Assert.Equal("1|体温|-1$$发热$39.1-41.0℃$|6|True", Saved(path)[0]);

                Ui.DoubleClickCell(grid, 1, "检查项目");
                Choose(page, 0, "症状", "昏迷");
                Ui.Find<Control>(page, "textEdit_score").Text = "9";
                // Abandon drops the changed symptom and score: the button resets, abandon hides,
                // the score box clears and the row is unchanged.
                Ui.Click(page, "button_abandon");
                Assert.Equal("添加", add.Text);
                Assert.False(Ui.Find<Control>(page, "button_abandon").Visible);
                Assert.Equal("", Ui.Find<Control>(page, "textEdit_score").Text);
                Assert.Equal("神志|一般状况|嗜睡|2|False", Shown(page)[1]);

                // 专科查体的行：双击显示它的文字，修改后存入新的文字
                Pick(page, 3, 6, 7);
                Control memo = Ui.Find<Control>(page, "memoEdit_Result");
                memo.Text = "右膝关节肿胀";
                Assert.Empty(Add(page, "8", false));
                // Row 2 is the free-text row. Double-clicking it shows the memo with the stored
                // text.
                Ui.DoubleClickCell(grid, 2, "检查项目");
                Assert.True(memo.Visible);
                Assert.Equal("右膝关节肿胀", memo.Text);
                memo.Text = "右膝关节肿胀，浮髌试验阳性";
                // Resubmitting the same item while editing gives no overwrite prompt.
                Assert.Empty(Add(page, "8", false));
                Save(page);
                Assert.Equal("3|神志|-1$$嗜睡$$|2|False", Saved(path)[1]);
                Assert.Equal("7|专科检查描述|-1$$右膝关节肿胀，浮髌试验阳性$$|8|False", Saved(path)[2]);
            });
        }

        [Fact]
        public void PicturesAndVideosAreAddedShownRemovedAndSaved()
        {
            // The picture helper is given 20 and 10, and later the saved image's height is checked
            // to be 10.
            string picture = Ui.Picture("exam_pic.png", 20, 10);
            string video = Ui.TempFile("exam_video.flv");
            // Small fixed bytes stand for a video file; they are compared byte for byte after
            // saving.
            File.WriteAllBytes(video, new byte[] { 70, 76, 86, 1, 5 });
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查图片视频");
                Control page = Page(form);
                AddSimple(page, 1, 1, 1, "发热", "5");
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");
                DataRow row = Table(page, "gridControl_choosed").Rows[0];
                // Until a file is chosen, the media cells show the add captions.
                Assert.Equal("添加图片", row["pic"]);
                Assert.Equal("添加视频", row["video"]);
                // Clicking a media cell opens a file dialog, which Ui.ChooseFile answers.
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片"), Ui.ChooseFile(picture));
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频"), Ui.ChooseFile(video));
                Assert.Equal("显示", row["pic"]);
                Assert.Equal("显示", row["video"]);
                Save(page);
                object[] saved = Ui.Query(path, "select picture, video, videoExName from Exam")[0];
                // The picture is stored as encoded image bytes that Image.FromStream can read
                // back.
                Assert.Equal(10, Image.FromStream(new MemoryStream((byte[])saved[0])).Height);
                Assert.Equal(File.ReadAllBytes(video), saved[1]);
                // The video's extension is stored in its own column.
                Assert.Equal(".flv", saved[2]);

                page = Reopen(form, path);
                grid = Ui.Find<Control>(page, "gridControl_choosed");
                row = Table(page, "gridControl_choosed").Rows[0];
                Assert.Equal("显示", row["pic"]);
                Assert.Equal("显示", row["video"]);
                // Clicking a cell that already holds a picture asks before deleting it; Cancel
                // keeps it.
                Assert.Equal(new[] { Ui.Res("Warn_DelPic") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片", 11), DialogResult.Cancel));
                Assert.Equal("显示", row["pic"]);
                Assert.Equal(new[] { Ui.Res("Warn_DelPic") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片", 11), DialogResult.OK));
                Assert.Equal("添加图片", row["pic"]);
                Save(page);
                saved = Ui.Query(path, "select picture, video from Exam")[0];
                // A removed picture is saved as NULL, while the video is kept.
                Assert.IsType<DBNull>(saved[0]);
                Assert.Equal(File.ReadAllBytes(video), saved[1]);
                // Deleting the video works the same way and saves it as NULL.
                Assert.Equal(new[] { Ui.Res("Warn_DelVideo") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频", 11), DialogResult.OK));
                Assert.Equal("添加视频", row["video"]);
                Save(page);
                Assert.IsType<DBNull>(Ui.Query(path, "select video from Exam")[0][0]);

                // 加了视频和图片后又删去图片：视频照样保存
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频"), Ui.ChooseFile(video));
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片"), Ui.ChooseFile(picture));
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片", 11), DialogResult.OK);
                Save(page);
                saved = Ui.Query(path, "select picture, video from Exam")[0];
                Assert.IsType<DBNull>(saved[0]);
                Assert.Equal(File.ReadAllBytes(video), saved[1]);
            });
        }

        [Fact]
        public void DeleteIsRefusedWhileADiagnosisOrDifferentiationCitesTheItem()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查删除");
                Control page = Page(form);
                AddSimple(page, 1, 1, 1, "发热", "5");
                AddSimple(page, 1, 2, 3, "嗜睡", "2");
                AddSimple(page, 1, 1, 2, "血压升高", "3");
                Save(page);
                // Cites the first exam row from the Diagnosis page.
                Ui.Cite(form, "Diagnosis", "gridControl_exam", 0);

                page = Reopen(form, path);
                // Cites the second row from the Differentiation page after a reopen, so both kinds
                // of citation reach the exam page.
                Ui.Cite(form, "Differentiation", "gridControl_exam", 1);
                // The page is fetched again because Cite works on another page.
                page = Page(form);
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");
                // The " " column deletes. A cited row is refused with an info message and no
                // confirm prompt.
                Assert.Equal(new[] { Ui.Res("Info_ExamUsedInDiagnose") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, " ")));
                Assert.Equal(new[] { Ui.Res("Info_ExamUsedInDifferentiation") }, Ui.Dialogs(() => Ui.ClickCell(grid, 1, " ")));
                // An uncited row asks first; Cancel keeps all three rows.
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 2, " "), DialogResult.Cancel));
                Assert.Equal(3, Shown(page).Length);
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 2, " "), DialogResult.OK));
                // Shown's first field is the item name; Saved's second field is the same name.
                Assert.Equal(new[] { "体温", "神志" }, Shown(page).Select(s => s.Split('|')[0]).ToArray());
                Save(page);
                Assert.Equal(new[] { "体温", "神志" }, Saved(path).Select(s => s.Split('|')[1]).ToArray());
            });
        }

        [Fact]
        public void AFailedSaveLeavesTheCaseFileAsItWas()
        {
            string picture = Ui.Picture("exam_gone.png", 8, 8);
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "体格检查保存失败");
                Control page = Page(form);
                AddSimple(page, 1, 1, 1, "发热", "5");
                AddSimple(page, 1, 2, 3, "嗜睡", "2");
                // The picture is attached to row 1, then its source file is removed before saving
                // so the save fails part way.
                Ui.Dialogs(() => Ui.ClickCell(Ui.Find<Control>(page, "gridControl_choosed"), 1, "图片"), Ui.ChooseFile(picture));
                byte[] bytes = File.ReadAllBytes(picture);
                File.Delete(picture);
                Assert.Equal(new[] { Ui.Res("Err_SaveExam") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
                // No row was written, not even row 0, so the failed save left the file unchanged.
                Assert.Empty(Saved(path));
                // Restoring the file lets the same page save both pending rows.
                File.WriteAllBytes(picture, bytes);
                Save(page);
                Assert.Equal(new[] { "体温", "神志" }, Saved(path).Select(s => s.Split('|')[1]).ToArray());
            });
        }
    }
}
