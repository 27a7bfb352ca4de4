/*
 * Checks that a picture or video attached to an auxiliary-examination item is stored in the case
 * file itself. Each test attaches a file through the grid link, saves, reopens the case, and
 * deletes the source file. It then opens the viewer, so whatever the viewer shows can only come
 * from the case file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CaseRecord.Tests
{
    /// <summary>
    /// Each test runs on the shared UI thread through Ui.Run and answers every dialog through
    /// Ui.Dialogs.
    /// </summary>
    public class ViewerTests
    {
        /// <summary>
        /// 在辅助检查页添加一个项目，通过表格的“图片”或“视频”链接添加文件，保存后重新打开病例，返回表格
        /// </summary>
        static Control AddSaveAndReopen(MainForm form, string caseName, string caption, string file)
        {
            string path = Ui.NewCase(form, caseName);
            Control page = LabTests.ShowLab(form);
            LabTests.Add(page, 2, 5, 11, "胆囊壁增厚", "4", true);
            // The grid link opens a file dialog, which ChooseFile answers with file. Later clicks
            // use row 0, so this must be the only chosen item.
            Ui.Dialogs(() => Ui.ClickCell(Ui.Find<Control>(page, "gridControl_choosed"), 0, caption), Ui.ChooseFile(file));
            LabTests.Save(page);
            Ui.Reopen(form, path);
            return Ui.Find<Control>(LabTests.ShowLab(form), "gridControl_choosed");
        }

        [Fact]
        public void ThePictureOfAReopenedCaseIsShownFromTheCaseFile()
        {
            string pic = Ui.Picture("viewer_picture.png", 37, 21);
            Ui.Run(form =>
            {
                Control grid = AddSaveAndReopen(form, "辅助检查看图片", "图片", pic);
                // 原文件已不在，只能从病例文件读出
                File.Delete(pic);
                Size shown = Size.Empty;
                // Only the viewer window may appear. Its image size is read before closing, since
                // the window is gone afterwards.
                Assert.Equal(new[] { "showPicture" }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "图片"), (Action<Form>)(f =>
                {
                    shown = Ui.Find<PictureBox>(f, "pictureBox_pic").Image.Size;
                    f.Close();
                })));
                // The odd size 37×21 is what makes a match show that the same image came back.
                Assert.Equal(new Size(37, 21), shown);
            });
        }

        [Fact]
        public void TheVideoOfAReopenedCaseIsWrittenToATempFileWithTheAddedBytes()
        {
            string video = Ui.TempFile("viewer_video.flv");
            byte[] bytes = { 70, 76, 86, 1, 0, 0, 0, 9, 0, 42 };
            File.WriteAllBytes(video, bytes);
            Ui.Run(form =>
            {
                Control grid = AddSaveAndReopen(form, "辅助检查看视频", "视频", video);
                File.Delete(video);
                string temp = null;
                byte[] played = null;
                // 交给系统的播放程序（xdg-open）不能失败：提示 Err_LoadVideo 时测试失败（先回答它，免得测试卡住）
                Action<Form> answer = f =>
                {
                    // Any other modal window, such as the load-error message, is answered with OK
                    // so the test does not hang. It still fails, because the expected list allows
                    // only the viewer.
                    if (f is showVideo)
                    {
                        // The temp file path is the last line of label_file's text.
                        temp = Ui.Find<Label>(f, "label_file").Text.Split('\n').Last();
                        played = File.ReadAllBytes(temp);
                        f.Close();
                    }
                    else
                    {
                        f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    }
                };
                // answer is queued twice, so a message shown after the viewer is answered too.
                Assert.Equal(new[] { "showVideo" }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, "视频"), answer, answer));
                Assert.EndsWith(".flv", temp);
                Assert.Equal(bytes, played);
            });
        }
    }
}
