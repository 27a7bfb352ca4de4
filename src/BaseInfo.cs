/*
 * Collects a medical case's general information and the patient's basic data and stores them in a
 * per-case SQLite record file. Load fills the category, sex and marriage lists from the base-data
 * connection. The OK button validates required fields, creates and seeds a record file when
 * DatabaseHelper.recordDataConn is null, then calls Save, which updates the id-0 rows of BaseInfo
 * and GeneralInfo and rewrites KeyWords; LoadFileInfo reads those rows back. Keyword editors are
 * created at run time, kept in keywordsButtonList and laid out in one row, with the add link moved
 * by keywordButtonGap as they are added and removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CaseRecord.Properties;

namespace CaseRecord
{
    public partial class BaseInfo : UserControl
    {
        /// <summary>
        /// Set when a new photo is loaded. Save writes the photo column only while this is true and
        /// clears it only after a successful write, so a failed write is tried again on the next
        /// save.
        /// </summary>
        private bool headImageChanged;

        /// <summary>
        /// Keyword editors in on-screen order, left to right. Save inserts one KeyWords row per
        /// entry, and the delete handler uses an editor's index here to decide which editors to its
        /// right must shift.
        /// </summary>
        private List<ButtonEdit> keywordsButtonList = new List<ButtonEdit>();

        public BaseInfo()
        {
            // 启用双缓冲  
            InitializeComponent();
            // No photo is pending until button_load_pic_Click loads one.
            this.headImageChanged = false;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);  
        }

        /// <summary>
        /// 加载页面信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseInfo_Load(object sender, EventArgs e)
        {
            // InitCaseCata2 runs first because binding its data source selects the first category
            // and fires comboBox_cata2_SelectedIndexChanged, which fills the third-level list for
            // that category.
            InitCaseCata2();
            // The next-page button stays disabled until a record file exists; button_ok_Click
            // enables it after creating one.
            EnableNextPageButton(false);
            InitSexCombo();
            InitMarriageCombo();
            // 初始化操作提示
            string tutorialFilePath = Environment.CurrentDirectory + "/tutorial/baseinfo.txt";
            // When the tutorial text file exists under the working directory, its contents replace
            // the help text from the resources; otherwise the resource text stays.
            if (File.Exists(tutorialFilePath))
            {
                this.labelControl_tutorial_content.Text = File.ReadAllText(tutorialFilePath);
            }
        }

        /// <summary>
        /// 加载病例分类2
        /// </summary>
        public void InitCaseCata2()
        {
            // Fills the second-level category list from the base database. On error a message is
            // shown and logged, and the list stays unbound.
            string sql = "select * from CaseCatagory2";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                reader.Close();
                // ValueMember must be set before DataSource: binding fires
                // comboBox_cata2_SelectedIndexChanged, which parses SelectedValue as an int and
                // would otherwise receive a row object instead of CC2_id.
                this.comboBox_cata2.ValueMember = "CC2_id";
                this.comboBox_cata2.DisplayMember = "CC2_name";
                this.comboBox_cata2.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadCaseCata2, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadCaseCata2, ex);
            }
        }

        /// <summary>
        /// 加载病例分类3
        /// </summary>
        /// <param name="cata2Id"></param>
        public void LoadCaseCata3(int cata2Id)
        {
            // Loads the third-level categories under one second-level id, which is passed as a
            // typed parameter.
            string sql = "select * from CaseCatagory3 where cc2_id = @cata2Id";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                cmd.Parameters.Add("@cata2Id", DbType.Int32).Value = cata2Id;
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                reader.Close();
                // With no child rows the list is unbound and hidden. Save treats a null DataSource
                // as having no third-level category and stores -1 for it.
                if (dt.Rows.Count == 0)
                {
                    this.comboBox_cata3.DataSource = null;
                    this.comboBox_cata3.Visible = false;
                }
                else
                {
                    // Same ordering as the second-level list: members are set first, so
                    // SelectedValue is CC3_id once the rows are bound.
                    this.comboBox_cata3.ValueMember = "CC3_id";
                    this.comboBox_cata3.DisplayMember = "CC3_name";
                    this.comboBox_cata3.DataSource = dt;
                    this.comboBox_cata3.Visible = true;
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadCaseCata3, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadCaseCata3, ex);
            }
        }

        /// <summary>
        /// 初始化性别下来框
        /// </summary>
        public void InitSexCombo()
        {
            // Fills the sex list. Save stores the shown text, not SEX_id, and LoadFileInfo selects
            // the item again by assigning that text.
            string sql = "select * from sex";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                reader.Close();
                this.comboBox_patient_sex.ValueMember = "SEX_id";
                this.comboBox_patient_sex.DisplayMember = "SEX_name";
                this.comboBox_patient_sex.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadGender, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadGender, ex);
            }            
        }

        /// <summary>
        /// 初始化婚姻下来框
        /// </summary>
        public void InitMarriageCombo()
        {
            // Same pattern for marriage status: the display text MR_name is what gets saved and
            // later restored.
            string sql = "select * from marriage";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                reader.Close();
                this.comboBox_marriage.ValueMember = "MR_id";
                this.comboBox_marriage.DisplayMember = "MR_name";
                this.comboBox_marriage.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadMarriage, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadMarriage, ex);
            }            
        }

        /// <summary>
        /// 下一页按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_nextPage_Click(object sender, EventArgs e)
        {
            // Navigation goes through the hosting MainForm, found through the parent's form.
            MainForm form = this.Parent.FindForm() as MainForm;
            form.ShowInterviewPage();
        }

        /// <summary>
        /// 上传照片按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_load_pic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Only JPEG, BMP and PNG files are offered in the dialog.
            dlg.Filter = "图片(*.jpg;*.bmp;*png)|*.jpeg;*.jpg;*.bmp;*.png";
            string fileName = "";
            string fullName = "";
            //加载图片并显示         
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileName = dlg.FileName;
                fullName = Path.GetFullPath(fileName);
                Stream stream = dlg.OpenFile();
                stream.Flush();
                stream.Close();
            }
            // An empty full name means the dialog was cancelled, so nothing changes.
            if (fullName == "")
            {
                return;
            }
            FileInfo fileInfo = new FileInfo(fullName);
            long len = fileInfo.Length;
            // Files over 102400 bytes (100 KB) are refused. A 150000-byte photo shows the
            // too-large message; an 80000-byte one is loaded.
            if (len > 102400)
            {
                MessageBox.Show(Resources.Info_PicTooLarge, Resources.InfoTitle);
                return;
            }
            // 从内存流读图片，不锁定文件；图像显示期间还要读这个流，不能关闭
            Image oldImage = this.pictureEdit_pic.Image;
            this.pictureEdit_pic.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(fullName)));
            // The previous image is disposed only after the new one is in place, so the control
            // never holds a disposed image.
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
            // Marks the photo so that Save writes it into the record file.
            this.headImageChanged = true;
        }

        private void pictureEdit_pic_ImageChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // 数据完整性检查
            string caseName = textEdit_case_name.Text.Trim();
            // Required fields are checked in screen order: case name, presentation, key issues,
            // difficulty, author, affiliation, then patient name, age, birth date and complaint.
            // The first one that is empty after trimming shows its message, gets focus and stops
            // the save. Diagnosis, career, hometown, workplace and keywords may stay empty.
            if (caseName == "")
            {
                MessageBox.Show(Resources.Info_NoCaseName, Resources.InfoTitle);
                textEdit_case_name.Focus();
                return;                
            }
            if (this.memoEdit_presentation.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoPresentation, Resources.InfoTitle);
                this.memoEdit_presentation.Focus();
                return;                
            }
            if (this.memoEdit_keyIssue.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoKeyIssues, Resources.InfoTitle);
                this.memoEdit_keyIssue.Focus();
                return;                
            }
            if (textEdit_difficulty.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoDifficulty, Resources.InfoTitle);
                textEdit_difficulty.Focus();
                return;                
            }
            if (textEdit_author.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoAuthor, Resources.InfoTitle);
                textEdit_author.Focus();
                return;                
            }
            if (textEdit_affiliation.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoAffiliation, Resources.InfoTitle);
                textEdit_affiliation.Focus();
                return;                
            }
            string patientName = textEdit_patient_name.Text.Trim();
            if (patientName == "")
            {
                MessageBox.Show(Resources.Info_NoPatientName, Resources.InfoTitle);
                textEdit_patient_name.Focus();
                return;                
            }
            if (textEdit_patient_age.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoPatientAge, Resources.InfoTitle);
                textEdit_patient_age.Focus();
                return;                
            }
            if (textEdit_birth.Text.Trim() == "")
            {
                MessageBox.Show(Resources.Info_NoPatientBirthday, Resources.InfoTitle);
                textEdit_birth.Focus();
                return;                
            }
            string complaint = textEdit_complaint.Text.Trim();
            if (complaint == "")
            {
                MessageBox.Show(Resources.Info_NoComplaint, Resources.InfoTitle);
                textEdit_complaint.Focus();
                return;                
            }
            // 如果当前没有文件打开，则创建新病历文件并保存基本信息
            if (DatabaseHelper.recordDataConn == null)
            {
                // A new record file goes into the user's Documents folder, named as the case name
                // plus ".pcs"; for case name "abc" the path is Documents\abc.pcs.
                string myDoc = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(myDoc, caseName + ".pcs");
                // 如果此病例记录已经存在，则提示，询问是否覆盖
                if (File.Exists(path))
                {
                    // Choosing OK deletes the existing file so that it can be recreated; Cancel
                    // leaves the file untouched and saves nothing.
                    DialogResult dr = MessageBox.Show(Resources.Warn_FileExist, Resources.WarnTitle, MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception ex)
                        {
                            // If the old file can't be deleted, the save stops here and
                            // recordDataConn stays null.
                            MessageBox.Show(Resources.Err_FileReplace, Resources.ErrTitle);
                            LogHelper.Error(Resources.Err_FileReplace, ex);
                            return;
                        }                                                
                    }
                    // 如果是取消，则返回
                    else
                    {
                        return;
                    }
                }
                // Opening the connection creates the empty database file, and CreateRecordTables
                // then builds the record schema in it.
                DatabaseHelper.recordDataConn = new SQLiteConnection("Data Source = " + path);
                DatabaseHelper.recordDataConn.Open();
                DatabaseHelper.CreateRecordTables();
                // Seeds the row with id 0 that Save's "where id = 0" updates target; without this
                // row those updates would change nothing. Save overwrites these columns right
                // after.
                string sql = "insert into BaseInfo(id, caseName, patientname, sex, age, birth, career, marriage, complaint ) values(0, '1', '1', '1', 60, '1', '1', '1', '1')";
                SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(Resources.Err_SaveBaseInfo, Resources.ErrTitle);
                    LogHelper.Error(Resources.Err_SaveBaseInfo, ex);
                }
                // Seeds GeneralInfo in the same way, reusing the command with new text.
                sql = "insert into GeneralInfo(id, caseCata1Id, caseCata2Id, caseCata3Id, caseId, caseName, presentation, diagnosis, keyLeaningIssues, difficulty, author, affiliation) " +
                    "values(0, 0, 0, 0, 0, '', '', '', '', '', '', '')";
                cmd.CommandText = sql;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.Err_SaveGeneralInfo, Resources.ErrTitle);
                    LogHelper.Error(Resources.Err_SaveGeneralInfo, ex);
                }
                // With a file now open, the main form's page buttons and this page's next-page
                // button are enabled. The window title and case file name then point at the new
                // path.
                MainForm form = this.Parent.FindForm() as MainForm;
                form.EnablePageButton(true);
                EnableNextPageButton(true);
                form.SetWindowText(AboutBox.AssemblyTitle + " " + path);
                form.SetCaseFileName(path);
            }
            // Runs for new files and already open files alike. On failure, Save has already shown
            // its own error, so only success is reported here.
            if (Save() == 0)
            {
                MessageBox.Show(Resources.Info_SaveBaseInfoOK, Resources.InfoTitle);
                LogHelper.Info(Resources.Info_SaveBaseInfoOK);
            }            
        }

        /// <summary>
        /// 保存基础信息
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            // 获取病例基本信息相关信息
            int caseCata1Id = 1;
            // Requires a selected second-level category. Its SelectedValue is CC2_id because
            // ValueMember is set before binding. The first-level id is always 1.
            int caseCata2Id = int.Parse(comboBox_cata2.SelectedValue.ToString());
            int caseCata3Id = -1;
            // A hidden third-level list has no data source (see LoadCaseCata3), which gives -1;
            // LoadFileInfo reads -1 as a signal to hide the list.
            if (comboBox_cata3.DataSource != null)
            {
                caseCata3Id = int.Parse(comboBox_cata3.SelectedValue.ToString());
            }
            
            string presentation = memoEdit_presentation.Text.Trim();
            string diagnosis = memoEdit_diagnosis.Text.Trim();
            string keyIssues = memoEdit_keyIssue.Text.Trim();
            string difficulty = textEdit_difficulty.Text.Trim();
            string author = textEdit_author.Text.Trim();
            string affiliation = textEdit_affiliation.Text.Trim();
            string caseName = textEdit_case_name.Text.Trim();

            // 获取病人基本信息相关信息
            string patientName = textEdit_patient_name.Text.Trim();
            // The age field has a numeric mask, and button_ok_Click has already rejected an empty
            // value before calling Save.
            int age = System.Convert.ToInt32(textEdit_patient_age.Text);
            // The birth date is stored as the masked display text, untrimmed.
            string birth = textEdit_birth.Text;
            string sex = comboBox_patient_sex.Text;
            string career = textEdit_career.Text.Trim();
            string complaint = textEdit_complaint.Text.Trim();
            string hometown = textEdit_hometown.Text.Trim();
            string workplace = textEdit_workplace.Text.Trim();
            string marriage = comboBox_marriage.Text;
            Image pic = pictureEdit_pic.Image;

            // 保存基本资料
            string sql = "update BaseInfo set caseName=@caseName, patientName=@patientName, sex=@sex, age=@age, "
                +"career=@career, complaint=@complaint, marriage=@marriage, hometown=@hometown, workplace=@workplace, birth=@birth where id = 0;";
            // The statements below run one after another without a transaction. When a later step
            // fails and returns -1, the earlier updates remain written.
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
            cmd.Parameters.AddWithValue("@caseName", caseName);
            cmd.Parameters.AddWithValue("@patientName", patientName);
            cmd.Parameters.AddWithValue("@sex", sex);
            cmd.Parameters.AddWithValue("@age", age);
            cmd.Parameters.AddWithValue("@career", career);
            cmd.Parameters.AddWithValue("@complaint", complaint);
            cmd.Parameters.AddWithValue("@marriage", marriage);
            cmd.Parameters.AddWithValue("@hometown", hometown);
            cmd.Parameters.AddWithValue("@workplace", workplace);
            cmd.Parameters.AddWithValue("@birth", birth);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_SaveBaseInfo, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_SaveBaseInfo, ex);
                return -1;
            }            

            // 保存病人头像
            if (headImageChanged)
            {
                MemoryStream stream = new MemoryStream();
                // The photo is saved in its own RawFormat, so a PNG stays PNG. The stream is then
                // copied into a byte array for the Binary parameter.
                pic.Save(stream, pic.RawFormat);
                byte[] bt = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(bt, 0, bt.Length);
                stream.Close();
                sql = "update BaseInfo set photo = :p where id = 0";
                cmd.CommandText = sql;
                // Parameters are cleared because the command is reused; the photo parameter is
                // named p to match ":p" in the SQL.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("p", DbType.Binary).Value = bt;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.Err_SaveHeadImg, Resources.ErrTitle);
                    LogHelper.Error(Resources.Err_SaveHeadImg, ex);
                    return -1;
                }
                // Cleared only after a successful write.
                headImageChanged = false;
            }

            // 保存病例基本信息
            sql = "update GeneralInfo set caseCata1Id=@caseCata1Id, caseCata2Id=@caseCata2Id, caseCata3Id=@caseCata3Id, caseName=@caseName, presentation=@presentation, "
                + "diagnosis=@diagnosis, keyLeaningIssues=@keyIssues, difficulty=@difficulty, author=@author, affiliation=@affiliation where id = 0;";
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@caseCata1Id", caseCata1Id);
            cmd.Parameters.AddWithValue("@caseCata2Id", caseCata2Id);
            cmd.Parameters.AddWithValue("@caseCata3Id", caseCata3Id);
            cmd.Parameters.AddWithValue("@caseName", caseName);
            cmd.Parameters.AddWithValue("@presentation", presentation);
            cmd.Parameters.AddWithValue("@diagnosis", diagnosis);
            cmd.Parameters.AddWithValue("@keyIssues", keyIssues);
            cmd.Parameters.AddWithValue("@difficulty", difficulty);
            cmd.Parameters.AddWithValue("@author", author);
            cmd.Parameters.AddWithValue("@affiliation", affiliation);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_SaveGeneralInfo, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_SaveGeneralInfo, ex);
                return -1;
            }

            // 保存关键词
            // 清除之前保存的病例关键词
            sql = "delete from KeyWords";
            // Keywords are replaced wholesale: every stored row is deleted, then one row per
            // editor in keywordsButtonList is inserted with caseID 0, in list order.
            SQLiteCommand cleanCmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
            try
            {
                cleanCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_DelKeywords, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_DelKeywords, ex);
                return -1;
            }

            sql = "insert into KeyWords(caseID, keyword) values(0, @kw)";
            cleanCmd.CommandText = sql;
            try
            {                
                // An empty list leaves the table empty. stopEdit drops any editor left empty when
                // it loses focus, so the list holds only editors that had text when they were
                // left.
                foreach (ButtonEdit be in keywordsButtonList)
                {
                    cleanCmd.Parameters.Clear();
                    cleanCmd.Parameters.Add("@kw", DbType.String).Value = be.Text.Trim();
                    cleanCmd.ExecuteNonQuery();
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_SaveKeywords, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_SaveKeywords, ex);
                return -1;
            }
            // 0 means every step succeeded; each failure path has shown and logged its error and
            // returned -1.
            return 0;
        }

        /// <summary>
        /// 加载病例文件
        /// </summary>
        public void LoadFileInfo()
        {
            // Reads only the first GeneralInfo row. The record file holds the single id-0 row
            // written by button_ok_Click and Save.
            string sql = "select caseCata2Id, caseCata3Id, caseName, presentation, diagnosis, keyLeaningIssues, difficulty, author, affiliation from GeneralInfo";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
            int caseCata2Id;
            int caseCata3Id;
            string caseName;
            string presentation;
            string diagnosis;
            string keyIssues;
            string difficulty;
            string author;
            string affiliation;
            
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                if(reader.Read())
                {
                    
                    caseCata2Id = reader.GetInt32(0);
                    // The second-level category is selected first: this fires its
                    // SelectedIndexChanged, which reloads the third-level list, so the third-level
                    // id below is looked up in the matching list.
                    comboBox_cata2.SelectedValue = caseCata2Id;
                    caseCata3Id = reader.GetInt32(1);
                    // -1 is the value Save stores when there was no third-level list.
                    if (caseCata3Id == -1)
                    {
                        comboBox_cata3.Visible = false;
                    }
                    else
                    {
                        comboBox_cata3.SelectedValue = caseCata3Id;
                    }
                    caseName = reader.GetString(2);                                     
                    textEdit_case_name.Text = caseName;
                    presentation = reader.GetString(3);
                    memoEdit_presentation.Text = presentation;
                    diagnosis = reader.GetString(4);
                    memoEdit_diagnosis.Text = diagnosis;
                    keyIssues = reader.GetString(5);
                    memoEdit_keyIssue.Text = keyIssues;
                    difficulty = reader.GetString(6);
                    textEdit_difficulty.Text = difficulty;
                    author = reader.GetString(7);
                    textEdit_author.Text = author;
                    affiliation = reader.GetString(8);
                    textEdit_affiliation.Text = affiliation;
                }
                reader.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadBaseInfo, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadBaseInfo, ex);
            }

            // The list is emptied and rebuilt. Each addKeyword call places a new editor at the add
            // link's current position and moves the link right.
            keywordsButtonList.Clear();
            sql = "select keyword from KeyWords";
            cmd.CommandText = sql;
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ButtonEdit buttonEdit = addKeyword();
                    // The text is set after addKeyword has focused the editor; stopEdit locks the
                    // editor when focus later leaves it.
                    buttonEdit.Text = reader.GetString(0);
                }
                reader.Close();
                // Moving focus to the case name makes the last keyword editor raise Leave, so
                // stopEdit locks it and shows the add link again.
                textEdit_case_name.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadBaseInfo, Resources.ErrTitle);                
                LogHelper.Error(Resources.Err_LoadBaseInfo, ex);
            }
            
            // Columns are read by index. caseName at index 0 is selected but not used here,
            // because GeneralInfo already supplied it.
            sql = "select caseName, patientName, sex, age, birth, career, hometown, workplace, marriage, complaint, photo from baseinfo";
            cmd.CommandText = sql;
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    textEdit_patient_name.Text = reader.GetString(1);
                    // Assigning Text to the sex and marriage lists selects the item with that
                    // display name, matching how Save stored them.
                    comboBox_patient_sex.Text = reader.GetString(2);
                    // Age is an integer column, converted to text for the numeric-mask field.
                    textEdit_patient_age.Text = System.Convert.ToString(reader.GetInt32(3));
                    textEdit_birth.Text = reader.GetString(4);
                    textEdit_career.Text = reader.GetString(5);
                    textEdit_hometown.Text = reader.GetString(6);
                    textEdit_workplace.Text = reader.GetString(7);
                    comboBox_marriage.Text = reader.GetString(8);
                    textEdit_complaint.Text = reader.GetString(9);
                    // The photo column is null until a photo has been saved; in that case the
                    // picture keeps its default image.
                    if (!reader.IsDBNull(10))
                    {
                        byte[] bts = (byte[])reader["photo"];
                        MemoryStream stream = new MemoryStream();
                        stream.Write(bts, 0, bts.Length);
                        stream.Position = 0;
                        // 图像显示期间还要读这个流，不能关闭
                        pictureEdit_pic.Image = Image.FromStream(stream);
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Err_LoadBaseInfo, Resources.ErrTitle);
                LogHelper.Error(Resources.Err_LoadBaseInfo, ex);
            }
        }

        /// <summary>
        /// 启用下一页按钮
        /// </summary>
        /// <param name="enable"></param>
        public void EnableNextPageButton(bool enable)
        {
            // Only Enabled is toggled; the button's visibility comes from the designer.
            this.button_nextPage.Enabled = enable;
        }

        /// <summary>
        /// 关键词的linklabel添加点击事件 增加下一个输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_addKeyword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addKeyword();
        }

        private ButtonEdit addKeyword()
        {
            // The new editor's tag is the list count at the moment of creation. Removal later uses
            // IndexOf, not this tag.
            int tag = keywordsButtonList.Count;
            string name = "buttonEdit_keyword" + tag;
            // The editor takes the add link's place. With the link at x=141 and keywordButtonGap
            // 108, the first editor sits at 141 and the link moves to 249; the second sits at 249
            // and the link moves to 357.
            Point point = linkLabel_addKeyword.Location;
            ButtonEdit new_button = new ButtonEdit()
            {
                Location = point,
                Name = name,
            };
            // The default button is replaced by one Glyph button that acts as delete. It starts
            // hidden, and only MouseEnter shows it.
            new_button.Properties.Buttons.Clear();
            new_button.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "", tag) });
            new_button.Properties.ButtonClick += new ButtonPressedEventHandler(this.buttonEdit_keyword_Properties_ButtonClick);
            new_button.Size = new System.Drawing.Size(100, 20);
            new_button.Leave += new System.EventHandler(this.buttonEdit_keyword_Leave);
            new_button.Properties.Buttons[0].Visible = false;
            new_button.MouseEnter += new System.EventHandler(this.buttonEdit_keyword_MouseEnter);
            new_button.MouseLeave += new System.EventHandler(this.buttonEdit_keyword_MouseLeave);
            new_button.KeyDown += new KeyEventHandler(buttonEdit_keyword_KeyDown);
            // The editor is added to the case-info group box so it shares the link's coordinate
            // space.
            this.groupBox_caseInfo.Controls.Add(new_button);
            keywordsButtonList.Add(new_button);
            // Focus lets the user type at once; leaving the editor later triggers stopEdit.
            new_button.Focus();
            
            // The link is hidden while a keyword is being typed, and stopEdit shows it again.
            linkLabel_addKeyword.Visible = false;
            Point oldPoint = linkLabel_addKeyword.Location;
            oldPoint.X += keywordButtonGap;
            linkLabel_addKeyword.Location = oldPoint;
            return new_button;
        }

        private void buttonEdit_keyword_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Deletes a keyword editor. Editors from its index onward move left by
            // keywordButtonGap, and so does the link; the editor leaves the list last so IndexOf
            // can still find it. With editors at 141, 249 and 357 and the link at 465, deleting
            // the middle editor moves the third to 249 and the link to 357.
            ButtonEdit _buttonEdit = sender as ButtonEdit;
            this.groupBox_caseInfo.Controls.Remove(_buttonEdit);
            int tag = keywordsButtonList.IndexOf(_buttonEdit);
            // The loop also shifts the deleted editor itself, which is already off the group box.
            for (int i = tag; i < keywordsButtonList.Count; i++)
            {
                ButtonEdit be = keywordsButtonList[i];
                Point p = be.Location;
                be.Location = new Point(p.X - keywordButtonGap, p.Y);
            }
            Point lp = linkLabel_addKeyword.Location;
            lp.X -= keywordButtonGap;
            linkLabel_addKeyword.Location = lp;            
            keywordsButtonList.Remove(_buttonEdit);
            
        }

        void buttonEdit_keyword_Leave(object sender, EventArgs e)
        {
            // Leave fires when focus moves away, so each keyword editor is locked once the user
            // moves on.
            ButtonEdit _buttonEdit = sender as ButtonEdit;
            stopEdit(_buttonEdit);            
        }

        private void stopEdit(ButtonEdit buttonEdit)
        {
            // Locks the keyword: read-only, delete glyph hidden and text editor disabled, so its
            // text can no longer be typed into.
            buttonEdit.Properties.ReadOnly = true;
            buttonEdit.Properties.Buttons[0].Visible = false;
            buttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // An editor left null or blank is removed, and the link moves back one gap into its
            // place; no other editors are shifted here.
            if (buttonEdit.EditValue == null || (buttonEdit.EditValue).ToString().Trim().Equals(""))
            {
                this.groupBox_caseInfo.Controls.Remove(buttonEdit);
                Point lp = linkLabel_addKeyword.Location;
                linkLabel_addKeyword.Location = new Point(lp.X - keywordButtonGap, lp.Y);
                keywordsButtonList.Remove(buttonEdit);
            }
            // Showing the link here pairs with hiding it in addKeyword.
            linkLabel_addKeyword.Visible = true;
        }

        private void buttonEdit_keyword_MouseLeave(object sender, EventArgs e)
        {
            ButtonEdit _buttonEdit = sender as ButtonEdit;
            if (_buttonEdit != null)
            {
                // The delete glyph is visible only while the mouse is over the editor.
                _buttonEdit.Properties.Buttons[0].Visible = false;
            }
        }

        private void buttonEdit_keyword_MouseEnter(object sender, EventArgs e)
        {
            ButtonEdit _buttonEdit = sender as ButtonEdit;
            // The glyph stays hidden while the editor is actively being edited.
            if (_buttonEdit != null && !_buttonEdit.IsEditorActive)
            {
                _buttonEdit.Properties.Buttons[0].Visible = true;
            }
        }

        private void buttonEdit_keyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the difficulty field; the keyword editor's Leave then locks it
            // through stopEdit.
            if (e.KeyCode == Keys.Return)
            {
                this.textEdit_difficulty.Focus();
            }
        }

        private void buttonEdit_keyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == Keys.Return.ToString())
            {
                this.groupBox_caseInfo.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void comboBox_cata2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds CC2_id because ValueMember is set before binding; every
            // selection change reloads the third-level list.
            int cc2_id = int.Parse(comboBox_cata2.SelectedValue.ToString());
            LoadCaseCata3(cc2_id);
        }
    }
}
