/*
 * Tests of the main window's case handling: creating a case through the base-info page, opening
 * saved case files, and refusing a file that is not a case. Ui.NewCase returns the written path,
 * which the tests check on disk, in the window title, and by querying the BaseInfo and GeneralInfo
 * tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CaseRecord.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void CreatingACaseThroughBaseInfoWritesTheFileAndEnablesThePages()
        {
            Ui.Run(form =>
            {
                // The page buttons stay disabled until a case exists.
                Assert.False(Ui.Find<Button>(form, "button_interview").Enabled);
                string path = Ui.NewCase(form, "主窗口测试病例");
                Assert.True(File.Exists(path));
                Assert.True(Ui.Find<Button>(form, "button_management").Enabled);
                Assert.EndsWith(path, form.Text);
                object[] row = Ui.Query(path, "select patientName, age, complaint from BaseInfo where id = 0")[0];
                // The expected values are those Ui.NewCase enters, and the case row has id 0.
                Assert.Equal(new object[] { "李四", 45, "发热三天" }, row);
                Assert.Equal("肺炎的诊断", Ui.Query(path, "select keyLeaningIssues from GeneralInfo")[0][0]);
            });
        }

        [Fact]
        public void OpeningASavedCaseShowsItsValuesAndAFileThatIsNoCaseIsRefused()
        {
            Ui.Run(form =>
            {
                Ui.AddKeyword(form, "肺炎");
                string path = Ui.NewCase(form, "主窗口打开病例");
                // button_new resets the form, so each case gets only the keyword added after the
                // reset.
                Ui.Click(form, "button_new");
                Ui.AddKeyword(form, "阑尾炎");
                string other = Ui.NewCase(form, "主窗口打开另一病例");
                Ui.Click(form, "button_new");
                Assert.Equal("", Ui.Find<Control>(form, "textEdit_patient_name").Text);
                Assert.False(Ui.Find<Button>(form, "button_interview").Enabled);

                string notCase = Path.GetTempFileName();
                File.WriteAllText(notCase, "这不是病例文件");
                // Opening a plain text file shows Err_FileInvalid and leaves the page buttons
                // disabled.
                Assert.Equal(new[] { Ui.Res("Err_FileInvalid") }, Ui.Dialogs(() => form.OpenCaseFile(notCase)));
                Assert.False(Ui.Find<Button>(form, "button_interview").Enabled);

                // 打开一个病例后直接打开另一个：基本信息页只显示后者的关键词
                form.OpenCaseFile(other);
                form.OpenCaseFile(path);
                // Keyword boxes are the ButtonEdits in groupBox_caseInfo other than the entry box
                // buttonEdit_keyword. Only the keyword of the case opened last is left.
                Assert.Equal(new[] { "肺炎" }, Ui.Find<Control>(form, "groupBox_caseInfo").Controls.OfType<DevExpress.XtraEditors.ButtonEdit>()
                    .Where(b => b.Name != "buttonEdit_keyword").Select(b => b.Text));
                Assert.Equal("李四", Ui.Find<Control>(form, "textEdit_patient_name").Text);
                Assert.Equal("主窗口打开病例", Ui.Find<Control>(form, "textEdit_case_name").Text);
                Assert.Equal("45", Ui.Find<Control>(form, "textEdit_patient_age").Text);
                Assert.True(Ui.Find<Button>(form, "button_interview").Enabled);
                Assert.EndsWith(path, form.Text);
            });
        }
    }
}
