/*
 * Tests the base-information page of the main form from start to finish. It covers the catalogue
 * and pick-list contents, the required-field checks on OK, the prompt before an existing case file
 * is replaced, keyword chips, photo loading, and edits that must survive reopening a case. Each
 * test body gets a MainForm, acts on controls looked up by name, and checks two things: the
 * sequence of dialog texts expected from an action, and the rows read back with select statements
 * from the saved .pcs file. FillExcept fills the ten required inputs so that a test can blank
 * exactly one of them.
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
    public class BaseInfoTests
    {
        [Fact]
        public void CatalogueListsFillAndLevelThreeFollowsLevelTwo()
        {
            // With this catalogue data, level two holds two entries. The level-three list is
            // visible for level-two value 1 and hidden for value 2, and it shows again when value
            // 1 is chosen back.
            Ui.Run(form =>
            {
                ComboBox cata2 = Ui.Find<ComboBox>(form, "comboBox_cata2");
                ComboBox cata3 = Ui.Find<ComboBox>(form, "comboBox_cata3");
                Assert.Equal(2, cata2.Items.Count);
                Assert.Equal("呼吸内科", cata3.Text);
                Assert.True(cata3.Visible);
                cata2.SelectedValue = 2;
                Assert.False(cata3.Visible);
                cata2.SelectedValue = 1;
                Assert.True(cata3.Visible);
                // The sex list has two choices, and marital status starts on the first option
                // checked here.
                Assert.Equal(2, Ui.Find<ComboBox>(form, "comboBox_patient_sex").Items.Count);
                Assert.Equal("未婚", Ui.Find<ComboBox>(form, "comboBox_marriage").Text);
            });
        }

        [Fact]
        public void EachEmptyRequiredFieldGivesItsMessageAndAnExistingFileIsOnlyReplacedWhenConfirmed()
        {
            // fields[i] pairs with messages[i], so both arrays must keep the same order and
            // length.
            string[] fields = { "textEdit_case_name", "memoEdit_presentation", "memoEdit_keyIssue", "textEdit_difficulty", "textEdit_author",
                "textEdit_affiliation", "textEdit_patient_name", "textEdit_patient_age", "textEdit_birth", "textEdit_complaint" };
            string[] messages = { "Info_NoCaseName", "Info_NoPresentation", "Info_NoKeyIssues", "Info_NoDifficulty", "Info_NoAuthor",
                "Info_NoAffiliation", "Info_NoPatientName", "Info_NoPatientAge", "Info_NoPatientBirthday", "Info_NoComplaint" };
            Ui.Run(form =>
            {
                // The file name is the case name that FillExcept enters plus .pcs, in the user's
                // Personal folder. Deleting it first keeps the File.Exists checks independent of
                // earlier runs.
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "基本信息必填项.pcs");
                File.Delete(path);
                // Each pass starts a new case and blanks one field. The matching message must be
                // the only dialog, and no file may be written.
                for (int i = 0; i < fields.Length; i++)
                {
                    Ui.Click(form, "button_new");
                    FillExcept(form, fields[i]);
                    Assert.Equal(new[] { Ui.Res(messages[i]) }, Ui.Dialogs(() => Ui.Click(form, "button_ok")));
                    Assert.False(File.Exists(path));
                }

                // A case with the same name is created first. A second new case with a different
                // patient name is then submitted so that it hits the existing-file warning.
                Ui.Click(form, "button_new");
                Ui.NewCase(form, "基本信息必填项");
                Ui.Click(form, "button_new");
                FillExcept(form, null);
                Ui.Find<Control>(form, "textEdit_patient_name").Text = "王五";
                // Answering Cancel to Warn_FileExist must leave the stored patient name unchanged
                // and keep the interview button disabled. Answering OK then replaces the file and
                // shows the save confirmation.
                Assert.Equal(new[] { Ui.Res("Warn_FileExist") }, Ui.Dialogs(() => Ui.Click(form, "button_ok"), DialogResult.Cancel));
                Assert.Equal("李四", Ui.Query(path, "select patientName from BaseInfo")[0][0]);
                Assert.False(Ui.Find<Button>(form, "button_interview").Enabled);
                Assert.Equal(new[] { Ui.Res("Warn_FileExist"), Ui.Res("Info_SaveBaseInfoOK") }, Ui.Dialogs(() => Ui.Click(form, "button_ok"), DialogResult.OK));
                Assert.Equal("王五", Ui.Query(path, "select patientName from BaseInfo")[0][0]);
            });
        }

        [Fact]
        public void KeywordsAreAddedEndedRemovedAndSaved()
        {
            // Keyword chips: Return plus leaving focus makes a keyword read-only, and an empty
            // keyword leaves its parent when focus leaves it. The delete button shown on hover
            // removes a chip. Only the two remaining keywords must be saved and rebuilt, in their
            // original order.
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "基本信息关键词");
                ButtonEdit first = Ui.AddKeyword(form, "肺炎");
                // 回车结束编辑
                Ui.Raise(first, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Ui.Raise(first, "OnLeave", EventArgs.Empty);
                Assert.True(first.Properties.ReadOnly);
                Ui.AddKeyword(form, "发热");
                ButtonEdit empty = Ui.AddKeyword(form, "");
                Ui.Raise(empty, "OnLeave", EventArgs.Empty);
                Assert.Null(empty.Parent);
                ButtonEdit third = Ui.AddKeyword(form, "咳嗽");

                // 鼠标移上去显示删除按钮，点击删除
                Ui.Raise(first, "OnMouseEnter", EventArgs.Empty);
                first.Controls.OfType<Button>().First().PerformClick();
                Assert.Null(first.Parent);

                // The dialogs raised by OK are not checked here; only the saved rows are.
                Ui.Dialogs(() => Ui.Click(form, "button_ok"));
                Assert.Equal(new object[] { "发热", "咳嗽" }, Ui.Query(path, "select keyword from KeyWords").Select(r => r[0]));

                Ui.Reopen(form, path);
                // The keyword entry box is itself a ButtonEdit in the same group, so it is
                // excluded by name before the chip texts are compared.
                Assert.Equal(new[] { "发热", "咳嗽" }, Ui.Find<Control>(form, "groupBox_caseInfo").Controls.OfType<ButtonEdit>()
                    .Where(b => b.Name != "buttonEdit_keyword").Select(b => b.Text));
            });
        }

        [Fact]
        public void PhotoIsCheckedForSizeSavedAndShownAgain()
        {
            string small = Ui.Picture("small.png", 30, 40);
            string large = Ui.Picture("large.bmp", 300, 300);
            // The expected sequence for the 300x300 bitmap is the file dialog followed by
            // Info_PicTooLarge. The 30x40 PNG is accepted, stored as a byte array in
            // BaseInfo.photo, and shown at 30x40 again after reopening.
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "基本信息照片");
                Assert.Equal(new[] { "DialogForm", Ui.Res("Info_PicTooLarge") }, Ui.Dialogs(() => Ui.Click(form, "button_load_pic"), Ui.ChooseFile(large)));
                Ui.Dialogs(() => Ui.Click(form, "button_load_pic"), Ui.ChooseFile(small));
                Ui.Dialogs(() => Ui.Click(form, "button_ok"));
                Assert.IsType<byte[]>(Ui.Query(path, "select photo from BaseInfo")[0][0]);

                Ui.Reopen(form, path);
                Image shown = Ui.Find<PictureEdit>(form, "pictureEdit_pic").Image;
                Assert.Equal(new Size(30, 40), shown.Size);
            });
        }

        [Fact]
        public void OkOnAnOpenCaseSavesChangesThatShowWhenItIsOpenedAgain()
        {
            // Edits made after reopening are saved by OK with only Info_SaveBaseInfoOK and are
            // read back after another reopen. The birth date is never edited here, so its expected
            // value must be what the created case already held.
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "基本信息修改");
                Ui.Reopen(form, path);
                Ui.Find<ComboBox>(form, "comboBox_cata3").SelectedValue = 2;
                Ui.Find<Control>(form, "memoEdit_diagnosis").Text = "社区获得性肺炎";
                Ui.Find<Control>(form, "textEdit_career").Text = "教师";
                Ui.Find<Control>(form, "textEdit_hometown").Text = "湖南";
                Ui.Find<ComboBox>(form, "comboBox_patient_sex").Text = "女";
                Ui.Find<ComboBox>(form, "comboBox_marriage").Text = "已婚";
                Assert.Equal(new[] { Ui.Res("Info_SaveBaseInfoOK") }, Ui.Dialogs(() => Ui.Click(form, "button_ok")));

                Ui.Reopen(form, path);
                Assert.Equal("消化内科", Ui.Find<ComboBox>(form, "comboBox_cata3").Text);
                Assert.Equal("社区获得性肺炎", Ui.Find<Control>(form, "memoEdit_diagnosis").Text);
                Assert.Equal("教师", Ui.Find<Control>(form, "textEdit_career").Text);
                Assert.Equal("湖南", Ui.Find<Control>(form, "textEdit_hometown").Text);
                Assert.Equal("女", Ui.Find<ComboBox>(form, "comboBox_patient_sex").Text);
                Assert.Equal("已婚", Ui.Find<ComboBox>(form, "comboBox_marriage").Text);
                Assert.Equal("1980/5/6", Ui.Find<Control>(form, "textEdit_birth").Text);
            });
        }

        /// <summary>
        /// Sets every required input to a valid value, except the one named by field, which is
        /// cleared. Passing null matches no name, so all ten are filled.
        /// </summary>
        private static void FillExcept(MainForm form, string field)
        {
            string[][] values = {
                new[] { "textEdit_case_name", "基本信息必填项" }, new[] { "memoEdit_presentation", "发热" }, new[] { "memoEdit_keyIssue", "诊断" },
                new[] { "textEdit_difficulty", "2" }, new[] { "textEdit_author", "张老师" }, new[] { "textEdit_affiliation", "医学院" },
                new[] { "textEdit_patient_name", "李四" }, new[] { "textEdit_patient_age", "30" }, new[] { "textEdit_birth", "1990/1/2" },
                new[] { "textEdit_complaint", "发热" } };
            foreach (string[] v in values)
            {
                Ui.Find<Control>(form, v[0]).Text = v[0] == field ? "" : v[1];
            }
        }
    }
}
