namespace CaseRecord
{
    partial class Interview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit_del = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.button_add = new System.Windows.Forms.Button();
            this.labelControl_question_choosed = new DevExpress.XtraEditors.LabelControl();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_nextpage = new System.Windows.Forms.Button();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.treeList_choosed = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_question = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_answer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_score = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_isRight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_del = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_parentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_modifyFlag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_question = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_answer = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_question = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_answer = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_score = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_score = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_right = new DevExpress.XtraEditors.CheckEdit();
            this.button_abandon = new System.Windows.Forms.Button();
            this.labelControl_tip_must = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_question.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_answer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemHyperLinkEdit_del
            // 
            this.repositoryItemHyperLinkEdit_del.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_del.Name = "repositoryItemHyperLinkEdit_del";
            this.repositoryItemHyperLinkEdit_del.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit_del_Click);
            // 
            // button_add
            // 
            this.button_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_add.Location = new System.Drawing.Point(25, 431);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 7;
            this.button_add.Text = "添加";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // labelControl_question_choosed
            // 
            this.labelControl_question_choosed.Appearance.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_question_choosed.Location = new System.Drawing.Point(25, 475);
            this.labelControl_question_choosed.Name = "labelControl_question_choosed";
            this.labelControl_question_choosed.Size = new System.Drawing.Size(147, 19);
            this.labelControl_question_choosed.TabIndex = 8;
            this.labelControl_question_choosed.Text = "已添加问题列表";
            // 
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Location = new System.Drawing.Point(25, 854);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 10;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_nextpage
            // 
            this.button_nextpage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nextpage.Location = new System.Drawing.Point(123, 854);
            this.button_nextpage.Name = "button_nextpage";
            this.button_nextpage.Size = new System.Drawing.Size(75, 23);
            this.button_nextpage.TabIndex = 11;
            this.button_nextpage.Text = "下一页";
            this.button_nextpage.UseVisualStyleBackColor = true;
            this.button_nextpage.Visible = false;
            this.button_nextpage.Click += new System.EventHandler(this.button_nextpage_Click);
            // 
            // labelControl_tutorial
            // 
            this.labelControl_tutorial.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial.Location = new System.Drawing.Point(1030, 25);
            this.labelControl_tutorial.Name = "labelControl_tutorial";
            this.labelControl_tutorial.Size = new System.Drawing.Size(76, 25);
            this.labelControl_tutorial.TabIndex = 13;
            this.labelControl_tutorial.Text = "操作提示";
            // 
            // treeList_choosed
            // 
            this.treeList_choosed.AllowDrop = true;
            this.treeList_choosed.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.treeList_choosed.Appearance.Empty.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.treeList_choosed.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.EvenRow.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.treeList_choosed.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.treeList_choosed.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(153)))), ((int)(((byte)(182)))));
            this.treeList_choosed.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.treeList_choosed.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList_choosed.Appearance.FooterPanel.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.treeList_choosed.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.treeList_choosed.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.treeList_choosed.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.GroupButton.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.GroupButton.Options.UseBorderColor = true;
            this.treeList_choosed.Appearance.GroupButton.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.treeList_choosed.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.treeList_choosed.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.GroupFooter.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.treeList_choosed.Appearance.GroupFooter.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.treeList_choosed.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.treeList_choosed.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.treeList_choosed.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeList_choosed.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.treeList_choosed.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(219)))), ((int)(((byte)(226)))));
            this.treeList_choosed.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(131)))), ((int)(((byte)(161)))));
            this.treeList_choosed.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.treeList_choosed.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.treeList_choosed.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.OddRow.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.OddRow.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.treeList_choosed.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(165)))), ((int)(((byte)(177)))));
            this.treeList_choosed.Appearance.Preview.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.Preview.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.treeList_choosed.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.Row.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.Row.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.treeList_choosed.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.treeList_choosed.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList_choosed.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(148)))));
            this.treeList_choosed.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeList_choosed.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.treeList_choosed.Appearance.VertLine.Options.UseBackColor = true;
            this.treeList_choosed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.treeList_choosed.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_question,
            this.treeListColumn_answer,
            this.treeListColumn_score,
            this.treeListColumn_isRight,
            this.treeListColumn_del,
            this.treeListColumn_parentId,
            this.treeListColumn_id,
            this.treeListColumn_modifyFlag});
            this.treeList_choosed.Location = new System.Drawing.Point(25, 500);
            this.treeList_choosed.Name = "treeList_choosed";
            this.treeList_choosed.OptionsBehavior.DragNodes = true;
            this.treeList_choosed.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList_choosed.OptionsView.EnableAppearanceOddRow = true;
            this.treeList_choosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit_del,
            this.repositoryItemCheckEdit1});
            this.treeList_choosed.Size = new System.Drawing.Size(980, 348);
            this.treeList_choosed.TabIndex = 15;
            this.treeList_choosed.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList_choosed_CellValueChanged);
            this.treeList_choosed.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList_choosed_DragDrop);
            this.treeList_choosed.DoubleClick += new System.EventHandler(this.treeListItemDoubleClicked);
            // 
            // treeListColumn_question
            // 
            this.treeListColumn_question.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.treeListColumn_question.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn_question.Caption = "问题";
            this.treeListColumn_question.FieldName = "question";
            this.treeListColumn_question.Name = "treeListColumn_question";
            this.treeListColumn_question.OptionsColumn.AllowEdit = false;
            this.treeListColumn_question.OptionsColumn.ReadOnly = true;
            this.treeListColumn_question.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn_question.OptionsFilter.AllowFilter = false;
            this.treeListColumn_question.Visible = true;
            this.treeListColumn_question.VisibleIndex = 0;
            this.treeListColumn_question.Width = 293;
            // 
            // treeListColumn_answer
            // 
            this.treeListColumn_answer.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.treeListColumn_answer.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn_answer.Caption = "答案";
            this.treeListColumn_answer.FieldName = "answer";
            this.treeListColumn_answer.Name = "treeListColumn_answer";
            this.treeListColumn_answer.OptionsColumn.AllowEdit = false;
            this.treeListColumn_answer.OptionsColumn.ReadOnly = true;
            this.treeListColumn_answer.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn_answer.OptionsFilter.AllowFilter = false;
            this.treeListColumn_answer.Visible = true;
            this.treeListColumn_answer.VisibleIndex = 1;
            this.treeListColumn_answer.Width = 504;
            // 
            // treeListColumn_score
            // 
            this.treeListColumn_score.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.treeListColumn_score.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn_score.Caption = "分值";
            this.treeListColumn_score.FieldName = "score";
            this.treeListColumn_score.Name = "treeListColumn_score";
            this.treeListColumn_score.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn_score.OptionsFilter.AllowFilter = false;
            this.treeListColumn_score.Visible = true;
            this.treeListColumn_score.VisibleIndex = 2;
            this.treeListColumn_score.Width = 35;
            // 
            // treeListColumn_isRight
            // 
            this.treeListColumn_isRight.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.treeListColumn_isRight.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn_isRight.Caption = "正确问题";
            this.treeListColumn_isRight.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumn_isRight.FieldName = "isRight";
            this.treeListColumn_isRight.Name = "treeListColumn_isRight";
            this.treeListColumn_isRight.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn_isRight.OptionsFilter.AllowFilter = false;
            this.treeListColumn_isRight.Visible = true;
            this.treeListColumn_isRight.VisibleIndex = 3;
            this.treeListColumn_isRight.Width = 65;
            // 
            // treeListColumn_del
            // 
            this.treeListColumn_del.Caption = "  ";
            this.treeListColumn_del.ColumnEdit = this.repositoryItemHyperLinkEdit_del;
            this.treeListColumn_del.FieldName = "del";
            this.treeListColumn_del.Name = "treeListColumn_del";
            this.treeListColumn_del.OptionsColumn.ReadOnly = true;
            this.treeListColumn_del.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn_del.OptionsFilter.AllowFilter = false;
            this.treeListColumn_del.Visible = true;
            this.treeListColumn_del.VisibleIndex = 4;
            this.treeListColumn_del.Width = 38;
            // 
            // treeListColumn_parentId
            // 
            this.treeListColumn_parentId.Caption = "parentID";
            this.treeListColumn_parentId.FieldName = "parentID";
            this.treeListColumn_parentId.Name = "treeListColumn_parentId";
            this.treeListColumn_parentId.OptionsColumn.AllowEdit = false;
            this.treeListColumn_parentId.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn_id
            // 
            this.treeListColumn_id.Caption = "id";
            this.treeListColumn_id.FieldName = "id";
            this.treeListColumn_id.Name = "treeListColumn_id";
            this.treeListColumn_id.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn_modifyFlag
            // 
            this.treeListColumn_modifyFlag.Caption = "modifyFlag";
            this.treeListColumn_modifyFlag.FieldName = "modifyFlag";
            this.treeListColumn_modifyFlag.Name = "treeListColumn_modifyFlag";
            // 
            // labelControl_tutorial_content
            // 
            this.labelControl_tutorial_content.AllowHtmlString = true;
            this.labelControl_tutorial_content.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial_content.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_tutorial_content.Location = new System.Drawing.Point(1030, 58);
            this.labelControl_tutorial_content.Name = "labelControl_tutorial_content";
            this.labelControl_tutorial_content.Size = new System.Drawing.Size(370, 100);
            this.labelControl_tutorial_content.TabIndex = 0;
            this.labelControl_tutorial_content.Text = "1. 操作步骤1\r\n2. 操作步骤2，操作步骤2.1，操作步骤2.2，操作步骤2.3，       操作步骤2.4。\r\n3. 操作步骤3，\r\n4. 操作步骤4；";
            // 
            // labelControl_question
            // 
            this.labelControl_question.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_question.Location = new System.Drawing.Point(25, 25);
            this.labelControl_question.Name = "labelControl_question";
            this.labelControl_question.Size = new System.Drawing.Size(30, 14);
            this.labelControl_question.TabIndex = 16;
            this.labelControl_question.Text = "问题";
            // 
            // labelControl_answer
            // 
            this.labelControl_answer.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_answer.Location = new System.Drawing.Point(25, 190);
            this.labelControl_answer.Name = "labelControl_answer";
            this.labelControl_answer.Size = new System.Drawing.Size(30, 14);
            this.labelControl_answer.TabIndex = 17;
            this.labelControl_answer.Text = "回答";
            // 
            // memoEdit_question
            // 
            this.memoEdit_question.Location = new System.Drawing.Point(25, 45);
            this.memoEdit_question.Name = "memoEdit_question";
            this.memoEdit_question.Size = new System.Drawing.Size(980, 125);
            this.memoEdit_question.TabIndex = 18;
            // 
            // memoEdit_answer
            // 
            this.memoEdit_answer.Location = new System.Drawing.Point(25, 210);
            this.memoEdit_answer.Name = "memoEdit_answer";
            this.memoEdit_answer.Size = new System.Drawing.Size(980, 169);
            this.memoEdit_answer.TabIndex = 19;
            // 
            // labelControl_score
            // 
            this.labelControl_score.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_score.Location = new System.Drawing.Point(321, 399);
            this.labelControl_score.Name = "labelControl_score";
            this.labelControl_score.Size = new System.Drawing.Size(30, 14);
            this.labelControl_score.TabIndex = 21;
            this.labelControl_score.Text = "分值";
            // 
            // textEdit_score
            // 
            this.textEdit_score.Location = new System.Drawing.Point(357, 396);
            this.textEdit_score.Name = "textEdit_score";
            this.textEdit_score.Properties.Mask.EditMask = "-?\\d+";
            this.textEdit_score.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_score.Size = new System.Drawing.Size(100, 20);
            this.textEdit_score.TabIndex = 22;
            // 
            // checkEdit_right
            // 
            this.checkEdit_right.Location = new System.Drawing.Point(25, 397);
            this.checkEdit_right.Name = "checkEdit_right";
            this.checkEdit_right.Properties.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.checkEdit_right.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_right.Properties.Caption = "此问题是否本病例的正确问诊问题";
            this.checkEdit_right.Size = new System.Drawing.Size(254, 19);
            this.checkEdit_right.TabIndex = 20;
            // 
            // button_abandon
            // 
            this.button_abandon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_abandon.Location = new System.Drawing.Point(123, 431);
            this.button_abandon.Name = "button_abandon";
            this.button_abandon.Size = new System.Drawing.Size(75, 23);
            this.button_abandon.TabIndex = 23;
            this.button_abandon.Text = "放弃修改";
            this.button_abandon.UseVisualStyleBackColor = true;
            this.button_abandon.Visible = false;
            this.button_abandon.Click += new System.EventHandler(this.button_abandon_click);
            // 
            // labelControl_tip_must
            // 
            this.labelControl_tip_must.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_must.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_must.Location = new System.Drawing.Point(458, 399);
            this.labelControl_tip_must.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_must.Name = "labelControl_tip_must";
            this.labelControl_tip_must.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_must.TabIndex = 26;
            this.labelControl_tip_must.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl1.Location = new System.Drawing.Point(58, 191);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 19);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl2.Location = new System.Drawing.Point(59, 26);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 19);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "*";
            // 
            // Interview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = global::CaseRecord.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl_tip_must);
            this.Controls.Add(this.button_abandon);
            this.Controls.Add(this.checkEdit_right);
            this.Controls.Add(this.textEdit_score);
            this.Controls.Add(this.labelControl_score);
            this.Controls.Add(this.memoEdit_answer);
            this.Controls.Add(this.memoEdit_question);
            this.Controls.Add(this.labelControl_answer);
            this.Controls.Add(this.labelControl_question);
            this.Controls.Add(this.labelControl_tutorial_content);
            this.Controls.Add(this.treeList_choosed);
            this.Controls.Add(this.labelControl_tutorial);
            this.Controls.Add(this.button_nextpage);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.labelControl_question_choosed);
            this.Controls.Add(this.button_add);
            this.Name = "Interview";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += new System.EventHandler(this.Interview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_question.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_answer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_add;
        private DevExpress.XtraEditors.LabelControl labelControl_question_choosed;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_nextpage;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private DevExpress.XtraTreeList.TreeList treeList_choosed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_question;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_answer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_score;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_del;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_parentId;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private DevExpress.XtraEditors.LabelControl labelControl_question;
        private DevExpress.XtraEditors.LabelControl labelControl_answer;
        private DevExpress.XtraEditors.MemoEdit memoEdit_question;
        private DevExpress.XtraEditors.MemoEdit memoEdit_answer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_isRight;
        private DevExpress.XtraEditors.LabelControl labelControl_score;
        private DevExpress.XtraEditors.TextEdit textEdit_score;
        private DevExpress.XtraEditors.CheckEdit checkEdit_right;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_del;
        private System.Windows.Forms.Button button_abandon;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_must;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_modifyFlag;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
