/*
 * SetVideo fills videoFile and videoFileIsTemp, and OnShown and OnFormClosed read them later, so
 * SetVideo must be called before the form is shown. If loading fails or SetVideo is never called,
 * videoFile stays null and the form closes as soon as it appears. Otherwise the window only shows
 * the path while the external player runs on its own.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CaseRecord.Properties;

namespace CaseRecord
{
    /// <summary>
    /// 播放体格检查、辅助检查的视频。
    /// 本机没有视频播放控件：视频写入临时文件后交给系统默认的播放程序播放（Windows 上用 Process.Start，Linux 上用 xdg-open），窗口关闭时删除临时文件。
    /// </summary>
    public class showVideo : Form
    {
        private Label label_file;
        private string videoFile;
        private bool videoFileIsTemp;

        public showVideo()
        {
            label_file = new Label();
            label_file.Name = "label_file";
            label_file.Dock = DockStyle.Fill;
            label_file.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label_file);
            Text = "视频";
            ClientSize = new Size(480, 120);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 设置视频：mode 1 为视频文件路径，mode 2 为从病例文件查询视频扩展名和视频的sql
        /// </summary>
        public void SetVideo(string source, int mode)
        {
            try
            {
                if (mode == 1)
                {
                    videoFile = source;
                }
                else
                {
                    // The query's first column is appended straight after the GUID as the end of
                    // the file name, so it needs its own dot (".mp4" gives a name ending in
                    // ".mp4"). The second column must be the video bytes, and only the first row
                    // is used.
                    SQLiteDataReader reader = new SQLiteCommand(source, DatabaseHelper.recordDataConn).ExecuteReader();
                    try
                    {
                        // With no row, the reads below throw, the catch clears videoFile, and the
                        // form closes when shown.
                        reader.Read();
                        videoFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + reader.GetString(0));
                        File.WriteAllBytes(videoFile, (byte[])reader[1]);
                        videoFileIsTemp = true;
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
                label_file.Text = "视频已交给系统播放器播放：\n" + videoFile;
            }
            catch (Exception ex)
            {
                videoFile = null;
                MessageBox.Show(Resources.Err_LoadVideo, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadVideo, ex);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (videoFile == null)
            {
                Close();
                return;
            }
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // The quotes keep a temp path that contains spaces together as one argument.
                    Process.Start("xdg-open", "\"" + videoFile + "\"");
                }
                else
                {
                    Process.Start(videoFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadVideo, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadVideo, ex);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Only a file this form wrote itself is deleted; a path passed in with mode 1 belongs
            // to the caller and is left alone.
            if (videoFileIsTemp)
            {
                try
                {
                    File.Delete(videoFile);
                }
                catch (IOException)
                {
                    // 播放程序还占用着文件（Windows），留下它
                }
            }
        }
    }
}
