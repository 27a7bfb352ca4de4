namespace CaseRecord
{
    partial class Lab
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
            this.listBoxControl_catagory = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl_catagory = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl_item = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl_item = new DevExpress.XtraEditors.LabelControl();
            this.button_add = new System.Windows.Forms.Button();
            this.labelControl_result = new DevExpress.XtraEditors.LabelControl();
            this.button_nextpage = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.labelControl_choosed = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_choosed = new DevExpress.XtraGrid.GridControl();
            this.gridView_choosed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPicPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colVideoPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVideo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colModifyFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl_catagory2 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl_catagory2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Result = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_Ref = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ref_value = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_pic = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_uploadPic = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_right = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_score = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_score = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tip_must = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_video = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_uploadVideo = new DevExpress.XtraEditors.SimpleButton();
            this.button_abandon = new System.Windows.Forms.Button();
            this.simpleButton_delPic = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_delVideo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Result.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControl_catagory
            // 
            this.listBoxControl_catagory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_catagory.Location = new System.Drawing.Point(25, 47);
            this.listBoxControl_catagory.Name = "listBoxControl_catagory";
            this.listBoxControl_catagory.Size = new System.Drawing.Size(230, 175);
            this.listBoxControl_catagory.TabIndex = 6;
            this.listBoxControl_catagory.SelectedIndexChanged += new System.EventHandler(this.listBoxControl_catagory_SelectedIndexChanged);
            // 
            // labelControl_catagory
            // 
            this.labelControl_catagory.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_catagory.Location = new System.Drawing.Point(25, 25);
            this.labelControl_catagory.Name = "labelControl_catagory";
            this.labelControl_catagory.Size = new System.Drawing.Size(90, 14);
            this.labelControl_catagory.TabIndex = 5;
            this.labelControl_catagory.Text = "检查一级类别";
            // 
            // listBoxControl_item
            // 
            this.listBoxControl_item.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_item.HorizontalScrollbar = true;
            this.listBoxControl_item.Location = new System.Drawing.Point(550, 47);
            this.listBoxControl_item.Name = "listBoxControl_item";
            this.listBoxControl_item.Size = new System.Drawing.Size(459, 175);
            this.listBoxControl_item.TabIndex = 8;
            this.listBoxControl_item.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControl_item_MouseClick);
            // 
            // labelControl_item
            // 
            this.labelControl_item.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_item.Location = new System.Drawing.Point(550, 25);
            this.labelControl_item.Name = "labelControl_item";
            this.labelControl_item.Size = new System.Drawing.Size(60, 14);
            this.labelControl_item.TabIndex = 7;
            this.labelControl_item.Text = "检查项目";
            // 
            // button_add
            // 
            this.button_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_add.Location = new System.Drawing.Point(25, 481);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 12;
            this.button_add.Text = "添加";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // labelControl_result
            // 
            this.labelControl_result.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_result.Location = new System.Drawing.Point(25, 240);
            this.labelControl_result.Name = "labelControl_result";
            this.labelControl_result.Size = new System.Drawing.Size(60, 14);
            this.labelControl_result.TabIndex = 11;
            this.labelControl_result.Text = "检查结果";
            // 
            // button_nextpage
            // 
            this.button_nextpage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nextpage.Location = new System.Drawing.Point(149, 855);
            this.button_nextpage.Name = "button_nextpage";
            this.button_nextpage.Size = new System.Drawing.Size(75, 23);
            this.button_nextpage.TabIndex = 16;
            this.button_nextpage.Text = "下一页";
            this.button_nextpage.UseVisualStyleBackColor = true;
            this.button_nextpage.Visible = false;
            this.button_nextpage.Click += new System.EventHandler(this.button_nextpage_Click);
            // 
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Location = new System.Drawing.Point(25, 855);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 15;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // labelControl_choosed
            // 
            this.labelControl_choosed.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_choosed.Location = new System.Drawing.Point(25, 519);
            this.labelControl_choosed.Name = "labelControl_choosed";
            this.labelControl_choosed.Size = new System.Drawing.Size(150, 14);
            this.labelControl_choosed.TabIndex = 14;
            this.labelControl_choosed.Text = "已选择的检查项目列表";
            // 
            // gridControl_choosed
            // 
            this.gridControl_choosed.Location = new System.Drawing.Point(25, 539);
            this.gridControl_choosed.MainView = this.gridView_choosed;
            this.gridControl_choosed.Name = "gridControl_choosed";
            this.gridControl_choosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.gridControl_choosed.Size = new System.Drawing.Size(984, 310);
            this.gridControl_choosed.TabIndex = 17;
            this.gridControl_choosed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_choosed});
            this.gridControl_choosed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_choosed_MouseDoubleClick);
            // 
            // gridView_choosed
            // 
            this.gridView_choosed.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_choosed.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.gridView_choosed.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_choosed.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_choosed.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_choosed.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_choosed.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_choosed.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_choosed.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.gridView_choosed.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_choosed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItem,
            this.colResult,
            this.colScore,
            this.colDel,
            this.colItemID,
            this.colPicPath,
            this.colPic,
            this.colVideoPath,
            this.colVideo,
            this.colModifyFlag,
            this.colIsRight});
            this.gridView_choosed.GridControl = this.gridControl_choosed;
            this.gridView_choosed.Name = "gridView_choosed";
            this.gridView_choosed.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_choosed.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_choosed.OptionsView.RowAutoHeight = true;
            this.gridView_choosed.OptionsView.ShowGroupPanel = false;
            this.gridView_choosed.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_choosed_CellValueChanged);
            // 
            // colItem
            // 
            this.colItem.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colItem.AppearanceHeader.Options.UseFont = true;
            this.colItem.Caption = "检查项目";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.AllowEdit = false;
            this.colItem.OptionsColumn.ReadOnly = true;
            this.colItem.OptionsFilter.AllowAutoFilter = false;
            this.colItem.OptionsFilter.AllowFilter = false;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 0;
            this.colItem.Width = 178;
            // 
            // colResult
            // 
            this.colResult.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colResult.AppearanceHeader.Options.UseFont = true;
            this.colResult.Caption = "结果";
            this.colResult.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colResult.FieldName = "result";
            this.colResult.Name = "colResult";
            this.colResult.OptionsColumn.AllowEdit = false;
            this.colResult.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colResult.OptionsColumn.ReadOnly = true;
            this.colResult.OptionsFilter.AllowAutoFilter = false;
            this.colResult.OptionsFilter.AllowFilter = false;
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 1;
            this.colResult.Width = 528;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colScore
            // 
            this.colScore.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colScore.AppearanceHeader.Options.UseFont = true;
            this.colScore.Caption = "分值";
            this.colScore.FieldName = "score";
            this.colScore.Name = "colScore";
            this.colScore.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colScore.OptionsFilter.AllowAutoFilter = false;
            this.colScore.OptionsFilter.AllowFilter = false;
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 2;
            this.colScore.Width = 36;
            // 
            // colDel
            // 
            this.colDel.Caption = " ";
            this.colDel.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colDel.FieldName = "del";
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.OptionsFilter.AllowAutoFilter = false;
            this.colDel.OptionsFilter.AllowFilter = false;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 6;
            this.colDel.Width = 41;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // colItemID
            // 
            this.colItemID.Caption = "itemID";
            this.colItemID.FieldName = "itemId";
            this.colItemID.Name = "colItemID";
            // 
            // colPicPath
            // 
            this.colPicPath.Caption = "picPath";
            this.colPicPath.FieldName = "picPath";
            this.colPicPath.Name = "colPicPath";
            // 
            // colPic
            // 
            this.colPic.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colPic.AppearanceHeader.Options.UseFont = true;
            this.colPic.Caption = "图片";
            this.colPic.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.colPic.FieldName = "pic";
            this.colPic.Name = "colPic";
            this.colPic.OptionsFilter.AllowAutoFilter = false;
            this.colPic.OptionsFilter.AllowFilter = false;
            this.colPic.Visible = true;
            this.colPic.VisibleIndex = 3;
            this.colPic.Width = 65;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "delPic", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "删除图片", null, null, true)});
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.SingleClick = true;
            this.repositoryItemHyperLinkEdit3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit3_OpenLink);
            this.repositoryItemHyperLinkEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit3_ButtonClick);
            // 
            // colVideoPath
            // 
            this.colVideoPath.Caption = "videoPath";
            this.colVideoPath.FieldName = "videoPath";
            this.colVideoPath.Name = "colVideoPath";
            // 
            // colVideo
            // 
            this.colVideo.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colVideo.AppearanceHeader.Options.UseFont = true;
            this.colVideo.Caption = "视频";
            this.colVideo.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colVideo.FieldName = "video";
            this.colVideo.Name = "colVideo";
            this.colVideo.OptionsFilter.AllowAutoFilter = false;
            this.colVideo.OptionsFilter.AllowFilter = false;
            this.colVideo.Visible = true;
            this.colVideo.VisibleIndex = 4;
            this.colVideo.Width = 58;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "delVideo", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "删除视频", null, null, true)});
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.SingleClick = true;
            this.repositoryItemHyperLinkEdit2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit2_OpenLink);
            this.repositoryItemHyperLinkEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit2_ButtonClick);
            // 
            // colModifyFlag
            // 
            this.colModifyFlag.Caption = "modifyFlag";
            this.colModifyFlag.FieldName = "flag";
            this.colModifyFlag.Name = "colModifyFlag";
            // 
            // colIsRight
            // 
            this.colIsRight.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colIsRight.AppearanceHeader.Options.UseFont = true;
            this.colIsRight.Caption = "正确答案";
            this.colIsRight.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsRight.FieldName = "isRight";
            this.colIsRight.Name = "colIsRight";
            this.colIsRight.OptionsFilter.AllowAutoFilter = false;
            this.colIsRight.OptionsFilter.AllowFilter = false;
            this.colIsRight.Visible = true;
            this.colIsRight.VisibleIndex = 5;
            this.colIsRight.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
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
            this.labelControl_tutorial_content.TabIndex = 0;
            this.labelControl_tutorial_content.Text = "1. 操作步骤1\r\n2. 操作步骤2，操作步骤2.1，操作步骤2.2，操作步骤2.3，"+
    "       操作步骤2.4。\r\n3. 操作步骤3，\r\n4. 操作步骤4；";
            // 
            // listBoxControl_catagory2
            // 
            this.listBoxControl_catagory2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_catagory2.Location = new System.Drawing.Point(275, 47);
            this.listBoxControl_catagory2.Name = "listBoxControl_catagory2";
            this.listBoxControl_catagory2.Size = new System.Drawing.Size(255, 175);
            this.listBoxControl_catagory2.TabIndex = 22;
            this.listBoxControl_catagory2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControl_catagory2_MouseClick);
            // 
            // labelControl_catagory2
            // 
            this.labelControl_catagory2.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_catagory2.Location = new System.Drawing.Point(275, 25);
            this.labelControl_catagory2.Name = "labelControl_catagory2";
            this.labelControl_catagory2.Size = new System.Drawing.Size(90, 14);
            this.labelControl_catagory2.TabIndex = 21;
            this.labelControl_catagory2.Text = "检查二级类别";
            // 
            // memoEdit_Result
            // 
            this.memoEdit_Result.Location = new System.Drawing.Point(25, 260);
            this.memoEdit_Result.Name = "memoEdit_Result";
            this.memoEdit_Result.Size = new System.Drawing.Size(636, 177);
            this.memoEdit_Result.TabIndex = 23;
            // 
            // labelControl_Ref
            // 
            this.labelControl_Ref.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_Ref.Location = new System.Drawing.Point(680, 240);
            this.labelControl_Ref.Name = "labelControl_Ref";
            this.labelControl_Ref.Size = new System.Drawing.Size(0, 14);
            this.labelControl_Ref.TabIndex = 24;
            // 
            // labelControl_ref_value
            // 
            this.labelControl_ref_value.Location = new System.Drawing.Point(680, 263);
            this.labelControl_ref_value.Name = "labelControl_ref_value";
            this.labelControl_ref_value.Size = new System.Drawing.Size(0, 14);
            this.labelControl_ref_value.TabIndex = 25;
            // 
            // labelControl_pic
            // 
            this.labelControl_pic.Appearance.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_pic.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl_pic.Location = new System.Drawing.Point(593, 455);
            this.labelControl_pic.Name = "labelControl_pic";
            this.labelControl_pic.Size = new System.Drawing.Size(36, 12);
            this.labelControl_pic.TabIndex = 48;
            this.labelControl_pic.Text = "无图像";
            // 
            // simpleButton_uploadPic
            // 
            this.simpleButton_uploadPic.Location = new System.Drawing.Point(494, 449);
            this.simpleButton_uploadPic.Name = "simpleButton_uploadPic";
            this.simpleButton_uploadPic.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_uploadPic.TabIndex = 47;
            this.simpleButton_uploadPic.Text = "上传结果图像";
            this.simpleButton_uploadPic.Click += new System.EventHandler(this.simpleButton_uploadPic_Click);
            // 
            // checkEdit_right
            // 
            this.checkEdit_right.Location = new System.Drawing.Point(23, 453);
            this.checkEdit_right.Name = "checkEdit_right";
            this.checkEdit_right.Properties.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.checkEdit_right.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_right.Properties.Caption = "此项目是否本病例的正确检查项目";
            this.checkEdit_right.Size = new System.Drawing.Size(254, 19);
            this.checkEdit_right.TabIndex = 44;
            // 
            // textEdit_score
            // 
            this.textEdit_score.Location = new System.Drawing.Point(353, 452);
            this.textEdit_score.Name = "textEdit_score";
            this.textEdit_score.Properties.Mask.EditMask = "-?\\d+";
            this.textEdit_score.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_score.Size = new System.Drawing.Size(100, 20);
            this.textEdit_score.TabIndex = 46;
            // 
            // labelControl_score
            // 
            this.labelControl_score.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_score.Location = new System.Drawing.Point(317, 455);
            this.labelControl_score.Name = "labelControl_score";
            this.labelControl_score.Size = new System.Drawing.Size(30, 14);
            this.labelControl_score.TabIndex = 45;
            this.labelControl_score.Text = "分值";
            // 
            // labelControl_tip_must
            // 
            this.labelControl_tip_must.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_must.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_must.Location = new System.Drawing.Point(454, 455);
            this.labelControl_tip_must.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_must.Name = "labelControl_tip_must";
            this.labelControl_tip_must.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_must.TabIndex = 49;
            this.labelControl_tip_must.Text = "*";
            // 
            // labelControl_video
            // 
            this.labelControl_video.Appearance.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_video.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl_video.Location = new System.Drawing.Point(593, 484);
            this.labelControl_video.Name = "labelControl_video";
            this.labelControl_video.Size = new System.Drawing.Size(36, 12);
            this.labelControl_video.TabIndex = 51;
            this.labelControl_video.Text = "无视频";
            // 
            // simpleButton_uploadVideo
            // 
            this.simpleButton_uploadVideo.Location = new System.Drawing.Point(494, 479);
            this.simpleButton_uploadVideo.Name = "simpleButton_uploadVideo";
            this.simpleButton_uploadVideo.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_uploadVideo.TabIndex = 50;
            this.simpleButton_uploadVideo.Text = "上传结果视频";
            this.simpleButton_uploadVideo.Click += new System.EventHandler(this.simpleButton_uploadVideo_Click);
            // 
            // button_abandon
            // 
            this.button_abandon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_abandon.Location = new System.Drawing.Point(106, 481);
            this.button_abandon.Name = "button_abandon";
            this.button_abandon.Size = new System.Drawing.Size(75, 23);
            this.button_abandon.TabIndex = 12;
            this.button_abandon.Text = "放弃修改";
            this.button_abandon.UseVisualStyleBackColor = true;
            this.button_abandon.Visible = false;
            this.button_abandon.Click += new System.EventHandler(this.button_abandon_Click);
            // 
            // simpleButton_delPic
            // 
            this.simpleButton_delPic.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_delPic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(80)))), ((int)(((byte)(0)))));
            this.simpleButton_delPic.Appearance.Options.UseBackColor = true;
            this.simpleButton_delPic.Appearance.Options.UseForeColor = true;
            this.simpleButton_delPic.Location = new System.Drawing.Point(709, 449);
            this.simpleButton_delPic.Name = "simpleButton_delPic";
            this.simpleButton_delPic.Size = new System.Drawing.Size(33, 23);
            this.simpleButton_delPic.TabIndex = 52;
            this.simpleButton_delPic.Text = "删除";
            this.simpleButton_delPic.Visible = false;
            this.simpleButton_delPic.Click += new System.EventHandler(this.simpleButton_delPic_Click);
            // 
            // simpleButton_delVideo
            // 
            this.simpleButton_delVideo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_delVideo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(80)))), ((int)(((byte)(0)))));
            this.simpleButton_delVideo.Appearance.Options.UseBackColor = true;
            this.simpleButton_delVideo.Appearance.Options.UseForeColor = true;
            this.simpleButton_delVideo.Location = new System.Drawing.Point(709, 479);
            this.simpleButton_delVideo.Name = "simpleButton_delVideo";
            this.simpleButton_delVideo.Size = new System.Drawing.Size(33, 23);
            this.simpleButton_delVideo.TabIndex = 53;
            this.simpleButton_delVideo.Text = "删除";
            this.simpleButton_delVideo.Visible = false;
            this.simpleButton_delVideo.Click += new System.EventHandler(this.simpleButton_delVideo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl1.Location = new System.Drawing.Point(89, 240);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 19);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "*";
            // 
            // Lab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = global::CaseRecord.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_delVideo);
            this.Controls.Add(this.simpleButton_delPic);
            this.Controls.Add(this.labelControl_video);
            this.Controls.Add(this.simpleButton_uploadVideo);
            this.Controls.Add(this.labelControl_tip_must);
            this.Controls.Add(this.labelControl_pic);
            this.Controls.Add(this.simpleButton_uploadPic);
            this.Controls.Add(this.checkEdit_right);
            this.Controls.Add(this.textEdit_score);
            this.Controls.Add(this.labelControl_score);
            this.Controls.Add(this.labelControl_ref_value);
            this.Controls.Add(this.labelControl_Ref);
            this.Controls.Add(this.memoEdit_Result);
            this.Controls.Add(this.listBoxControl_catagory2);
            this.Controls.Add(this.labelControl_catagory2);
            this.Controls.Add(this.labelControl_tutorial_content);
            this.Controls.Add(this.labelControl_tutorial);
            this.Controls.Add(this.gridControl_choosed);
            this.Controls.Add(this.button_nextpage);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.labelControl_choosed);
            this.Controls.Add(this.button_abandon);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.labelControl_result);
            this.Controls.Add(this.listBoxControl_item);
            this.Controls.Add(this.labelControl_item);
            this.Controls.Add(this.listBoxControl_catagory);
            this.Controls.Add(this.labelControl_catagory);
            this.Name = "Lab";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += new System.EventHandler(this.Lab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Result.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl listBoxControl_catagory;
        private DevExpress.XtraEditors.LabelControl labelControl_catagory;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_item;
        private DevExpress.XtraEditors.LabelControl labelControl_item;
        private System.Windows.Forms.Button button_add;
        private DevExpress.XtraEditors.LabelControl labelControl_result;
        private System.Windows.Forms.Button button_nextpage;
        private System.Windows.Forms.Button button_ok;
        private DevExpress.XtraEditors.LabelControl labelControl_choosed;
        private DevExpress.XtraGrid.GridControl gridControl_choosed;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_choosed;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colPicPath;
        private DevExpress.XtraGrid.Columns.GridColumn colPic;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_catagory2;
        private DevExpress.XtraEditors.LabelControl labelControl_catagory2;
        private int currRow = -1;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyFlag;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Result;
        private DevExpress.XtraEditors.LabelControl labelControl_Ref;
        private DevExpress.XtraEditors.LabelControl labelControl_ref_value;
        private const int labCatagoryCommon = 9999;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl_pic;
        private DevExpress.XtraEditors.SimpleButton simpleButton_uploadPic;
        private DevExpress.XtraEditors.CheckEdit checkEdit_right;
        private DevExpress.XtraEditors.TextEdit textEdit_score;
        private DevExpress.XtraEditors.LabelControl labelControl_score;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_must;
        private DevExpress.XtraEditors.LabelControl labelControl_video;
        private DevExpress.XtraEditors.SimpleButton simpleButton_uploadVideo;
        private System.Data.DataTable choosedData;
        private System.Collections.ArrayList delData;
        private DevExpress.XtraGrid.Columns.GridColumn colVideoPath;
        private DevExpress.XtraGrid.Columns.GridColumn colVideo;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private bool editMode = false;
        private System.Windows.Forms.Button button_abandon;
        private DevExpress.XtraEditors.SimpleButton simpleButton_delPic;
        private DevExpress.XtraEditors.SimpleButton simpleButton_delVideo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
