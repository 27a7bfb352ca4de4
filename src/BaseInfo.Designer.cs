namespace CaseRecord
{
    partial class BaseInfo
    {
        private static int keywordButtonGap = 108;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码


        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInfo));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.label_case_name = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_case_name = new DevExpress.XtraEditors.TextEdit();
            this.label_patient_name = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_patient_name = new DevExpress.XtraEditors.TextEdit();
            this.label_patient_sex = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_patient_sex = new System.Windows.Forms.ComboBox();
            this.labelControl_patient_age = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_patient_age = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_patient_career = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_complaint = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_complaint = new DevExpress.XtraEditors.TextEdit();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_nextPage = new System.Windows.Forms.Button();
            this.pictureEdit_pic = new DevExpress.XtraEditors.PictureEdit();
            this.button_load_pic = new System.Windows.Forms.Button();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_hometown = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_hometown = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_workplace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_workplace = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_marriage = new System.Windows.Forms.ComboBox();
            this.labelControl_marriage = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_career = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_birth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_birth = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label_case_type = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.label_presentation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.label_key_issue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.label_keywords = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_author = new DevExpress.XtraEditors.TextEdit();
            this.label_author = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_affiliation = new DevExpress.XtraEditors.TextEdit();
            this.label_affiliation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_difficulty = new DevExpress.XtraEditors.TextEdit();
            this.label_difficulty = new DevExpress.XtraEditors.LabelControl();
            this.groupBox_caseInfo = new System.Windows.Forms.GroupBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_keyword = new DevExpress.XtraEditors.ButtonEdit();
            this.linkLabel_addKeyword = new System.Windows.Forms.LinkLabel();
            this.memoEdit_keyIssue = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_diagnosis = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_presentation = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_diagnosis = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_cata3 = new System.Windows.Forms.ComboBox();
            this.comboBox_cata2 = new System.Windows.Forms.ComboBox();
            this.groupBox_patientInfo = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_case_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_patient_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_patient_age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_complaint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_pic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_hometown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_workplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_career.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_birth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_author.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_affiliation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_difficulty.Properties)).BeginInit();
            this.groupBox_caseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_keyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_keyIssue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_diagnosis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_presentation.Properties)).BeginInit();
            this.groupBox_patientInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_case_name
            // 
            this.label_case_name.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_case_name.Location = new System.Drawing.Point(41, 70);
            this.label_case_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_case_name.Name = "label_case_name";
            this.label_case_name.Size = new System.Drawing.Size(60, 14);
            this.label_case_name.TabIndex = 3;
            this.label_case_name.Text = "病例名称";
            // 
            // textEdit_case_name
            // 
            this.textEdit_case_name.Location = new System.Drawing.Point(142, 70);
            this.textEdit_case_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_case_name.Name = "textEdit_case_name";
            this.textEdit_case_name.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit_case_name.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_case_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_case_name.Size = new System.Drawing.Size(497, 20);
            this.textEdit_case_name.TabIndex = 4;
            // 
            // label_patient_name
            // 
            this.label_patient_name.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_patient_name.Location = new System.Drawing.Point(59, 32);
            this.label_patient_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_patient_name.Name = "label_patient_name";
            this.label_patient_name.Size = new System.Drawing.Size(30, 14);
            this.label_patient_name.TabIndex = 0;
            this.label_patient_name.Text = "姓名";
            // 
            // textEdit_patient_name
            // 
            this.textEdit_patient_name.Location = new System.Drawing.Point(133, 29);
            this.textEdit_patient_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_patient_name.Name = "textEdit_patient_name";
            this.textEdit_patient_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_patient_name.Size = new System.Drawing.Size(183, 20);
            this.textEdit_patient_name.TabIndex = 1;
            // 
            // label_patient_sex
            // 
            this.label_patient_sex.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.label_patient_sex.Location = new System.Drawing.Point(59, 62);
            this.label_patient_sex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_patient_sex.Name = "label_patient_sex";
            this.label_patient_sex.Size = new System.Drawing.Size(30, 14);
            this.label_patient_sex.TabIndex = 3;
            this.label_patient_sex.Text = "性别";
            // 
            // comboBox_patient_sex
            // 
            this.comboBox_patient_sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_patient_sex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_patient_sex.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox_patient_sex.FormattingEnabled = true;
            this.comboBox_patient_sex.Location = new System.Drawing.Point(133, 59);
            this.comboBox_patient_sex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox_patient_sex.Name = "comboBox_patient_sex";
            this.comboBox_patient_sex.Size = new System.Drawing.Size(181, 22);
            this.comboBox_patient_sex.TabIndex = 4;
            // 
            // labelControl_patient_age
            // 
            this.labelControl_patient_age.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_patient_age.Location = new System.Drawing.Point(61, 95);
            this.labelControl_patient_age.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_patient_age.Name = "labelControl_patient_age";
            this.labelControl_patient_age.Size = new System.Drawing.Size(30, 14);
            this.labelControl_patient_age.TabIndex = 6;
            this.labelControl_patient_age.Text = "年龄";
            // 
            // textEdit_patient_age
            // 
            this.textEdit_patient_age.Location = new System.Drawing.Point(133, 91);
            this.textEdit_patient_age.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_patient_age.Name = "textEdit_patient_age";
            this.textEdit_patient_age.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_patient_age.Properties.Mask.EditMask = "d";
            this.textEdit_patient_age.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_patient_age.Size = new System.Drawing.Size(183, 20);
            this.textEdit_patient_age.TabIndex = 7;
            // 
            // labelControl_patient_career
            // 
            this.labelControl_patient_career.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_patient_career.Location = new System.Drawing.Point(61, 217);
            this.labelControl_patient_career.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_patient_career.Name = "labelControl_patient_career";
            this.labelControl_patient_career.Size = new System.Drawing.Size(30, 14);
            this.labelControl_patient_career.TabIndex = 16;
            this.labelControl_patient_career.Text = "职业";
            // 
            // labelControl_complaint
            // 
            this.labelControl_complaint.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_complaint.Location = new System.Drawing.Point(59, 277);
            this.labelControl_complaint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_complaint.Name = "labelControl_complaint";
            this.labelControl_complaint.Size = new System.Drawing.Size(30, 14);
            this.labelControl_complaint.TabIndex = 20;
            this.labelControl_complaint.Text = "主诉";
            // 
            // textEdit_complaint
            // 
            this.textEdit_complaint.Location = new System.Drawing.Point(133, 273);
            this.textEdit_complaint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_complaint.Name = "textEdit_complaint";
            this.textEdit_complaint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_complaint.Size = new System.Drawing.Size(389, 20);
            this.textEdit_complaint.TabIndex = 21;
            // 
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Location = new System.Drawing.Point(40, 789);
            this.button_ok.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(100, 27);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_nextPage
            // 
            this.button_nextPage.Location = new System.Drawing.Point(188, 789);
            this.button_nextPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_nextPage.Name = "button_nextPage";
            this.button_nextPage.Size = new System.Drawing.Size(100, 27);
            this.button_nextPage.TabIndex = 3;
            this.button_nextPage.Text = "下一页";
            this.button_nextPage.UseVisualStyleBackColor = true;
            this.button_nextPage.Visible = false;
            this.button_nextPage.Click += new System.EventHandler(this.button_nextPage_Click);
            // 
            // pictureEdit_pic
            // 
            this.pictureEdit_pic.EditValue = ((object)(resources.GetObject("pictureEdit_pic.EditValue")));
            this.pictureEdit_pic.Location = new System.Drawing.Point(432, 31);
            this.pictureEdit_pic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureEdit_pic.Name = "pictureEdit_pic";
            this.pictureEdit_pic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_pic.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit_pic.Size = new System.Drawing.Size(141, 174);
            this.pictureEdit_pic.TabIndex = 24;
            this.pictureEdit_pic.ImageChanged += new System.EventHandler(this.pictureEdit_pic_ImageChanged);
            // 
            // button_load_pic
            // 
            this.button_load_pic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_load_pic.Location = new System.Drawing.Point(455, 211);
            this.button_load_pic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_load_pic.Name = "button_load_pic";
            this.button_load_pic.Size = new System.Drawing.Size(100, 27);
            this.button_load_pic.TabIndex = 23;
            this.button_load_pic.Text = "上传照片";
            this.button_load_pic.UseVisualStyleBackColor = true;
            this.button_load_pic.Click += new System.EventHandler(this.button_load_pic_Click);
            // 
            // labelControl_tutorial
            // 
            this.labelControl_tutorial.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial.Location = new System.Drawing.Point(897, 27);
            this.labelControl_tutorial.Name = "labelControl_tutorial";
            this.labelControl_tutorial.Size = new System.Drawing.Size(76, 25);
            this.labelControl_tutorial.TabIndex = 32;
            this.labelControl_tutorial.Text = "操作提示";
            // 
            // labelControl_tutorial_content
            // 
            this.labelControl_tutorial_content.AllowHtmlString = true;
            this.labelControl_tutorial_content.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial_content.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_tutorial_content.Location = new System.Drawing.Point(897, 68);
            this.labelControl_tutorial_content.Name = "labelControl_tutorial_content";
            this.labelControl_tutorial_content.Size = new System.Drawing.Size(490, 220);
            this.labelControl_tutorial_content.TabIndex = 31;
            this.labelControl_tutorial_content.Text = resources.GetString("labelControl_tutorial_content.Text");
            // 
            // textEdit_hometown
            // 
            this.textEdit_hometown.Location = new System.Drawing.Point(133, 183);
            this.textEdit_hometown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_hometown.Name = "textEdit_hometown";
            this.textEdit_hometown.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_hometown.Size = new System.Drawing.Size(183, 20);
            this.textEdit_hometown.TabIndex = 15;
            // 
            // labelControl_hometown
            // 
            this.labelControl_hometown.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_hometown.Location = new System.Drawing.Point(61, 187);
            this.labelControl_hometown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_hometown.Name = "labelControl_hometown";
            this.labelControl_hometown.Size = new System.Drawing.Size(30, 14);
            this.labelControl_hometown.TabIndex = 14;
            this.labelControl_hometown.Text = "籍贯";
            // 
            // textEdit_workplace
            // 
            this.textEdit_workplace.Location = new System.Drawing.Point(133, 243);
            this.textEdit_workplace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_workplace.Name = "textEdit_workplace";
            this.textEdit_workplace.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_workplace.Size = new System.Drawing.Size(183, 20);
            this.textEdit_workplace.TabIndex = 19;
            // 
            // labelControl_workplace
            // 
            this.labelControl_workplace.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_workplace.Location = new System.Drawing.Point(31, 247);
            this.labelControl_workplace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_workplace.Name = "labelControl_workplace";
            this.labelControl_workplace.Size = new System.Drawing.Size(60, 14);
            this.labelControl_workplace.TabIndex = 18;
            this.labelControl_workplace.Text = "工作地点";
            // 
            // comboBox_marriage
            // 
            this.comboBox_marriage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_marriage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_marriage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox_marriage.FormattingEnabled = true;
            this.comboBox_marriage.Location = new System.Drawing.Point(133, 151);
            this.comboBox_marriage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox_marriage.Name = "comboBox_marriage";
            this.comboBox_marriage.Size = new System.Drawing.Size(181, 22);
            this.comboBox_marriage.TabIndex = 13;
            // 
            // labelControl_marriage
            // 
            this.labelControl_marriage.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_marriage.Location = new System.Drawing.Point(61, 156);
            this.labelControl_marriage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_marriage.Name = "labelControl_marriage";
            this.labelControl_marriage.Size = new System.Drawing.Size(30, 14);
            this.labelControl_marriage.TabIndex = 12;
            this.labelControl_marriage.Text = "婚姻";
            // 
            // textEdit_career
            // 
            this.textEdit_career.Location = new System.Drawing.Point(133, 213);
            this.textEdit_career.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_career.Name = "textEdit_career";
            this.textEdit_career.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_career.Size = new System.Drawing.Size(183, 20);
            this.textEdit_career.TabIndex = 17;
            // 
            // textEdit_birth
            // 
            this.textEdit_birth.Location = new System.Drawing.Point(133, 121);
            this.textEdit_birth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_birth.Name = "textEdit_birth";
            this.textEdit_birth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_birth.Properties.Mask.EditMask = "d";
            this.textEdit_birth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit_birth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_birth.Size = new System.Drawing.Size(183, 20);
            this.textEdit_birth.TabIndex = 10;
            // 
            // labelControl_birth
            // 
            this.labelControl_birth.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_birth.Location = new System.Drawing.Point(31, 125);
            this.labelControl_birth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_birth.Name = "labelControl_birth";
            this.labelControl_birth.Size = new System.Drawing.Size(60, 14);
            this.labelControl_birth.TabIndex = 9;
            this.labelControl_birth.Text = "出生年月";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl1.Location = new System.Drawing.Point(322, 30);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl2.Location = new System.Drawing.Point(322, 59);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 19);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl3.Location = new System.Drawing.Point(322, 94);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 19);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl4.Location = new System.Drawing.Point(322, 124);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 19);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl6.Location = new System.Drawing.Point(530, 276);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 19);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "*";
            // 
            // label_case_type
            // 
            this.label_case_type.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_case_type.Location = new System.Drawing.Point(41, 39);
            this.label_case_type.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_case_type.Name = "label_case_type";
            this.label_case_type.Size = new System.Drawing.Size(60, 14);
            this.label_case_type.TabIndex = 0;
            this.label_case_type.Text = "病例类型";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl7.Location = new System.Drawing.Point(646, 73);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 19);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "*";
            // 
            // label_presentation
            // 
            this.label_presentation.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_presentation.Location = new System.Drawing.Point(41, 115);
            this.label_presentation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_presentation.Name = "label_presentation";
            this.label_presentation.Size = new System.Drawing.Size(60, 14);
            this.label_presentation.TabIndex = 6;
            this.label_presentation.Text = "症状描述";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl8.Location = new System.Drawing.Point(646, 117);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 19);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "*";
            // 
            // label_key_issue
            // 
            this.label_key_issue.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_key_issue.Location = new System.Drawing.Point(26, 249);
            this.label_key_issue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_key_issue.Name = "label_key_issue";
            this.label_key_issue.Size = new System.Drawing.Size(75, 14);
            this.label_key_issue.TabIndex = 12;
            this.label_key_issue.Text = "核心知识点";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl9.Location = new System.Drawing.Point(646, 183);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 19);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "*";
            // 
            // label_keywords
            // 
            this.label_keywords.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_keywords.Location = new System.Drawing.Point(56, 299);
            this.label_keywords.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_keywords.Name = "label_keywords";
            this.label_keywords.Size = new System.Drawing.Size(45, 14);
            this.label_keywords.TabIndex = 15;
            this.label_keywords.Text = "关键词";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl10.Location = new System.Drawing.Point(483, 362);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 19);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "*";
            // 
            // textEdit_author
            // 
            this.textEdit_author.Location = new System.Drawing.Point(142, 359);
            this.textEdit_author.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_author.Name = "textEdit_author";
            this.textEdit_author.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit_author.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_author.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_author.Size = new System.Drawing.Size(333, 20);
            this.textEdit_author.TabIndex = 21;
            // 
            // label_author
            // 
            this.label_author.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_author.Location = new System.Drawing.Point(26, 359);
            this.label_author.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_author.Name = "label_author";
            this.label_author.Size = new System.Drawing.Size(75, 14);
            this.label_author.TabIndex = 20;
            this.label_author.Text = "病例提供者";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl11.Location = new System.Drawing.Point(483, 395);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 19);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Text = "*";
            // 
            // textEdit_affiliation
            // 
            this.textEdit_affiliation.Location = new System.Drawing.Point(142, 392);
            this.textEdit_affiliation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_affiliation.Name = "textEdit_affiliation";
            this.textEdit_affiliation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit_affiliation.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_affiliation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_affiliation.Size = new System.Drawing.Size(333, 20);
            this.textEdit_affiliation.TabIndex = 24;
            // 
            // label_affiliation
            // 
            this.label_affiliation.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_affiliation.Location = new System.Drawing.Point(11, 393);
            this.label_affiliation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_affiliation.Name = "label_affiliation";
            this.label_affiliation.Size = new System.Drawing.Size(90, 14);
            this.label_affiliation.TabIndex = 23;
            this.label_affiliation.Text = "案例提供单位";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl12.Location = new System.Drawing.Point(646, 251);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 19);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "*";
            // 
            // textEdit_difficulty
            // 
            this.textEdit_difficulty.Location = new System.Drawing.Point(142, 328);
            this.textEdit_difficulty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit_difficulty.Name = "textEdit_difficulty";
            this.textEdit_difficulty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit_difficulty.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_difficulty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_difficulty.Size = new System.Drawing.Size(333, 20);
            this.textEdit_difficulty.TabIndex = 18;
            // 
            // label_difficulty
            // 
            this.label_difficulty.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_difficulty.Location = new System.Drawing.Point(41, 328);
            this.label_difficulty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.label_difficulty.Name = "label_difficulty";
            this.label_difficulty.Size = new System.Drawing.Size(60, 14);
            this.label_difficulty.TabIndex = 17;
            this.label_difficulty.Text = "疑难指数";
            // 
            // groupBox_caseInfo
            // 
            this.groupBox_caseInfo.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_caseInfo.Controls.Add(this.labelControl13);
            this.groupBox_caseInfo.Controls.Add(this.buttonEdit_keyword);
            this.groupBox_caseInfo.Controls.Add(this.linkLabel_addKeyword);
            this.groupBox_caseInfo.Controls.Add(this.memoEdit_keyIssue);
            this.groupBox_caseInfo.Controls.Add(this.memoEdit_diagnosis);
            this.groupBox_caseInfo.Controls.Add(this.memoEdit_presentation);
            this.groupBox_caseInfo.Controls.Add(this.labelControl_diagnosis);
            this.groupBox_caseInfo.Controls.Add(this.comboBox_cata3);
            this.groupBox_caseInfo.Controls.Add(this.comboBox_cata2);
            this.groupBox_caseInfo.Controls.Add(this.textEdit_author);
            this.groupBox_caseInfo.Controls.Add(this.label_case_name);
            this.groupBox_caseInfo.Controls.Add(this.labelControl9);
            this.groupBox_caseInfo.Controls.Add(this.textEdit_case_name);
            this.groupBox_caseInfo.Controls.Add(this.label_keywords);
            this.groupBox_caseInfo.Controls.Add(this.labelControl12);
            this.groupBox_caseInfo.Controls.Add(this.label_author);
            this.groupBox_caseInfo.Controls.Add(this.labelControl8);
            this.groupBox_caseInfo.Controls.Add(this.textEdit_difficulty);
            this.groupBox_caseInfo.Controls.Add(this.label_case_type);
            this.groupBox_caseInfo.Controls.Add(this.labelControl10);
            this.groupBox_caseInfo.Controls.Add(this.label_difficulty);
            this.groupBox_caseInfo.Controls.Add(this.label_key_issue);
            this.groupBox_caseInfo.Controls.Add(this.label_presentation);
            this.groupBox_caseInfo.Controls.Add(this.label_affiliation);
            this.groupBox_caseInfo.Controls.Add(this.labelControl11);
            this.groupBox_caseInfo.Controls.Add(this.labelControl7);
            this.groupBox_caseInfo.Controls.Add(this.textEdit_affiliation);
            this.groupBox_caseInfo.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_caseInfo.Location = new System.Drawing.Point(32, 12);
            this.groupBox_caseInfo.Name = "groupBox_caseInfo";
            this.groupBox_caseInfo.Size = new System.Drawing.Size(772, 425);
            this.groupBox_caseInfo.TabIndex = 0;
            this.groupBox_caseInfo.TabStop = false;
            this.groupBox_caseInfo.Text = "病例基本信息";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl13.Location = new System.Drawing.Point(483, 331);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 19);
            this.labelControl13.TabIndex = 19;
            this.labelControl13.Text = "*";
            // 
            // buttonEdit_keyword
            // 
            this.buttonEdit_keyword.Location = new System.Drawing.Point(244, 299);
            this.buttonEdit_keyword.Name = "buttonEdit_keyword";
            this.buttonEdit_keyword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "del",null, true)});
            this.buttonEdit_keyword.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit_keyword.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_keyword_Properties_ButtonClick);
            this.buttonEdit_keyword.Size = new System.Drawing.Size(100, 20);
            this.buttonEdit_keyword.TabIndex = 63;
            this.buttonEdit_keyword.Visible = false;
            this.buttonEdit_keyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonEdit_keyword_KeyPress);
            this.buttonEdit_keyword.Leave += new System.EventHandler(this.buttonEdit_keyword_Leave);
            // 
            // linkLabel_addKeyword
            //             
            this.linkLabel_addKeyword.AutoSize = true;
            this.linkLabel_addKeyword.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_addKeyword.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabel_addKeyword.Location = new System.Drawing.Point(141, 303);
            this.linkLabel_addKeyword.Name = "linkLabel_addKeyword";
            this.linkLabel_addKeyword.Size = new System.Drawing.Size(96, 12);
            this.linkLabel_addKeyword.TabIndex = 16;
            this.linkLabel_addKeyword.TabStop = true;
            this.linkLabel_addKeyword.Text = "点击添加关键词";
            this.linkLabel_addKeyword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_addKeyword_LinkClicked);
            // 
            // memoEdit_keyIssue
            // 
            this.memoEdit_keyIssue.Location = new System.Drawing.Point(141, 232);
            this.memoEdit_keyIssue.Name = "memoEdit_keyIssue";
            this.memoEdit_keyIssue.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;            
            this.memoEdit_keyIssue.Size = new System.Drawing.Size(498, 56);
            this.memoEdit_keyIssue.TabIndex = 13;
            // 
            // memoEdit_diagnosis
            // 
            this.memoEdit_diagnosis.EditValue = "";
            this.memoEdit_diagnosis.Location = new System.Drawing.Point(142, 166);
            this.memoEdit_diagnosis.Name = "memoEdit_diagnosis";
            this.memoEdit_diagnosis.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.memoEdit_diagnosis.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit_diagnosis.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.memoEdit_diagnosis.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoEdit_diagnosis.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;            
            this.memoEdit_diagnosis.Size = new System.Drawing.Size(497, 56);
            this.memoEdit_diagnosis.TabIndex = 10;
            // 
            // memoEdit_presentation
            // 
            this.memoEdit_presentation.Location = new System.Drawing.Point(143, 100);
            this.memoEdit_presentation.Name = "memoEdit_presentation";
            this.memoEdit_presentation.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;            
            this.memoEdit_presentation.Size = new System.Drawing.Size(496, 56);
            this.memoEdit_presentation.TabIndex = 7;
            // 
            // labelControl_diagnosis
            // 
            this.labelControl_diagnosis.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_diagnosis.Location = new System.Drawing.Point(71, 181);
            this.labelControl_diagnosis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_diagnosis.Name = "labelControl_diagnosis";
            this.labelControl_diagnosis.Size = new System.Drawing.Size(30, 14);
            this.labelControl_diagnosis.TabIndex = 9;
            this.labelControl_diagnosis.Text = "诊断";
            // 
            // comboBox_cata3
            // 
            this.comboBox_cata3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox_cata3.FormattingEnabled = true;
            this.comboBox_cata3.Location = new System.Drawing.Point(388, 36);
            this.comboBox_cata3.Name = "comboBox_cata3";
            this.comboBox_cata3.Size = new System.Drawing.Size(251, 22);
            this.comboBox_cata3.TabIndex = 2;
            // 
            // comboBox_cata2
            // 
            this.comboBox_cata2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox_cata2.FormattingEnabled = true;
            this.comboBox_cata2.Location = new System.Drawing.Point(142, 36);
            this.comboBox_cata2.Name = "comboBox_cata2";
            this.comboBox_cata2.Size = new System.Drawing.Size(240, 22);
            this.comboBox_cata2.TabIndex = 1;
            this.comboBox_cata2.SelectedIndexChanged += new System.EventHandler(this.comboBox_cata2_SelectedIndexChanged);
            // 
            // groupBox_patientInfo
            // 
            this.groupBox_patientInfo.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_patientInfo.Controls.Add(this.pictureEdit_pic);
            this.groupBox_patientInfo.Controls.Add(this.label_patient_name);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_workplace);
            this.groupBox_patientInfo.Controls.Add(this.labelControl6);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_workplace);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_patient_name);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_marriage);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_hometown);
            this.groupBox_patientInfo.Controls.Add(this.label_patient_sex);
            this.groupBox_patientInfo.Controls.Add(this.comboBox_marriage);
            this.groupBox_patientInfo.Controls.Add(this.labelControl4);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_hometown);
            this.groupBox_patientInfo.Controls.Add(this.comboBox_patient_sex);
            this.groupBox_patientInfo.Controls.Add(this.button_load_pic);
            this.groupBox_patientInfo.Controls.Add(this.labelControl3);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_career);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_patient_age);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_complaint);
            this.groupBox_patientInfo.Controls.Add(this.labelControl2);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_birth);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_patient_age);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_complaint);
            this.groupBox_patientInfo.Controls.Add(this.labelControl1);
            this.groupBox_patientInfo.Controls.Add(this.textEdit_birth);
            this.groupBox_patientInfo.Controls.Add(this.labelControl_patient_career);
            this.groupBox_patientInfo.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_patientInfo.Location = new System.Drawing.Point(41, 474);
            this.groupBox_patientInfo.Name = "groupBox_patientInfo";
            this.groupBox_patientInfo.Size = new System.Drawing.Size(763, 306);
            this.groupBox_patientInfo.TabIndex = 1;
            this.groupBox_patientInfo.TabStop = false;
            this.groupBox_patientInfo.Text = "病人基本资料";
            // 
            // BaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = global::CaseRecord.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;            
            this.Controls.Add(this.groupBox_patientInfo);
            this.Controls.Add(this.groupBox_caseInfo);            
            this.Controls.Add(this.labelControl_tutorial_content);
            this.Controls.Add(this.labelControl_tutorial);            
            this.Controls.Add(this.button_nextPage);
            this.Controls.Add(this.button_ok);
            this.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(4, 0, 4, 3);
            this.Name = "BaseInfo";
            this.Size = new System.Drawing.Size(1450, 900);
            this.Load += new System.EventHandler(this.BaseInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_case_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_patient_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_patient_age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_complaint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_pic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_hometown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_workplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_career.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_birth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_author.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_affiliation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_difficulty.Properties)).EndInit();
            this.groupBox_caseInfo.ResumeLayout(false);
            this.groupBox_caseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_keyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_keyIssue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_diagnosis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_presentation.Properties)).EndInit();
            this.groupBox_patientInfo.ResumeLayout(false);
            this.groupBox_patientInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion        

        private DevExpress.XtraEditors.LabelControl label_case_name;
        private DevExpress.XtraEditors.TextEdit textEdit_case_name;
        private DevExpress.XtraEditors.LabelControl label_patient_name;
        private DevExpress.XtraEditors.TextEdit textEdit_patient_name;
        private DevExpress.XtraEditors.LabelControl label_patient_sex;
        private System.Windows.Forms.ComboBox comboBox_patient_sex;
        private DevExpress.XtraEditors.LabelControl labelControl_patient_age;
        private DevExpress.XtraEditors.TextEdit textEdit_patient_age;
        private DevExpress.XtraEditors.LabelControl labelControl_patient_career;
        private DevExpress.XtraEditors.LabelControl labelControl_complaint;
        private DevExpress.XtraEditors.TextEdit textEdit_complaint;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_nextPage;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_pic;
        private System.Windows.Forms.Button button_load_pic;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private DevExpress.XtraEditors.TextEdit textEdit_hometown;
        private DevExpress.XtraEditors.LabelControl labelControl_hometown;
        private DevExpress.XtraEditors.TextEdit textEdit_workplace;
        private DevExpress.XtraEditors.LabelControl labelControl_workplace;
        private System.Windows.Forms.ComboBox comboBox_marriage;
        private DevExpress.XtraEditors.LabelControl labelControl_marriage;
        private DevExpress.XtraEditors.TextEdit textEdit_career;
        private DevExpress.XtraEditors.TextEdit textEdit_birth;
        private DevExpress.XtraEditors.LabelControl labelControl_birth;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl label_case_type;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl label_presentation;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl label_key_issue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl label_keywords;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_author;
        private DevExpress.XtraEditors.LabelControl label_author;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_affiliation;
        private DevExpress.XtraEditors.LabelControl label_affiliation;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_difficulty;
        private DevExpress.XtraEditors.LabelControl label_difficulty;
        private System.Windows.Forms.GroupBox groupBox_caseInfo;
        private System.Windows.Forms.GroupBox groupBox_patientInfo;
        private DevExpress.XtraEditors.MemoEdit memoEdit_diagnosis;
        private DevExpress.XtraEditors.MemoEdit memoEdit_presentation;
        private DevExpress.XtraEditors.LabelControl labelControl_diagnosis;
        private System.Windows.Forms.ComboBox comboBox_cata3;
        private System.Windows.Forms.ComboBox comboBox_cata2;
        private DevExpress.XtraEditors.MemoEdit memoEdit_keyIssue;
        private System.Windows.Forms.LinkLabel linkLabel_addKeyword;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_keyword;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}
