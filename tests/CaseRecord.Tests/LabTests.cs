/*
 * UI tests for the auxiliary-examination (lab) page, each driving a real MainForm inside Ui.Run. A
 * test creates a case file with Ui.NewCase, opens the page with ShowLab, enters items through
 * Choose and Add, and commits with Save. Grid reads the page's bound DataTable, and Rows queries
 * the Lab table in the case file, so a test can compare what is on screen with what was stored.
 * After Ui.Reopen each test fetches the page again with ShowLab. Expected messages are compared
 * with the texts Ui.Res returns.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace CaseRecord.Tests
{
    public class LabTests
    {
        /// <summary>
        /// 显示辅助检查页
        /// </summary>
        internal static Control ShowLab(MainForm form)
        {
            Ui.Click(form, "button_lab");
            return Ui.Find<Control>(form, "Lab");
        }

        /// <summary>
        /// 用鼠标依次选一级类别、二级类别、检查项目
        /// </summary>
        static void Choose(Control page, int cata1, int cata2, int item)
        {
            // The first-level list only gets a value, with no click raised. The second-level list
            // and the item list each get a simulated click after their value is set. The tests
            // then read the item list and the reference labels.
            Ui.Find<ListBoxControl>(page, "listBoxControl_catagory").SelectedValue = cata1;
            // The same left click at (5,5) is reused for both lists.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            ListBoxControl list2 = Ui.Find<ListBoxControl>(page, "listBoxControl_catagory2");
            list2.SelectedValue = cata2;
            // The second-level click comes before the item list is set, and the tests assert the
            // item list's contents after it, so the order of these steps matters.
            Ui.Raise(list2, "OnMouseClick", click);
            ListBoxControl items = Ui.Find<ListBoxControl>(page, "listBoxControl_item");
            items.SelectedValue = item;
            Ui.Raise(items, "OnMouseClick", click);
        }

        /// <summary>
        /// 选项目、填结果和分值、点“添加”（或编辑状态下的“修改”），返回弹出的消息
        /// </summary>
        internal static string[] Add(Control page, int cata1, int cata2, int item, string result, string score, bool right, params object[] answers)
        {
            // The item is picked before the result, score and correct flag are filled in.
            Choose(page, cata1, cata2, item);
            Ui.Find<Control>(page, "memoEdit_Result").Text = result;
            Ui.Find<Control>(page, "textEdit_score").Text = score;
            Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = right;
            // answers go to Ui.Dialogs to reply to prompts such as the overwrite question. When
            // nothing pops up the array is empty, and the tests treat that as a successful add.
            return Ui.Dialogs(() => Ui.Click(page, "button_add"), answers).ToArray();
        }

        /// <summary>
        /// Clicks OK and returns the messages raised: Info_SaveLabOK on success, or Err_SaveLab
        /// when the save fails.
        /// </summary>
        internal static string[] Save(Control page)
        {
            return Ui.Dialogs(() => Ui.Click(page, "button_ok")).ToArray();
        }

        static object[][] Rows(string path)
        {
            // Rows are ordered by itemID so comparisons do not depend on insert order. Each row is
            // caseId, itemID, itemName, result, score, isRight, and caseId is 0 in every test
            // here.
            return Ui.Query(path, "select caseId, itemID, itemName, result, score, isRight from Lab order by itemID").ToArray();
        }

        static object[][] Grid(Control page)
        {
            // The pic and video columns hold the cell captions: 添加图片 or 添加视频 when empty, and 显示
            // once media is attached.
            return ((System.Data.DataTable)Ui.Find<DevExpress.XtraGrid.GridControl>(page, "gridControl_choosed").DataSource).Rows.Cast<System.Data.DataRow>()
                .Select(r => new object[] { r["itemId"], r["item"], r["result"], r["score"], r["isRight"], r["pic"], r["video"] }).ToArray();
        }

        [Fact]
        public void CataloguesShowTheirItemsWithReferenceValuesAndUnit()
        {
            Ui.Run(form =>
            {
                Ui.NewCase(form, "辅助检查目录");
                Control page = ShowLab(form);
                ListBoxControl items = Ui.Find<ListBoxControl>(page, "listBoxControl_item");
                // Category 1, subcategory 1 lists four items. Item 3 fills the reference label
                // with one line per sex, plus the unit label.
                Choose(page, 1, 1, 3);
                Assert.Equal(new[] { "白细胞计数", "中性粒细胞百分比", "血红蛋白", "血小板计数" }, items.Items.Cast<System.Data.DataRowView>().Select(r => r["LI_name"]));
                Assert.Equal("男 130-175\n女 115-150\n", Ui.Find<Control>(page, "labelControl_ref_value").Text);
                Assert.Equal("(单位：g/L)", Ui.Find<Control>(page, "labelControl_Ref").Text);

                // 常用项目（9999）：所有 LI_isCommon = 1 的项目
                Choose(page, 1, 9999, 10);
                Assert.Equal(new[] { "白细胞计数", "中性粒细胞百分比", "血红蛋白", "血淀粉酶", "C反应蛋白", "胸部正位片" }, items.Items.Cast<System.Data.DataRowView>().Select(r => r["LI_name"]));
                // 没有参考值、没有单位的项目不留上一个项目的单位
                Assert.Equal("无", Ui.Find<Control>(page, "labelControl_ref_value").Text);
                Assert.Equal("", Ui.Find<Control>(page, "labelControl_Ref").Text);

                // The item list is refilled from another first-level category, and items.Text
                // gives the selected item's name.
                Choose(page, 2, 5, 11);
                Assert.Equal("腹部超声", items.Text);
            });
        }

        [Fact]
        public void ResultAndScoreAreRequiredAndOkSavesTheRowsThatShowAgainWhenOpened()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "辅助检查保存");
                Control page = ShowLab(form);
                // A result of a single space counts as missing and gives Info_NoLabResult. An
                // empty score gives Info_NoScore. Neither adds a row, as the empty grid shows.
                Assert.Equal(new[] { Ui.Res("Info_NoLabResult") }, Add(page, 1, 1, 1, " ", "5", true));
                Assert.Equal(new[] { Ui.Res("Info_NoScore") }, Add(page, 1, 1, 1, "12.5", "", true));
                Assert.Empty(Grid(page));

                // A valid add raises no message and clears the result editor for the next entry.
                Assert.Empty(Add(page, 1, 1, 1, "12.5", "5", true));
                Assert.Equal("", Ui.Find<Control>(page, "memoEdit_Result").Text);
                Assert.Empty(Add(page, 1, 2, 6, "980", "3", false));
                Assert.Equal(new[] { Ui.Res("Info_SaveLabOK") }, Save(page));
                // Score comes back as an integer and isRight as a boolean, with item 1 before item
                // 6.
                Assert.Equal(new[] { new object[] { 0, 1, "白细胞计数", "12.5", 5, true }, new object[] { 0, 6, "血淀粉酶", "980", 3, false } }, Rows(path));

                Ui.Reopen(form, path);
                page = ShowLab(form);
                // After reopening, the grid is rebuilt from the file, and the media columns show
                // the empty captions.
                Assert.Equal(new[] { new object[] { 1, "白细胞计数", "12.5", 5, true, "添加图片", "添加视频" }, new object[] { 6, "血淀粉酶", "980", 3, false, "添加图片", "添加视频" } }, Grid(page));
                // 打开病例后再添加、保存
                Assert.Empty(Add(page, 1, 2, 8, "56", "2", true));
                Assert.Equal(new[] { Ui.Res("Info_SaveLabOK") }, Save(page));
                // The second save adds only the new row to the two already stored, giving 3.
                Assert.Equal(3, Rows(path).Length);
            });
        }

        [Fact]
        public void AddingAnItemAgainOverwritesItOnlyWhenConfirmedAndTheChangeIsSaved()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "辅助检查覆盖");
                Control page = ShowLab(form);
                Add(page, 1, 1, 2, "85", "4", true);
                Save(page);
                Ui.Reopen(form, path);
                page = ShowLab(form);

                // Item 2 is picked again through the common-items subcategory 9999. Because it is
                // already in the grid, Add asks Info_OverwriteLab, and Cancel keeps the old
                // result, score and flag.
                Assert.Equal(new[] { Ui.Res("Info_OverwriteLab") }, Add(page, 1, 9999, 2, "60", "1", false, DialogResult.Cancel));
                Assert.Equal(new object[] { 2, "中性粒细胞百分比", "85", 4, true, "添加图片", "添加视频" }, Grid(page).Single());
                // OK replaces the existing row in place, so the grid still holds a single row.
                Assert.Equal(new[] { Ui.Res("Info_OverwriteLab") }, Add(page, 1, 9999, 2, "60", "1", false, DialogResult.OK));
                Assert.Equal(new object[] { 2, "中性粒细胞百分比", "60", 1, false, "添加图片", "添加视频" }, Grid(page).Single());
                Save(page);
                // The overwritten values reach the file only through Save.
                Assert.Equal(new object[] { 0, 2, "中性粒细胞百分比", "60", 1, false }, Rows(path).Single());
            });
        }

        [Fact]
        public void DoubleClickEditsARowAndAbandonLeavesItAsItWas()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "辅助检查修改");
                Control page = ShowLab(form);
                Add(page, 1, 2, 5, "120", "4", false);
                Save(page);
                Ui.Reopen(form, path);
                page = ShowLab(form);
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");

                // Double-clicking the result cell of row 0 enters edit mode. The add button reads
                // 修改, abandon appears, and the lists, reference labels and editors are loaded from
                // the row, including its subcategory.
                Ui.DoubleClickCell(grid, 0, "结果");
                Assert.Equal("修改", Ui.Find<Button>(page, "button_add").Text);
                Assert.True(Ui.Find<Control>(page, "button_abandon").Visible);
                Assert.Equal("血生化", Ui.Find<ListBoxControl>(page, "listBoxControl_catagory2").Text);
                Assert.Equal("丙氨酸氨基转移酶", Ui.Find<ListBoxControl>(page, "listBoxControl_item").Text);
                Assert.Equal("男 9-50\n女 7-40\n", Ui.Find<Control>(page, "labelControl_ref_value").Text);
                Assert.Equal("(单位：U/L)", Ui.Find<Control>(page, "labelControl_Ref").Text);
                Assert.Equal("120", Ui.Find<Control>(page, "memoEdit_Result").Text);
                Assert.Equal("4", Ui.Find<Control>(page, "textEdit_score").Text);
                Ui.Find<Control>(page, "memoEdit_Result").Text = "300";
                // Abandon leaves edit mode and clears the editors. The typed 300 is discarded, and
                // the grid keeps 120.
                Ui.Click(page, "button_abandon");
                Assert.Equal("添加", Ui.Find<Button>(page, "button_add").Text);
                Assert.False(Ui.Find<Control>(page, "button_abandon").Visible);
                Assert.Equal("", Ui.Find<Control>(page, "memoEdit_Result").Text);
                Assert.Equal("120", Grid(page).Single()[2]);

                Ui.DoubleClickCell(grid, 0, "结果");
                Ui.Find<Control>(page, "memoEdit_Result").Text = "300";
                Ui.Find<Control>(page, "textEdit_score").Text = "6";
                Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = true;
                // In edit mode the button updates the row without any message, then returns to add
                // mode.
                Assert.Empty(Ui.Dialogs(() => Ui.Click(page, "button_add")));
                Assert.Equal("添加", Ui.Find<Button>(page, "button_add").Text);
                Assert.Equal(new object[] { 5, "丙氨酸氨基转移酶", "300", 6, true, "添加图片", "添加视频" }, Grid(page).Single());
                Save(page);
                Assert.Equal(new object[] { 0, 5, "丙氨酸氨基转移酶", "300", 6, true }, Rows(path).Single());
            });
        }

        [Fact]
        public void PictureAndVideoAreAddedShownAndRemoved()
        {
            // Ui.Picture makes a 24x16 picture file, and the viewer check later expects exactly
            // that size.
            string pic = Ui.Picture("lab_media.png", 24, 16);
            string video = Ui.TempFile("lab_media.flv");
            // The exact bytes written here are expected back from the video column after saving.
            File.WriteAllBytes(video, new byte[] { 70, 76, 86, 1, 5 });
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "辅助检查图片视频");
                Control page = ShowLab(form);
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");
                // 在录入区上传图片和视频，随项目一起添加
                Ui.Dialogs(() => Ui.Click(page, "simpleButton_uploadPic"), Ui.ChooseFile(pic));
                Ui.Dialogs(() => Ui.Click(page, "simpleButton_uploadVideo"), Ui.ChooseFile(video));
                Assert.Equal(pic, Ui.Find<Control>(page, "labelControl_pic").Text);
                Add(page, 2, 4, 10, "右下肺片状影", "5", true);
                Assert.Equal(new object[] { "显示", "显示" }, Grid(page).Single().Skip(5));
                Assert.Equal("无图像", Ui.Find<Control>(page, "labelControl_pic").Text);

                // 未保存的图片从文件显示
                Size shown = Size.Empty;
                // Clicking the picture cell of an unsaved row opens the showPicture form. The
                // callback reads the image size and closes the form so the click can finish.
                Assert.Equal(new[] { "showPicture" }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片"), (Action<Form>)(f =>
                {
                    shown = Ui.Find<PictureBox>(f, "pictureBox_pic").Image.Size;
                    f.Close();
                })));
                Assert.Equal(new Size(24, 16), shown);
                Save(page);
                // Save stores the video's extension and bytes, and the picture is stored as a byte
                // array.
                Assert.Equal(new object[] { ".flv", new byte[] { 70, 76, 86, 1, 5 } }, Ui.Query(path, "select videoExName, video from Lab").Single());
                Assert.IsType<byte[]>(Ui.Query(path, "select picture from Lab").Single()[0]);

                // 删除图片：取消则保留，确定后保存为空
                Ui.Reopen(form, path);
                page = ShowLab(form);
                grid = Ui.Find<Control>(page, "gridControl_choosed");
                // The four-argument click on the picture cell asks Warn_DelPic. Cancel keeps 显示,
                // OK resets the cell to 添加图片, and after Save the column is NULL.
                Assert.Equal(new[] { Ui.Res("Warn_DelPic") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片", 11), DialogResult.Cancel));
                Assert.Equal("显示", Grid(page).Single()[5]);
                Assert.Equal(new[] { Ui.Res("Warn_DelPic") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片", 11), DialogResult.OK));
                Assert.Equal("添加图片", Grid(page).Single()[5]);
                Save(page);
                Assert.Equal(DBNull.Value, Ui.Query(path, "select picture from Lab").Single()[0]);

                // 视频在表格里删除后换一个
                Assert.Equal(new[] { Ui.Res("Warn_DelVideo") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频", 11), DialogResult.OK));
                Assert.Equal("添加视频", Grid(page).Single()[6]);
                // New bytes are written under the same file name, so the stored video can be told
                // apart from the first one.
                File.WriteAllBytes(video, new byte[] { 9, 8, 7 });
                // A plain click on an empty video cell opens the file chooser and attaches the
                // chosen file to the row.
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频"), Ui.ChooseFile(video));
                Save(page);
                Assert.Equal(new object[] { DBNull.Value, new byte[] { 9, 8, 7 } }, Ui.Query(path, "select picture, video from Lab").Single());

                // 编辑状态下删除录入区的视频，修改后视频被删除
                Ui.DoubleClickCell(grid, 0, "结果");
                // In edit mode the entry area's video label reads 已添加 for a row with a video.
                // Deleting it there and applying the edit clears the row's video and, after Save,
                // the stored one.
                Assert.Equal("已添加", Ui.Find<Control>(page, "labelControl_video").Text);
                Ui.Click(page, "simpleButton_delVideo");
                Ui.Click(page, "button_add");
                Assert.Equal("添加视频", Grid(page).Single()[6]);
                Save(page);
                Assert.Equal(DBNull.Value, Ui.Query(path, "select video from Lab").Single()[0]);

                // 加了视频和图片后又删去图片：视频照样保存
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频"), Ui.ChooseFile(video));
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片"), Ui.ChooseFile(pic));
                // Removing the picture must not drop the video attached just before it, as the
                // final query checks.
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片", 11), DialogResult.OK);
                Save(page);
                Assert.Equal(new object[] { DBNull.Value, new byte[] { 9, 8, 7 } }, Ui.Query(path, "select picture, video from Lab").Single());
            });
        }

        [Fact]
        public void DeleteIsRefusedWhileASavedDiagnosisOrADifferentiationCitesTheItem()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "辅助检查删除");
                Control page = ShowLab(form);
                // Items 1, 3 and 8 end up in grid rows 0, 1 and 2.
                Add(page, 1, 1, 1, "15.2", "5", true);
                Add(page, 1, 1, 3, "140", "2", false);
                Add(page, 1, 2, 8, "80", "3", true);
                Save(page);
                // Citing grid row 0 (item 1) on the Diagnosis page stores the Lab row's id as
                // labId, not its itemID.
                Ui.Cite(form, "Diagnosis", "gridControl_lab", 0);
                Assert.Equal(Convert.ToInt32(Ui.Query(path, "select id from Lab where itemID = 1")[0][0]), Convert.ToInt32(Ui.Query(path, "select labId from DiagnoseBasisLab").Single()[0]));

                // 诊断已保存；重新打开后在鉴别诊断页引用 C反应蛋白
                Ui.Reopen(form, path);
                Ui.Cite(form, "Differentiation", "gridControl_lab", 2);
                page = ShowLab(form);
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");
                // Clicking the delete column of a cited row only explains why it stays. The
                // uncited row 1 is the only one that gets the Warn_DeleteThisLine confirmation.
                Assert.Equal(new[] { Ui.Res("Info_LabUsedInDiagnose") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, " ")));
                Assert.Equal(new[] { Ui.Res("Info_LabUsedInDifferentiation") }, Ui.Dialogs(() => Ui.ClickCell(grid, 2, " ")));
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 1, " "), DialogResult.Cancel));
                Assert.Equal(3, Grid(page).Length);
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 1, " "), DialogResult.OK));
                // After OK, items 1 and 8 remain, both in the grid and, after Save, in the file.
                Assert.Equal(new object[] { 1, 8 }, Grid(page).Select(r => r[0]));
                Save(page);
                Assert.Equal(new object[] { 1, 8 }, Rows(path).Select(r => r[1]));
            });
        }

        [Fact]
        public void ASaveThatFailsPartWayStoresNothingAndTheNextSaveStoresEachRowOnce()
        {
            string pic = Ui.Picture("lab_gone.png", 8, 8);
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "辅助检查保存失败");
                Control page = ShowLab(form);
                Add(page, 1, 1, 1, "9.0", "2", true);
                Add(page, 1, 1, 4, "100", "2", false);
                // A picture is attached to grid row 1 (item 4), then its file is deleted, so the
                // save has no file to read for that row.
                Ui.Dialogs(() => Ui.ClickCell(Ui.Find<Control>(page, "gridControl_choosed"), 1, "图片"), Ui.ChooseFile(pic));
                // 图片文件在保存前被移走
                File.Delete(pic);
                // Nothing is stored, not even item 1, which had no picture: a failing save writes
                // no rows at all.
                Assert.Equal(new[] { Ui.Res("Err_SaveLab") }, Save(page));
                Assert.Empty(Rows(path));

                // Removing the missing picture lets the next save succeed. Items 1 and 4 are each
                // stored once, with nothing left over from the failed attempt.
                Ui.Dialogs(() => Ui.ClickCell(Ui.Find<Control>(page, "gridControl_choosed"), 1, "图片", 11), DialogResult.OK);
                Assert.Equal(new[] { Ui.Res("Info_SaveLabOK") }, Save(page));
                Assert.Equal(new object[] { 1, 4 }, Rows(path).Select(r => r[1]));
            });
        }
    }
}
