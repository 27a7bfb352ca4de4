/*
 * Main window of the case-record program: a navigation panel of buttons beside a page panel
 * holding eight UserControl pages, only one of which is visible at a time. Opening a .pcs case
 * file first checks that it is a SQLite database with a GeneralInfo table. Only then does it close
 * the previous connection and store the new one in DatabaseHelper.recordDataConn, after which it
 * rebuilds every page and has each load its data from that shared connection. New case and Open
 * both go through CreatePages, which discards the old pages and rewires the delete checks, so the
 * interview, exam and lab pages consult the diagnosis and differentiation pages before removing an
 * item.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using CaseRecord.Properties;

namespace CaseRecord
{
    /// <summary>
    /// 体格检查、辅助检查页面删除项目前的检查（是否已作为诊断依据）
    /// </summary>
    public delegate bool ExamUsed(int itemId);
    /// <summary>
    /// Has the same shape as ExamUsed and is used for the lab page's two delete checks; CreatePages
    /// fills them with methods of the diagnosis and differentiation pages.
    /// </summary>
    public delegate bool LabUsed(int itemId);

    public partial class MainForm : Form
    {
        /// <summary>
        /// These are the eight page instances; CreatePages replaces all of them on every New or
        /// Open, so a reference kept to an older page points at a disposed control.
        /// </summary>
        private BaseInfo baseInfo;
        private Interview interview;
        private Exam exam;
        private Lab lab;
        private Hypothesis hypothesis;
        private Diagnosis diagnosis;
        private Differentiation differentiation;
        private Management management;

        // 当前打开的病例文件
        private string caseFileName;

        public MainForm()
        {
            InitializeComponent();
            // 页面加载前先打开基础数据库
            DatabaseHelper.Init();
            CreatePages();
            // No case is open yet, so the title is the bare assembly title; OpenCaseFile later
            // appends the file path to it.
            SetWindowText(AboutBox.AssemblyTitle);
        }

        /// <summary>
        /// 创建各页面，并把诊断、鉴别诊断页面的检查交给问诊、体格检查、辅助检查页面
        /// </summary>
        private void CreatePages()
        {
            // Disposing a control removes it from panel_page.Controls, so index 0 is always the
            // next remaining page, and the loop ends once the panel is empty.
            while (panel_page.Controls.Count > 0)
            {
                panel_page.Controls[0].Dispose();
            }
            baseInfo = new BaseInfo();
            interview = new Interview();
            exam = new Exam();
            lab = new Lab();
            hypothesis = new Hypothesis();
            diagnosis = new Diagnosis();
            differentiation = new Differentiation();
            management = new Management();
            // Each source page gets one check for each page that can cite its items; the handlers
            // belong to the new diagnosis and differentiation instances, so this wiring has to
            // follow their creation.
            interview.checkDelFromDiff = differentiation.InterviewUsed;
            interview.checkDelFromDiag = diagnosis.InterviewUsed;
            exam.checkDelFromDiff = differentiation.ExamUsed;
            exam.checkDelFromDiag = diagnosis.ExamUsed;
            lab.checkDelFromDiff = differentiation.LabUsed;
            lab.checkDelFromDiag = diagnosis.LabUsed;
            // The add order fixes each page's index in panel_page.Controls, from baseInfo at 0
            // through management at 7; button_page_Click looks pages up by that index, taken from
            // the button's Tag.
            foreach (UserControl page in new UserControl[] { baseInfo, interview, exam, lab, hypothesis, diagnosis, differentiation, management })
            {
                page.Visible = false;
                page.Dock = DockStyle.Fill;
                panel_page.Controls.Add(page);
            }
            // A fresh set of pages starts on base info with the other page buttons disabled; only
            // OpenCaseFile turns them back on.
            ShowPage(baseInfo, button_baseInfo);
            EnablePageButton(false);
        }

        /// <summary>
        /// 显示一个页面，其余页面隐藏
        /// </summary>
        private void ShowPage(UserControl page, Button button)
        {
            foreach (Control c in panel_page.Controls)
            {
                // If page is not one of the panel's children, every page ends up hidden.
                c.Visible = c == page;
            }
            foreach (Control c in panel_nav.Controls)
            {
                c.BackColor = c == button ? System.Drawing.Color.LightSkyBlue : System.Drawing.SystemColors.Control;
            }
        }

        public void ShowInterviewPage() { ShowPage(interview, button_interview); }
        public void ShowExamPage() { ShowPage(exam, button_exam); }
        public void ShowLabPage() { ShowPage(lab, button_lab); }
        public void ShowDiagnosisPage() { ShowPage(diagnosis, button_diagnosis); }
        public void ShowManagementPage() { ShowPage(management, button_management); }

        /// <summary>
        /// 有病例文件后才能进入基本信息以外的页面
        /// </summary>
        public void EnablePageButton(bool enable)
        {
            foreach (Control c in panel_nav.Controls)
            {
                // Controls without a Tag are skipped, and base info stays enabled in both states,
                // so it can be reached even with no case file open.
                if (c != button_baseInfo && c.Tag != null)
                {
                    c.Enabled = enable;
                }
            }
        }

        public void SetWindowText(string text)
        {
            this.Text = text;
        }

        public void SetCaseFileName(string fileName)
        {
            caseFileName = fileName;
        }

        /// <summary>
        /// 新建病例：关闭当前文件，换上空白页面
        /// </summary>
        private void button_new_Click(object sender, EventArgs e)
        {
            // The old connection is closed before the pages are rebuilt, so the blank pages have
            // no case file to read from.
            CloseCaseFile();
            CreatePages();
            SetWindowText(AboutBox.AssemblyTitle);
            // Null marks that no case file is open.
            SetCaseFileName(null);
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "病例文件(*.pcs)|*.pcs";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                OpenCaseFile(dlg.FileName);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// 打开病例文件，并载入各页面
        /// </summary>
        public void OpenCaseFile(string path)
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source = " + path);
            try
            {
                conn.Open();
                // The query both opens the file and proves it is a case database: a non-SQLite
                // file, or one without GeneralInfo, throws here, and the case already open stays
                // as it was.
                new SQLiteCommand("select count(*) from GeneralInfo", conn).ExecuteScalar();
            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(Resources.Err_FileInvalid, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_FileInvalid, ex);
                return;
            }
            // Only a validated file replaces the old connection; the pages read through
            // DatabaseHelper.recordDataConn, so it is set before CreatePages and the LoadFileInfo
            // calls.
            CloseCaseFile();
            DatabaseHelper.recordDataConn = conn;
            CreatePages();
            baseInfo.LoadFileInfo();
            interview.LoadFileInfo();
            exam.LoadFileInfo();
            lab.LoadFileInfo();
            hypothesis.LoadFileInfo();
            diagnosis.LoadFileInfo();
            differentiation.LoadFileInfo();
            management.LoadFileInfo();
            EnablePageButton(true);
            baseInfo.EnableNextPageButton(true);
            SetWindowText(AboutBox.AssemblyTitle + " " + path);
            SetCaseFileName(path);
        }

        private void CloseCaseFile()
        {
            // Null means no case is open, so a second call does nothing.
            if (DatabaseHelper.recordDataConn != null)
            {
                DatabaseHelper.recordDataConn.Close();
                DatabaseHelper.recordDataConn = null;
            }
        }

        private void button_about_Click(object sender, EventArgs e)
        {
            using (AboutBox box = new AboutBox())
            {
                box.ShowDialog(this);
            }
        }

        private void button_page_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Tag holds the page's index in panel_page.Controls, so a Tag of 2 selects exam; a Tag
            // that is not a boxed int makes the cast throw.
            ShowPage((UserControl)panel_page.Controls[(int)button.Tag], button);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This is the counterpart of DatabaseHelper.Init in the constructor and runs once the
            // window has closed.
            DatabaseHelper.Release();
        }
    }
}
