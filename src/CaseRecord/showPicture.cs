/*
 * Shows one image in its own window: the caller constructs it, calls SetPicture with a file path
 * or a SQL query run on the open case file, then shows it. The window closes itself at once if no
 * image was loaded.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CaseRecord.Properties;

namespace CaseRecord
{
    /// <summary>
    /// 显示体格检查、辅助检查的图片
    /// </summary>
    public class showPicture : Form
    {
        private PictureBox pictureBox_pic;

        public showPicture()
        {
            pictureBox_pic = new PictureBox();
            pictureBox_pic.Name = "pictureBox_pic";
            pictureBox_pic.Dock = DockStyle.Fill;
            // Zoom scales the image to fit the window while keeping its aspect ratio.
            pictureBox_pic.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(pictureBox_pic);
            Text = "图片";
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 设置图片：mode 1 为图片文件路径，mode 2 为从病例文件查询图片的sql
        /// </summary>
        public void SetPicture(string source, int mode)
        {
            try
            {
                byte[] data;
                if (mode == 1)
                {
                    data = File.ReadAllBytes(source);
                }
                else
                {
                    // Every mode other than 1 treats source as SQL; a query with no rows, or with
                    // a first column that is not a blob, makes the stream or the cast fail, and
                    // control lands in the catch.
                    data = (byte[])new SQLiteCommand(source, DatabaseHelper.recordDataConn).ExecuteScalar();
                }
                pictureBox_pic.Image = Image.FromStream(new MemoryStream(data));
            }
            catch (Exception ex)
            {
                // After a failure the image is left unchanged; if none was loaded before, OnShown
                // then closes the window.
                MessageBox.Show(Resources.Err_LoadPicture, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadPicture, ex);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // 没有载入图片则不显示
            if (pictureBox_pic.Image == null)
            {
                Close();
            }
        }
    }
}
