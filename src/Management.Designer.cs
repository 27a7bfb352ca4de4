namespace CaseRecord
{
    partial class Management
    {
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_method = new System.Windows.Forms.GroupBox();
            this.button_flup = new System.Windows.Forms.Button();
            this.button_special = new System.Windows.Forms.Button();
            this.button_community = new System.Windows.Forms.Button();
            this.button_recover = new System.Windows.Forms.Button();
            this.button_education = new System.Windows.Forms.Button();
            this.button_collaboration = new System.Windows.Forms.Button();
            this.button_operation = new System.Windows.Forms.Button();
            this.button_diet = new System.Windows.Forms.Button();
            this.button_monitor = new System.Windows.Forms.Button();
            this.button_medication = new System.Windows.Forms.Button();
            this.button_nursing = new System.Windows.Forms.Button();
            this.labelControl_cata1 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl_cata1 = new DevExpress.XtraEditors.ListBoxControl();
            this.button_add = new System.Windows.Forms.Button();
            this.listBoxControl_cata2 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl_cata2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_medication_name = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_medication_name = new System.Windows.Forms.ComboBox();
            this.labelControl_choosed = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.button_ok = new System.Windows.Forms.Button();
            this.gridControl_medication = new DevExpress.XtraGrid.GridControl();
            this.gridView_medication = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMedicationClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedicationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreatment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUsage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colMedicationScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedicationDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMedicationCata2ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedicationID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreatmentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControl_choosed = new DevExpress.XtraGrid.GridControl();
            this.gridView_choosed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_method = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_methodscore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_del = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn_isRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.checkEdit_right = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_score = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_score = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_handle = new DevExpress.XtraEditors.MemoEdit();
            this.button_abandon = new System.Windows.Forms.Button();
            this.labelControl_tip_must = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_dose1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_usage1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_usage4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_usage5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_usage2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_usage6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_usage3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dose4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dose5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dose2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dose6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_dose3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_tip_usage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tip_dose = new DevExpress.XtraEditors.LabelControl();
            this.groupBox_usage = new System.Windows.Forms.GroupBox();
            this.radioButton_usage6 = new System.Windows.Forms.RadioButton();
            this.radioButton_usage5 = new System.Windows.Forms.RadioButton();
            this.radioButton_usage3 = new System.Windows.Forms.RadioButton();
            this.radioButton_usage2 = new System.Windows.Forms.RadioButton();
            this.radioButton_usage4 = new System.Windows.Forms.RadioButton();
            this.radioButton_usage1 = new System.Windows.Forms.RadioButton();
            this.groupBox_dose = new System.Windows.Forms.GroupBox();
            this.radioButton_dose6 = new System.Windows.Forms.RadioButton();
            this.radioButton_dose5 = new System.Windows.Forms.RadioButton();
            this.radioButton_dose3 = new System.Windows.Forms.RadioButton();
            this.radioButton_dose2 = new System.Windows.Forms.RadioButton();
            this.radioButton_dose1 = new System.Windows.Forms.RadioButton();
            this.radioButton_dose4 = new System.Windows.Forms.RadioButton();
            this.labelControl_tip_must1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tip_name = new DevExpress.XtraEditors.LabelControl();
            this.groupBox_method.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_cata1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_cata2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_medication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_medication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_handle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose3.Properties)).BeginInit();
            this.groupBox_usage.SuspendLayout();
            this.groupBox_dose.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_method
            // 
            this.groupBox_method.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_method.Controls.Add(this.button_flup);
            this.groupBox_method.Controls.Add(this.button_special);
            this.groupBox_method.Controls.Add(this.button_community);
            this.groupBox_method.Controls.Add(this.button_recover);
            this.groupBox_method.Controls.Add(this.button_education);
            this.groupBox_method.Controls.Add(this.button_collaboration);
            this.groupBox_method.Controls.Add(this.button_operation);
            this.groupBox_method.Controls.Add(this.button_diet);
            this.groupBox_method.Controls.Add(this.button_monitor);
            this.groupBox_method.Controls.Add(this.button_medication);
            this.groupBox_method.Controls.Add(this.button_nursing);
            this.groupBox_method.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_method.Location = new System.Drawing.Point(25, 25);
            this.groupBox_method.Name = "groupBox_method";
            this.groupBox_method.Size = new System.Drawing.Size(980, 73);
            this.groupBox_method.TabIndex = 0;
            this.groupBox_method.TabStop = false;
            this.groupBox_method.Text = "处置方式";
            // 
            // button_flup
            // 
            this.button_flup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_flup.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_flup.Location = new System.Drawing.Point(887, 22);
            this.button_flup.Name = "button_flup";
            this.button_flup.Size = new System.Drawing.Size(85, 42);
            this.button_flup.TabIndex = 10;
            this.button_flup.Text = "随访";
            this.button_flup.UseVisualStyleBackColor = true;
            this.button_flup.Click += new System.EventHandler(this.button_flup_Click);
            // 
            // button_special
            // 
            this.button_special.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_special.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_special.Location = new System.Drawing.Point(447, 22);
            this.button_special.Name = "button_special";
            this.button_special.Size = new System.Drawing.Size(85, 42);
            this.button_special.TabIndex = 9;
            this.button_special.Text = "特殊处理";
            this.button_special.UseVisualStyleBackColor = true;
            this.button_special.Click += new System.EventHandler(this.button_special_Click);
            // 
            // button_community
            // 
            this.button_community.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_community.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_community.Location = new System.Drawing.Point(799, 22);
            this.button_community.Name = "button_community";
            this.button_community.Size = new System.Drawing.Size(85, 42);
            this.button_community.TabIndex = 8;
            this.button_community.Text = "社区资源";
            this.button_community.UseVisualStyleBackColor = true;
            this.button_community.Click += new System.EventHandler(this.button_community_Click);
            // 
            // button_recover
            // 
            this.button_recover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_recover.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_recover.Location = new System.Drawing.Point(711, 22);
            this.button_recover.Name = "button_recover";
            this.button_recover.Size = new System.Drawing.Size(85, 42);
            this.button_recover.TabIndex = 7;
            this.button_recover.Text = "康复";
            this.button_recover.UseVisualStyleBackColor = true;
            this.button_recover.Click += new System.EventHandler(this.button_recover_Click);
            // 
            // button_education
            // 
            this.button_education.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_education.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_education.Location = new System.Drawing.Point(623, 22);
            this.button_education.Name = "button_education";
            this.button_education.Size = new System.Drawing.Size(85, 42);
            this.button_education.TabIndex = 6;
            this.button_education.Text = "宣教";
            this.button_education.UseVisualStyleBackColor = true;
            this.button_education.Click += new System.EventHandler(this.button_education_Click);
            // 
            // button_collaboration
            // 
            this.button_collaboration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_collaboration.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_collaboration.Location = new System.Drawing.Point(535, 22);
            this.button_collaboration.Name = "button_collaboration";
            this.button_collaboration.Size = new System.Drawing.Size(85, 42);
            this.button_collaboration.TabIndex = 5;
            this.button_collaboration.Text = "会诊";
            this.button_collaboration.UseVisualStyleBackColor = true;
            this.button_collaboration.Click += new System.EventHandler(this.button_collaboration_Click);
            // 
            // button_operation
            // 
            this.button_operation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_operation.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.button_operation.Location = new System.Drawing.Point(359, 22);
            this.button_operation.Name = "button_operation";
            this.button_operation.Size = new System.Drawing.Size(85, 42);
            this.button_operation.TabIndex = 4;
            this.button_operation.Text = "介入及手术";
            this.button_operation.UseVisualStyleBackColor = true;
            this.button_operation.Click += new System.EventHandler(this.button_operation_Click);
            // 
            // button_diet
            // 
            this.button_diet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_diet.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.button_diet.Location = new System.Drawing.Point(183, 22);
            this.button_diet.Name = "button_diet";
            this.button_diet.Size = new System.Drawing.Size(85, 42);
            this.button_diet.TabIndex = 3;
            this.button_diet.Text = "饮食及营养";
            this.button_diet.UseVisualStyleBackColor = true;
            this.button_diet.Click += new System.EventHandler(this.button_diet_Click);
            // 
            // button_monitor
            // 
            this.button_monitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_monitor.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.button_monitor.Location = new System.Drawing.Point(271, 22);
            this.button_monitor.Name = "button_monitor";
            this.button_monitor.Size = new System.Drawing.Size(85, 42);
            this.button_monitor.TabIndex = 2;
            this.button_monitor.Text = "监测及支持";
            this.button_monitor.UseVisualStyleBackColor = true;
            this.button_monitor.Click += new System.EventHandler(this.button_monitor_Click);
            // 
            // button_medication
            // 
            this.button_medication.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_medication.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_medication.Location = new System.Drawing.Point(7, 22);
            this.button_medication.Name = "button_medication";
            this.button_medication.Size = new System.Drawing.Size(85, 42);
            this.button_medication.TabIndex = 0;
            this.button_medication.Text = "药物";
            this.button_medication.UseVisualStyleBackColor = true;
            this.button_medication.Click += new System.EventHandler(this.button_medication_Click);
            // 
            // button_nursing
            // 
            this.button_nursing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nursing.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.button_nursing.Location = new System.Drawing.Point(95, 22);
            this.button_nursing.Name = "button_nursing";
            this.button_nursing.Size = new System.Drawing.Size(85, 42);
            this.button_nursing.TabIndex = 1;
            this.button_nursing.Text = "护理";
            this.button_nursing.UseVisualStyleBackColor = true;
            this.button_nursing.Click += new System.EventHandler(this.button_nursing_Click);
            // 
            // labelControl_cata1
            // 
            this.labelControl_cata1.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_cata1.Location = new System.Drawing.Point(25, 108);
            this.labelControl_cata1.Name = "labelControl_cata1";
            this.labelControl_cata1.Size = new System.Drawing.Size(60, 14);
            this.labelControl_cata1.TabIndex = 1;
            this.labelControl_cata1.Text = "一级类别";
            // 
            // listBoxControl_cata1
            // 
            this.listBoxControl_cata1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_cata1.Items.AddRange(new object[] {
            "护理方式1",
            "护理方式2",
            "护理方式3",
            "护理方式4"});
            this.listBoxControl_cata1.Location = new System.Drawing.Point(25, 129);
            this.listBoxControl_cata1.Name = "listBoxControl_cata1";
            this.listBoxControl_cata1.Size = new System.Drawing.Size(230, 230);
            this.listBoxControl_cata1.TabIndex = 2;
            this.listBoxControl_cata1.Click += new System.EventHandler(this.listBoxControl_cata1_Click);
            // 
            // button_add
            // 
            this.button_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_add.Location = new System.Drawing.Point(25, 393);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 13;
            this.button_add.Text = "添加";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // listBoxControl_cata2
            // 
            this.listBoxControl_cata2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_cata2.Location = new System.Drawing.Point(272, 129);
            this.listBoxControl_cata2.Name = "listBoxControl_cata2";
            this.listBoxControl_cata2.Size = new System.Drawing.Size(230, 230);
            this.listBoxControl_cata2.TabIndex = 4;
            this.listBoxControl_cata2.Click += new System.EventHandler(this.listBoxControl_cata2_Click);
            // 
            // labelControl_cata2
            // 
            this.labelControl_cata2.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_cata2.Location = new System.Drawing.Point(272, 109);
            this.labelControl_cata2.Name = "labelControl_cata2";
            this.labelControl_cata2.Size = new System.Drawing.Size(60, 14);
            this.labelControl_cata2.TabIndex = 3;
            this.labelControl_cata2.Text = "二级类别";
            // 
            // labelControl_medication_name
            // 
            this.labelControl_medication_name.Location = new System.Drawing.Point(513, 130);
            this.labelControl_medication_name.Name = "labelControl_medication_name";
            this.labelControl_medication_name.Size = new System.Drawing.Size(48, 14);
            this.labelControl_medication_name.TabIndex = 5;
            this.labelControl_medication_name.Text = "药物名称";
            // 
            // comboBox_medication_name
            // 
            this.comboBox_medication_name.FormattingEnabled = true;
            this.comboBox_medication_name.Location = new System.Drawing.Point(575, 129);
            this.comboBox_medication_name.Name = "comboBox_medication_name";
            this.comboBox_medication_name.Size = new System.Drawing.Size(272, 20);
            this.comboBox_medication_name.TabIndex = 6;
            this.comboBox_medication_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_medication_name_SelectedIndexChanged);
            // 
            // labelControl_choosed
            // 
            this.labelControl_choosed.Appearance.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl_choosed.Location = new System.Drawing.Point(25, 430);
            this.labelControl_choosed.Name = "labelControl_choosed";
            this.labelControl_choosed.Size = new System.Drawing.Size(147, 19);
            this.labelControl_choosed.TabIndex = 15;
            this.labelControl_choosed.Text = "采取的治疗措施";
            // 
            // labelControl_tutorial
            // 
            this.labelControl_tutorial.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial.Location = new System.Drawing.Point(1030, 25);
            this.labelControl_tutorial.Name = "labelControl_tutorial";
            this.labelControl_tutorial.Size = new System.Drawing.Size(76, 25);
            this.labelControl_tutorial.TabIndex = 18;
            this.labelControl_tutorial.Text = "操作提示";
            // 
            // labelControl_tutorial_content
            // 
            this.labelControl_tutorial_content.AllowHtmlString = true;
            this.labelControl_tutorial_content.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial_content.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_tutorial_content.Location = new System.Drawing.Point(1030, 58);
            this.labelControl_tutorial_content.Name = "labelControl_tutorial_content";
            this.labelControl_tutorial_content.Size = new System.Drawing.Size(370, 100);
            this.labelControl_tutorial_content.TabIndex = 19;
            this.labelControl_tutorial_content.Text = "1. 操作步骤1\r\n2. 操作步骤2，操作步骤2.1，操作步骤2.2，操作步骤2.3，       " +
                "操作步骤2.4。\r\n3. 操作步骤3，\r\n4. 操作步骤4；";
            // 
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Location = new System.Drawing.Point(25, 854);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 17;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gridControl_medication
            // 
            this.gridControl_medication.Location = new System.Drawing.Point(25, 455);
            this.gridControl_medication.MainView = this.gridView_medication;
            this.gridControl_medication.Name = "gridControl_medication";
            this.gridControl_medication.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControl_medication.Size = new System.Drawing.Size(980, 393);
            this.gridControl_medication.TabIndex = 16;
            this.gridControl_medication.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_medication});
            this.gridControl_medication.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_medication_MouseDoubleClick);
            // 
            // gridView_medication
            // 
            this.gridView_medication.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_medication.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_medication.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(178, 180, 191);
            this.gridView_medication.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_medication.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_medication.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_medication.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_medication.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_medication.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_medication.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_medication.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_medication.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_medication.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(195, 197, 205);
            this.gridView_medication.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_medication.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMedicationClass,
            this.colMedicationName,
            this.colTreatment,
            this.colUsage,
            this.colMedicationScore,
            this.colMedicationDel,
            this.colMedicationCata2ID,
            this.colMedicationID,
            this.colTreatmentID,
            this.colUsageID,
            this.colIsRight});
            this.gridView_medication.GridControl = this.gridControl_medication;
            this.gridView_medication.Name = "gridView_medication";
            this.gridView_medication.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_medication.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_medication.OptionsView.RowAutoHeight = true;
            this.gridView_medication.OptionsView.ShowGroupPanel = false;
            // 
            // colMedicationClass
            // 
            this.colMedicationClass.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colMedicationClass.AppearanceHeader.Options.UseFont = true;
            this.colMedicationClass.Caption = "药物类别";
            this.colMedicationClass.FieldName = "medicationClass";
            this.colMedicationClass.Name = "colMedicationClass";
            this.colMedicationClass.OptionsColumn.AllowEdit = false;
            this.colMedicationClass.OptionsFilter.AllowAutoFilter = false;
            this.colMedicationClass.OptionsFilter.AllowFilter = false;
            this.colMedicationClass.Visible = true;
            this.colMedicationClass.VisibleIndex = 0;
            this.colMedicationClass.Width = 136;
            // 
            // colMedicationName
            // 
            this.colMedicationName.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colMedicationName.AppearanceHeader.Options.UseFont = true;
            this.colMedicationName.Caption = "药物名称";
            this.colMedicationName.FieldName = "medicationName";
            this.colMedicationName.Name = "colMedicationName";
            this.colMedicationName.OptionsColumn.AllowEdit = false;
            this.colMedicationName.OptionsFilter.AllowAutoFilter = false;
            this.colMedicationName.OptionsFilter.AllowFilter = false;
            this.colMedicationName.Visible = true;
            this.colMedicationName.VisibleIndex = 1;
            this.colMedicationName.Width = 216;
            // 
            // colTreatment
            // 
            this.colTreatment.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colTreatment.AppearanceHeader.Options.UseFont = true;
            this.colTreatment.Caption = "用药途径";
            this.colTreatment.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colTreatment.FieldName = "medicationUsage";
            this.colTreatment.Name = "colTreatment";
            this.colTreatment.OptionsColumn.AllowEdit = false;
            this.colTreatment.OptionsFilter.AllowAutoFilter = false;
            this.colTreatment.OptionsFilter.AllowFilter = false;
            this.colTreatment.Visible = true;
            this.colTreatment.VisibleIndex = 2;
            this.colTreatment.Width = 159;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colUsage
            // 
            this.colUsage.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colUsage.AppearanceHeader.Options.UseFont = true;
            this.colUsage.Caption = "用量";
            this.colUsage.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colUsage.FieldName = "medicationDose";
            this.colUsage.Name = "colUsage";
            this.colUsage.OptionsColumn.AllowEdit = false;
            this.colUsage.OptionsFilter.AllowAutoFilter = false;
            this.colUsage.OptionsFilter.AllowFilter = false;
            this.colUsage.Visible = true;
            this.colUsage.VisibleIndex = 3;
            this.colUsage.Width = 118;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colMedicationScore
            // 
            this.colMedicationScore.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colMedicationScore.AppearanceHeader.Options.UseFont = true;
            this.colMedicationScore.Caption = "分值";
            this.colMedicationScore.FieldName = "score";
            this.colMedicationScore.Name = "colMedicationScore";
            this.colMedicationScore.OptionsFilter.AllowAutoFilter = false;
            this.colMedicationScore.OptionsFilter.AllowFilter = false;
            this.colMedicationScore.Visible = true;
            this.colMedicationScore.VisibleIndex = 4;
            this.colMedicationScore.Width = 48;
            // 
            // colMedicationDel
            // 
            this.colMedicationDel.Caption = " ";
            this.colMedicationDel.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colMedicationDel.FieldName = "del";
            this.colMedicationDel.Name = "colMedicationDel";
            this.colMedicationDel.OptionsFilter.AllowAutoFilter = false;
            this.colMedicationDel.OptionsFilter.AllowFilter = false;
            this.colMedicationDel.Visible = true;
            this.colMedicationDel.VisibleIndex = 6;
            this.colMedicationDel.Width = 47;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
            // 
            // colMedicationCata2ID
            // 
            this.colMedicationCata2ID.FieldName = "medicationCata2Id";
            this.colMedicationCata2ID.Name = "colMedicationCata2ID";
            // 
            // colMedicationID
            // 
            this.colMedicationID.FieldName = "medicationId";
            this.colMedicationID.Name = "colMedicationID";
            // 
            // colTreatmentID
            // 
            this.colTreatmentID.FieldName = "treatmentId";
            this.colTreatmentID.Name = "colTreatmentID";
            // 
            // colUsageID
            // 
            this.colUsageID.FieldName = "usageId";
            this.colUsageID.Name = "colUsageID";
            // 
            // colIsRight
            // 
            this.colIsRight.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colIsRight.AppearanceHeader.Options.UseFont = true;
            this.colIsRight.Caption = "正确答案";
            this.colIsRight.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsRight.FieldName = "isRight";
            this.colIsRight.Name = "colIsRight";
            this.colIsRight.OptionsFilter.AllowAutoFilter = false;
            this.colIsRight.OptionsFilter.AllowFilter = false;
            this.colIsRight.Visible = true;
            this.colIsRight.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridControl_choosed
            // 
            this.gridControl_choosed.Location = new System.Drawing.Point(25, 455);
            this.gridControl_choosed.MainView = this.gridView_choosed;
            this.gridControl_choosed.Name = "gridControl_choosed";
            this.gridControl_choosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemCheckEdit1});
            this.gridControl_choosed.Size = new System.Drawing.Size(980, 393);
            this.gridControl_choosed.TabIndex = 18;
            this.gridControl_choosed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_choosed});
            this.gridControl_choosed.Visible = false;
            this.gridControl_choosed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_choosed_MouseDoubleClick);
            // 
            // gridView_choosed
            // 
            this.gridView_choosed.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_choosed.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(178, 180, 191);
            this.gridView_choosed.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_choosed.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_choosed.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_choosed.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_choosed.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_choosed.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_choosed.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(195, 197, 205);
            this.gridView_choosed.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_choosed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_type,
            this.gridColumn_method,
            this.gridColumn_methodscore,
            this.gridColumn_del,
            this.gridColumn_isRight});
            this.gridView_choosed.GridControl = this.gridControl_choosed;
            this.gridView_choosed.Name = "gridView_choosed";
            this.gridView_choosed.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_choosed.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_choosed.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_type
            // 
            this.gridColumn_type.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_type.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_type.Caption = "处置方式";
            this.gridColumn_type.FieldName = "managementType";
            this.gridColumn_type.Name = "gridColumn_type";
            this.gridColumn_type.OptionsColumn.AllowEdit = false;
            this.gridColumn_type.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_type.OptionsFilter.AllowFilter = false;
            this.gridColumn_type.Visible = true;
            this.gridColumn_type.VisibleIndex = 0;
            this.gridColumn_type.Width = 127;
            // 
            // gridColumn_method
            // 
            this.gridColumn_method.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_method.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_method.Caption = "处置内容";
            this.gridColumn_method.FieldName = "method";
            this.gridColumn_method.Name = "gridColumn_method";
            this.gridColumn_method.OptionsColumn.AllowEdit = false;
            this.gridColumn_method.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_method.OptionsFilter.AllowFilter = false;
            this.gridColumn_method.Visible = true;
            this.gridColumn_method.VisibleIndex = 1;
            this.gridColumn_method.Width = 674;
            // 
            // gridColumn_methodscore
            // 
            this.gridColumn_methodscore.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_methodscore.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_methodscore.Caption = "分值";
            this.gridColumn_methodscore.FieldName = "score";
            this.gridColumn_methodscore.Name = "gridColumn_methodscore";
            this.gridColumn_methodscore.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_methodscore.OptionsFilter.AllowFilter = false;
            this.gridColumn_methodscore.Visible = true;
            this.gridColumn_methodscore.VisibleIndex = 2;
            this.gridColumn_methodscore.Width = 43;
            // 
            // gridColumn_del
            // 
            this.gridColumn_del.Caption = " ";
            this.gridColumn_del.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.gridColumn_del.FieldName = "del";
            this.gridColumn_del.Name = "gridColumn_del";
            this.gridColumn_del.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_del.OptionsFilter.AllowFilter = false;
            this.gridColumn_del.Visible = true;
            this.gridColumn_del.VisibleIndex = 4;
            this.gridColumn_del.Width = 50;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit3_Click);
            // 
            // gridColumn_isRight
            // 
            this.gridColumn_isRight.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_isRight.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_isRight.Caption = "正确答案";
            this.gridColumn_isRight.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn_isRight.FieldName = "isRight";
            this.gridColumn_isRight.Name = "gridColumn_isRight";
            this.gridColumn_isRight.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_isRight.OptionsFilter.AllowFilter = false;
            this.gridColumn_isRight.Visible = true;
            this.gridColumn_isRight.VisibleIndex = 3;
            this.gridColumn_isRight.Width = 68;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // checkEdit_right
            // 
            this.checkEdit_right.Location = new System.Drawing.Point(23, 365);
            this.checkEdit_right.Name = "checkEdit_right";
            this.checkEdit_right.Properties.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.checkEdit_right.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_right.Properties.Caption = "此处置方式是否本病例的正确处置";
            this.checkEdit_right.Size = new System.Drawing.Size(254, 19);
            this.checkEdit_right.TabIndex = 9;
            // 
            // textEdit_score
            // 
            this.textEdit_score.Location = new System.Drawing.Point(355, 364);
            this.textEdit_score.Name = "textEdit_score";
            this.textEdit_score.Properties.Mask.EditMask = "-?\\d+";
            this.textEdit_score.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_score.Size = new System.Drawing.Size(100, 20);
            this.textEdit_score.TabIndex = 11;
            // 
            // labelControl_score
            // 
            this.labelControl_score.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_score.Location = new System.Drawing.Point(319, 367);
            this.labelControl_score.Name = "labelControl_score";
            this.labelControl_score.Size = new System.Drawing.Size(30, 14);
            this.labelControl_score.TabIndex = 10;
            this.labelControl_score.Text = "分值";
            // 
            // memoEdit_handle
            // 
            this.memoEdit_handle.Location = new System.Drawing.Point(25, 129);
            this.memoEdit_handle.Name = "memoEdit_handle";
            this.memoEdit_handle.Size = new System.Drawing.Size(981, 229);
            this.memoEdit_handle.TabIndex = 0;
            this.memoEdit_handle.Visible = false;
            // 
            // button_abandon
            // 
            this.button_abandon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_abandon.Location = new System.Drawing.Point(120, 393);
            this.button_abandon.Name = "button_abandon";
            this.button_abandon.Size = new System.Drawing.Size(75, 23);
            this.button_abandon.TabIndex = 14;
            this.button_abandon.Text = "放弃修改";
            this.button_abandon.UseVisualStyleBackColor = true;
            this.button_abandon.Visible = false;
            this.button_abandon.Click += new System.EventHandler(this.button_abandon_Click);
            // 
            // labelControl_tip_must
            // 
            this.labelControl_tip_must.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_must.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_must.Location = new System.Drawing.Point(456, 367);
            this.labelControl_tip_must.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_must.Name = "labelControl_tip_must";
            this.labelControl_tip_must.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_must.TabIndex = 12;
            this.labelControl_tip_must.Text = "*";
            // 
            // textEdit_dose1
            // 
            this.textEdit_dose1.Location = new System.Drawing.Point(42, 16);
            this.textEdit_dose1.Name = "textEdit_dose1";
            this.textEdit_dose1.Size = new System.Drawing.Size(170, 20);
            this.textEdit_dose1.TabIndex = 0;
            // 
            // textEdit_usage1
            // 
            this.textEdit_usage1.Location = new System.Drawing.Point(38, 17);
            this.textEdit_usage1.Name = "textEdit_usage1";
            this.textEdit_usage1.Size = new System.Drawing.Size(170, 20);
            this.textEdit_usage1.TabIndex = 0;
            // 
            // textEdit_usage4
            // 
            this.textEdit_usage4.Location = new System.Drawing.Point(38, 113);
            this.textEdit_usage4.Name = "textEdit_usage4";
            this.textEdit_usage4.Size = new System.Drawing.Size(170, 20);
            this.textEdit_usage4.TabIndex = 3;
            // 
            // textEdit_usage5
            // 
            this.textEdit_usage5.Location = new System.Drawing.Point(38, 145);
            this.textEdit_usage5.Name = "textEdit_usage5";
            this.textEdit_usage5.Size = new System.Drawing.Size(170, 20);
            this.textEdit_usage5.TabIndex = 4;
            // 
            // textEdit_usage2
            // 
            this.textEdit_usage2.Location = new System.Drawing.Point(38, 49);
            this.textEdit_usage2.Name = "textEdit_usage2";
            this.textEdit_usage2.Size = new System.Drawing.Size(170, 20);
            this.textEdit_usage2.TabIndex = 1;
            // 
            // textEdit_usage6
            // 
            this.textEdit_usage6.Location = new System.Drawing.Point(38, 177);
            this.textEdit_usage6.Name = "textEdit_usage6";
            this.textEdit_usage6.Size = new System.Drawing.Size(170, 20);
            this.textEdit_usage6.TabIndex = 5;
            // 
            // textEdit_usage3
            // 
            this.textEdit_usage3.Location = new System.Drawing.Point(38, 81);
            this.textEdit_usage3.Name = "textEdit_usage3";
            this.textEdit_usage3.Size = new System.Drawing.Size(170, 20);
            this.textEdit_usage3.TabIndex = 2;
            // 
            // textEdit_dose4
            // 
            this.textEdit_dose4.Location = new System.Drawing.Point(42, 112);
            this.textEdit_dose4.Name = "textEdit_dose4";
            this.textEdit_dose4.Size = new System.Drawing.Size(170, 20);
            this.textEdit_dose4.TabIndex = 3;
            // 
            // textEdit_dose5
            // 
            this.textEdit_dose5.Location = new System.Drawing.Point(42, 144);
            this.textEdit_dose5.Name = "textEdit_dose5";
            this.textEdit_dose5.Size = new System.Drawing.Size(170, 20);
            this.textEdit_dose5.TabIndex = 4;
            // 
            // textEdit_dose2
            // 
            this.textEdit_dose2.Location = new System.Drawing.Point(42, 48);
            this.textEdit_dose2.Name = "textEdit_dose2";
            this.textEdit_dose2.Size = new System.Drawing.Size(170, 20);
            this.textEdit_dose2.TabIndex = 1;
            // 
            // textEdit_dose6
            // 
            this.textEdit_dose6.Location = new System.Drawing.Point(42, 176);
            this.textEdit_dose6.Name = "textEdit_dose6";
            this.textEdit_dose6.Size = new System.Drawing.Size(170, 20);
            this.textEdit_dose6.TabIndex = 5;
            // 
            // textEdit_dose3
            // 
            this.textEdit_dose3.Location = new System.Drawing.Point(42, 80);
            this.textEdit_dose3.Name = "textEdit_dose3";
            this.textEdit_dose3.Size = new System.Drawing.Size(170, 20);
            this.textEdit_dose3.TabIndex = 2;
            // 
            // labelControl_tip_usage
            // 
            this.labelControl_tip_usage.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_usage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_usage.Location = new System.Drawing.Point(211, 20);
            this.labelControl_tip_usage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_usage.Name = "labelControl_tip_usage";
            this.labelControl_tip_usage.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_usage.TabIndex = 12;
            this.labelControl_tip_usage.Text = "*";
            // 
            // labelControl_tip_dose
            // 
            this.labelControl_tip_dose.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_dose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_dose.Location = new System.Drawing.Point(214, 19);
            this.labelControl_tip_dose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_dose.Name = "labelControl_tip_dose";
            this.labelControl_tip_dose.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_dose.TabIndex = 12;
            this.labelControl_tip_dose.Text = "*";
            // 
            // groupBox_usage
            // 
            this.groupBox_usage.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_usage.Controls.Add(this.radioButton_usage6);
            this.groupBox_usage.Controls.Add(this.radioButton_usage5);
            this.groupBox_usage.Controls.Add(this.labelControl_tip_usage);
            this.groupBox_usage.Controls.Add(this.radioButton_usage3);
            this.groupBox_usage.Controls.Add(this.radioButton_usage2);
            this.groupBox_usage.Controls.Add(this.radioButton_usage4);
            this.groupBox_usage.Controls.Add(this.radioButton_usage1);
            this.groupBox_usage.Controls.Add(this.textEdit_usage4);
            this.groupBox_usage.Controls.Add(this.textEdit_usage1);
            this.groupBox_usage.Controls.Add(this.textEdit_usage2);
            this.groupBox_usage.Controls.Add(this.textEdit_usage5);
            this.groupBox_usage.Controls.Add(this.textEdit_usage3);
            this.groupBox_usage.Controls.Add(this.textEdit_usage6);
            this.groupBox_usage.Location = new System.Drawing.Point(508, 155);
            this.groupBox_usage.Name = "groupBox_usage";
            this.groupBox_usage.Size = new System.Drawing.Size(240, 203);
            this.groupBox_usage.TabIndex = 7;
            this.groupBox_usage.TabStop = false;
            this.groupBox_usage.Text = "用药途径";
            // 
            // radioButton_usage6
            // 
            this.radioButton_usage6.AutoSize = true;
            this.radioButton_usage6.Location = new System.Drawing.Point(19, 181);
            this.radioButton_usage6.Name = "radioButton_usage6";
            this.radioButton_usage6.Size = new System.Drawing.Size(14, 13);
            this.radioButton_usage6.TabIndex = 11;
            this.radioButton_usage6.TabStop = true;
            this.radioButton_usage6.UseVisualStyleBackColor = true;
            // 
            // radioButton_usage5
            // 
            this.radioButton_usage5.AutoSize = true;
            this.radioButton_usage5.Location = new System.Drawing.Point(21, 149);
            this.radioButton_usage5.Name = "radioButton_usage5";
            this.radioButton_usage5.Size = new System.Drawing.Size(14, 13);
            this.radioButton_usage5.TabIndex = 10;
            this.radioButton_usage5.TabStop = true;
            this.radioButton_usage5.UseVisualStyleBackColor = true;
            // 
            // radioButton_usage3
            // 
            this.radioButton_usage3.AutoSize = true;
            this.radioButton_usage3.Location = new System.Drawing.Point(21, 85);
            this.radioButton_usage3.Name = "radioButton_usage3";
            this.radioButton_usage3.Size = new System.Drawing.Size(14, 13);
            this.radioButton_usage3.TabIndex = 8;
            this.radioButton_usage3.TabStop = true;
            this.radioButton_usage3.UseVisualStyleBackColor = true;
            // 
            // radioButton_usage2
            // 
            this.radioButton_usage2.AutoSize = true;
            this.radioButton_usage2.Location = new System.Drawing.Point(21, 53);
            this.radioButton_usage2.Name = "radioButton_usage2";
            this.radioButton_usage2.Size = new System.Drawing.Size(14, 13);
            this.radioButton_usage2.TabIndex = 7;
            this.radioButton_usage2.TabStop = true;
            this.radioButton_usage2.UseVisualStyleBackColor = true;
            // 
            // radioButton_usage4
            // 
            this.radioButton_usage4.AutoSize = true;
            this.radioButton_usage4.Location = new System.Drawing.Point(21, 117);
            this.radioButton_usage4.Name = "radioButton_usage4";
            this.radioButton_usage4.Size = new System.Drawing.Size(14, 13);
            this.radioButton_usage4.TabIndex = 9;
            this.radioButton_usage4.TabStop = true;
            this.radioButton_usage4.UseVisualStyleBackColor = true;
            // 
            // radioButton_usage1
            // 
            this.radioButton_usage1.AutoSize = true;
            this.radioButton_usage1.Location = new System.Drawing.Point(21, 21);
            this.radioButton_usage1.Name = "radioButton_usage1";
            this.radioButton_usage1.Size = new System.Drawing.Size(14, 13);
            this.radioButton_usage1.TabIndex = 6;
            this.radioButton_usage1.TabStop = true;
            this.radioButton_usage1.UseVisualStyleBackColor = true;
            // 
            // groupBox_dose
            // 
            this.groupBox_dose.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_dose.Controls.Add(this.radioButton_dose6);
            this.groupBox_dose.Controls.Add(this.textEdit_dose1);
            this.groupBox_dose.Controls.Add(this.textEdit_dose2);
            this.groupBox_dose.Controls.Add(this.radioButton_dose5);
            this.groupBox_dose.Controls.Add(this.labelControl_tip_dose);
            this.groupBox_dose.Controls.Add(this.textEdit_dose3);
            this.groupBox_dose.Controls.Add(this.radioButton_dose3);
            this.groupBox_dose.Controls.Add(this.textEdit_dose6);
            this.groupBox_dose.Controls.Add(this.textEdit_dose4);
            this.groupBox_dose.Controls.Add(this.radioButton_dose2);
            this.groupBox_dose.Controls.Add(this.textEdit_dose5);
            this.groupBox_dose.Controls.Add(this.radioButton_dose1);
            this.groupBox_dose.Controls.Add(this.radioButton_dose4);
            this.groupBox_dose.Location = new System.Drawing.Point(762, 155);
            this.groupBox_dose.Name = "groupBox_dose";
            this.groupBox_dose.Size = new System.Drawing.Size(240, 203);
            this.groupBox_dose.TabIndex = 8;
            this.groupBox_dose.TabStop = false;
            this.groupBox_dose.Text = "剂量";
            // 
            // radioButton_dose6
            // 
            this.radioButton_dose6.AutoSize = true;
            this.radioButton_dose6.Location = new System.Drawing.Point(22, 180);
            this.radioButton_dose6.Name = "radioButton_dose6";
            this.radioButton_dose6.Size = new System.Drawing.Size(14, 13);
            this.radioButton_dose6.TabIndex = 11;
            this.radioButton_dose6.TabStop = true;
            this.radioButton_dose6.UseVisualStyleBackColor = true;
            // 
            // radioButton_dose5
            // 
            this.radioButton_dose5.AutoSize = true;
            this.radioButton_dose5.Location = new System.Drawing.Point(22, 148);
            this.radioButton_dose5.Name = "radioButton_dose5";
            this.radioButton_dose5.Size = new System.Drawing.Size(14, 13);
            this.radioButton_dose5.TabIndex = 10;
            this.radioButton_dose5.TabStop = true;
            this.radioButton_dose5.UseVisualStyleBackColor = true;
            // 
            // radioButton_dose3
            // 
            this.radioButton_dose3.AutoSize = true;
            this.radioButton_dose3.Location = new System.Drawing.Point(22, 84);
            this.radioButton_dose3.Name = "radioButton_dose3";
            this.radioButton_dose3.Size = new System.Drawing.Size(14, 13);
            this.radioButton_dose3.TabIndex = 8;
            this.radioButton_dose3.TabStop = true;
            this.radioButton_dose3.UseVisualStyleBackColor = true;
            // 
            // radioButton_dose2
            // 
            this.radioButton_dose2.AutoSize = true;
            this.radioButton_dose2.Location = new System.Drawing.Point(22, 52);
            this.radioButton_dose2.Name = "radioButton_dose2";
            this.radioButton_dose2.Size = new System.Drawing.Size(14, 13);
            this.radioButton_dose2.TabIndex = 7;
            this.radioButton_dose2.TabStop = true;
            this.radioButton_dose2.UseVisualStyleBackColor = true;
            // 
            // radioButton_dose1
            // 
            this.radioButton_dose1.AutoSize = true;
            this.radioButton_dose1.Location = new System.Drawing.Point(22, 20);
            this.radioButton_dose1.Name = "radioButton_dose1";
            this.radioButton_dose1.Size = new System.Drawing.Size(14, 13);
            this.radioButton_dose1.TabIndex = 6;
            this.radioButton_dose1.TabStop = true;
            this.radioButton_dose1.UseVisualStyleBackColor = true;
            // 
            // radioButton_dose4
            // 
            this.radioButton_dose4.AutoSize = true;
            this.radioButton_dose4.Location = new System.Drawing.Point(22, 116);
            this.radioButton_dose4.Name = "radioButton_dose4";
            this.radioButton_dose4.Size = new System.Drawing.Size(14, 13);
            this.radioButton_dose4.TabIndex = 9;
            this.radioButton_dose4.TabStop = true;
            this.radioButton_dose4.UseVisualStyleBackColor = true;
            // 
            // labelControl_tip_must1
            // 
            this.labelControl_tip_must1.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_must1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_must1.Location = new System.Drawing.Point(92, 108);
            this.labelControl_tip_must1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_must1.Name = "labelControl_tip_must1";
            this.labelControl_tip_must1.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_must1.TabIndex = 20;
            this.labelControl_tip_must1.Text = "*";
            this.labelControl_tip_must1.Visible = false;
            // 
            // labelControl_tip_name
            // 
            this.labelControl_tip_name.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_name.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_name.Location = new System.Drawing.Point(852, 133);
            this.labelControl_tip_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_name.Name = "labelControl_tip_name";
            this.labelControl_tip_name.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_name.TabIndex = 13;
            this.labelControl_tip_name.Text = "*";
            // 
            // Management
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = global::CaseRecord.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelControl_tip_name);
            this.Controls.Add(this.labelControl_tip_must1);
            this.Controls.Add(this.groupBox_dose);
            this.Controls.Add(this.groupBox_usage);
            this.Controls.Add(this.labelControl_tip_must);
            this.Controls.Add(this.button_abandon);
            this.Controls.Add(this.checkEdit_right);
            this.Controls.Add(this.textEdit_score);
            this.Controls.Add(this.labelControl_score);
            this.Controls.Add(this.labelControl_tutorial_content);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.labelControl_tutorial);
            this.Controls.Add(this.labelControl_choosed);
            this.Controls.Add(this.comboBox_medication_name);
            this.Controls.Add(this.labelControl_medication_name);
            this.Controls.Add(this.listBoxControl_cata2);
            this.Controls.Add(this.labelControl_cata2);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.listBoxControl_cata1);
            this.Controls.Add(this.labelControl_cata1);
            this.Controls.Add(this.groupBox_method);
            this.Controls.Add(this.memoEdit_handle);
            this.Controls.Add(this.gridControl_choosed);
            this.Controls.Add(this.gridControl_medication);
            this.Name = "Management";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += new System.EventHandler(this.Management_Load);
            this.groupBox_method.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_cata1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_cata2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_medication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_medication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_handle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_usage3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_dose3.Properties)).EndInit();
            this.groupBox_usage.ResumeLayout(false);
            this.groupBox_usage.PerformLayout();
            this.groupBox_dose.ResumeLayout(false);
            this.groupBox_dose.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_method;
        private System.Windows.Forms.Button button_community;
        private System.Windows.Forms.Button button_recover;
        private System.Windows.Forms.Button button_education;
        private System.Windows.Forms.Button button_collaboration;
        private System.Windows.Forms.Button button_operation;
        private System.Windows.Forms.Button button_diet;
        private System.Windows.Forms.Button button_monitor;
        private System.Windows.Forms.Button button_medication;
        private System.Windows.Forms.Button button_nursing;
        private DevExpress.XtraEditors.LabelControl labelControl_cata1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_cata1;
        private System.Windows.Forms.Button button_add;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_cata2;
        private DevExpress.XtraEditors.LabelControl labelControl_cata2;
        private DevExpress.XtraEditors.LabelControl labelControl_medication_name;
        private System.Windows.Forms.ComboBox comboBox_medication_name;
        private DevExpress.XtraEditors.LabelControl labelControl_choosed;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private System.Windows.Forms.Button button_ok;
        private DevExpress.XtraGrid.GridControl gridControl_medication;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_medication;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicationClass;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatment;
        private DevExpress.XtraGrid.Columns.GridColumn colUsage;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicationScore;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicationDel;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicationCata2ID;
        private DevExpress.XtraGrid.Columns.GridColumn colMedicationID;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentID;
        private DevExpress.XtraGrid.Columns.GridColumn colUsageID;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.GridControl gridControl_choosed;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_choosed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_method;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_methodscore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_del;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_isRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_right;
        private DevExpress.XtraEditors.TextEdit textEdit_score;
        private DevExpress.XtraEditors.LabelControl labelControl_score;
        private DevExpress.XtraEditors.MemoEdit memoEdit_handle;
        private System.Windows.Forms.Button button_abandon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_type;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_must;
        private DevExpress.XtraEditors.TextEdit textEdit_dose1;
        private DevExpress.XtraEditors.TextEdit textEdit_usage1;
        private DevExpress.XtraEditors.TextEdit textEdit_usage4;
        private DevExpress.XtraEditors.TextEdit textEdit_usage5;
        private DevExpress.XtraEditors.TextEdit textEdit_usage2;
        private DevExpress.XtraEditors.TextEdit textEdit_usage6;
        private DevExpress.XtraEditors.TextEdit textEdit_usage3;
        private DevExpress.XtraEditors.TextEdit textEdit_dose4;
        private DevExpress.XtraEditors.TextEdit textEdit_dose5;
        private DevExpress.XtraEditors.TextEdit textEdit_dose2;
        private DevExpress.XtraEditors.TextEdit textEdit_dose6;
        private DevExpress.XtraEditors.TextEdit textEdit_dose3;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_usage;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_dose;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.GroupBox groupBox_usage;
        private System.Windows.Forms.RadioButton radioButton_usage6;
        private System.Windows.Forms.RadioButton radioButton_usage5;
        private System.Windows.Forms.RadioButton radioButton_usage3;
        private System.Windows.Forms.RadioButton radioButton_usage2;
        private System.Windows.Forms.RadioButton radioButton_usage4;
        private System.Windows.Forms.RadioButton radioButton_usage1;
        private System.Windows.Forms.GroupBox groupBox_dose;
        private System.Windows.Forms.RadioButton radioButton_dose6;
        private System.Windows.Forms.RadioButton radioButton_dose5;
        private System.Windows.Forms.RadioButton radioButton_dose3;
        private System.Windows.Forms.RadioButton radioButton_dose2;
        private System.Windows.Forms.RadioButton radioButton_dose1;
        private System.Windows.Forms.RadioButton radioButton_dose4;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_must1;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_name;
        private System.Windows.Forms.Button button_flup;
        private System.Windows.Forms.Button button_special;
    }
}
