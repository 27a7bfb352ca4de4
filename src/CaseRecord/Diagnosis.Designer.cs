namespace CaseRecord
{
    partial class Diagnosis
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis));
            this.button_nextpage = new System.Windows.Forms.Button();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.button_ok = new System.Windows.Forms.Button();
            this.labelControl_choosed = new DevExpress.XtraEditors.LabelControl();
            this.button_add = new System.Windows.Forms.Button();
            this.labelControl_Diagnose = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_choosed = new MyXtraGrid.MyGridControl();
            this.gridView_choosed = new MyXtraGrid.MyGridView();
            this.gridColumn_result = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridColumn_conclusion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridColumn_resultScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_del = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn_isRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.checkEdit_right = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_score = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_score = new DevExpress.XtraEditors.LabelControl();
            this.button_abandon = new System.Windows.Forms.Button();
            this.labelControl_tip_must = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_type = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit_filter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_result = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.checkedListBoxControl_result = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_result)).BeginInit();
            this.SuspendLayout();
            // 
            // button_nextpage
            // 
            this.button_nextpage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nextpage.Location = new System.Drawing.Point(136, 856);
            this.button_nextpage.Name = "button_nextpage";
            this.button_nextpage.Size = new System.Drawing.Size(75, 23);
            this.button_nextpage.TabIndex = 12;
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
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Location = new System.Drawing.Point(27, 856);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 11;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // labelControl_choosed
            // 
            this.labelControl_choosed.Appearance.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl_choosed.Location = new System.Drawing.Point(27, 364);
            this.labelControl_choosed.Name = "labelControl_choosed";
            this.labelControl_choosed.Size = new System.Drawing.Size(126, 19);
            this.labelControl_choosed.TabIndex = 9;
            this.labelControl_choosed.Text = "已添加的诊断";
            // 
            // button_add
            // 
            this.button_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_add.Location = new System.Drawing.Point(27, 317);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 7;
            this.button_add.Text = "添加";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // labelControl_Diagnose
            // 
            this.labelControl_Diagnose.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_Diagnose.Location = new System.Drawing.Point(25, 25);
            this.labelControl_Diagnose.Name = "labelControl_Diagnose";
            this.labelControl_Diagnose.Size = new System.Drawing.Size(60, 14);
            this.labelControl_Diagnose.TabIndex = 0;
            this.labelControl_Diagnose.Text = "诊断结论";
            // 
            // labelControl_tutorial_content
            // 
            this.labelControl_tutorial_content.AllowHtmlString = true;
            this.labelControl_tutorial_content.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial_content.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_tutorial_content.Location = new System.Drawing.Point(1030, 58);
            this.labelControl_tutorial_content.Name = "labelControl_tutorial_content";
            this.labelControl_tutorial_content.Size = new System.Drawing.Size(370, 100);
            this.labelControl_tutorial_content.TabIndex = 14;
            this.labelControl_tutorial_content.Text = "1. 操作步骤1\r\n2. 操作步骤2，操作步骤2.1，操作步骤2.2，操作步骤2.3，       操作步骤2.4。\r\n3. 操作步骤3，\r\n4. 操作步骤4；";
            // 
            // gridControl_choosed
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_choosed.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_choosed.Location = new System.Drawing.Point(27, 389);
            this.gridControl_choosed.MainView = this.gridView_choosed;
            this.gridControl_choosed.Name = "gridControl_choosed";
            this.gridControl_choosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemRichTextEdit2});
            this.gridControl_choosed.Size = new System.Drawing.Size(978, 461);
            this.gridControl_choosed.TabIndex = 10;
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
            this.gridView_choosed.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_choosed.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_choosed.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_choosed.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.gridView_choosed.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_choosed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_result,
            this.gridColumn_conclusion,
            this.gridColumn_resultScore,
            this.gridColumn_del,
            this.gridColumn_isRight});
            this.gridView_choosed.GridControl = this.gridControl_choosed;
            this.gridView_choosed.Name = "gridView_choosed";
            this.gridView_choosed.OptionsView.AllowCellMerge = true;
            this.gridView_choosed.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_choosed.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_choosed.OptionsView.RowAutoHeight = true;
            this.gridView_choosed.OptionsView.ShowGroupPanel = false;
            this.gridView_choosed.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridViewChoosed_CellMerge);
            // 
            // gridColumn_result
            // 
            this.gridColumn_result.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_result.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_result.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_result.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_result.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_result.Caption = "诊断结论";
            this.gridColumn_result.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.gridColumn_result.FieldName = "result";
            this.gridColumn_result.Name = "gridColumn_result";
            this.gridColumn_result.OptionsColumn.AllowEdit = false;
            this.gridColumn_result.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_result.OptionsFilter.AllowFilter = false;
            this.gridColumn_result.Visible = true;
            this.gridColumn_result.VisibleIndex = 0;
            this.gridColumn_result.Width = 268;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // gridColumn_conclusion
            // 
            this.gridColumn_conclusion.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_conclusion.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_conclusion.Caption = "诊断依据";
            this.gridColumn_conclusion.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.gridColumn_conclusion.FieldName = "basis";
            this.gridColumn_conclusion.Name = "gridColumn_conclusion";
            this.gridColumn_conclusion.OptionsColumn.AllowEdit = false;
            this.gridColumn_conclusion.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_conclusion.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_conclusion.OptionsFilter.AllowFilter = false;
            this.gridColumn_conclusion.Visible = true;
            this.gridColumn_conclusion.VisibleIndex = 1;
            this.gridColumn_conclusion.Width = 379;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // gridColumn_resultScore
            // 
            this.gridColumn_resultScore.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_resultScore.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_resultScore.Caption = "分值";
            this.gridColumn_resultScore.FieldName = "score";
            this.gridColumn_resultScore.Name = "gridColumn_resultScore";
            this.gridColumn_resultScore.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_resultScore.OptionsFilter.AllowFilter = false;
            this.gridColumn_resultScore.Visible = true;
            this.gridColumn_resultScore.VisibleIndex = 2;
            this.gridColumn_resultScore.Width = 39;
            // 
            // gridColumn_del
            // 
            this.gridColumn_del.Caption = "\u3000";
            this.gridColumn_del.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gridColumn_del.FieldName = "del";
            this.gridColumn_del.Name = "gridColumn_del";
            this.gridColumn_del.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_del.OptionsFilter.AllowFilter = false;
            this.gridColumn_del.Visible = true;
            this.gridColumn_del.VisibleIndex = 4;
            this.gridColumn_del.Width = 41;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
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
            this.gridColumn_isRight.Width = 70;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // checkEdit_right
            // 
            this.checkEdit_right.Location = new System.Drawing.Point(23, 281);
            this.checkEdit_right.Name = "checkEdit_right";
            this.checkEdit_right.Properties.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.checkEdit_right.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_right.Properties.Caption = "此诊断是否本病例的正确诊断";
            this.checkEdit_right.Size = new System.Drawing.Size(232, 19);
            this.checkEdit_right.TabIndex = 4;
            // 
            // textEdit_score
            // 
            this.textEdit_score.Location = new System.Drawing.Point(355, 280);
            this.textEdit_score.Name = "textEdit_score";
            this.textEdit_score.Properties.Mask.EditMask = "-?\\d+";
            this.textEdit_score.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_score.Size = new System.Drawing.Size(100, 20);
            this.textEdit_score.TabIndex = 6;
            // 
            // labelControl_score
            // 
            this.labelControl_score.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_score.Location = new System.Drawing.Point(319, 283);
            this.labelControl_score.Name = "labelControl_score";
            this.labelControl_score.Size = new System.Drawing.Size(30, 14);
            this.labelControl_score.TabIndex = 5;
            this.labelControl_score.Text = "分值";
            // 
            // button_abandon
            // 
            this.button_abandon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_abandon.Location = new System.Drawing.Point(123, 317);
            this.button_abandon.Name = "button_abandon";
            this.button_abandon.Size = new System.Drawing.Size(75, 23);
            this.button_abandon.TabIndex = 8;
            this.button_abandon.Text = "放弃修改";
            this.button_abandon.UseVisualStyleBackColor = true;
            this.button_abandon.Visible = false;
            this.button_abandon.Click += new System.EventHandler(this.button_abandon_Click);
            // 
            // labelControl_tip_must
            // 
            this.labelControl_tip_must.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_must.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_tip_must.Location = new System.Drawing.Point(459, 283);
            this.labelControl_tip_must.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_must.Name = "labelControl_tip_must";
            this.labelControl_tip_must.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_must.TabIndex = 25;
            this.labelControl_tip_must.Text = "*";
            // 
            // radioGroup_type
            // 
            this.radioGroup_type.Location = new System.Drawing.Point(27, 46);
            this.radioGroup_type.Name = "radioGroup_type";
            this.radioGroup_type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup_type.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "主要诊断"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "次要诊断"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "并发症")});
            this.radioGroup_type.Size = new System.Drawing.Size(216, 21);
            this.radioGroup_type.TabIndex = 52;
            this.radioGroup_type.SelectedIndexChanged += new System.EventHandler(this.radioGroup_type_SelectedIndexChanged);
            // 
            // textEdit_filter
            // 
            this.textEdit_filter.Location = new System.Drawing.Point(310, 47);
            this.textEdit_filter.Name = "textEdit_filter";
            this.textEdit_filter.Size = new System.Drawing.Size(309, 20);
            this.textEdit_filter.TabIndex = 53;
            this.textEdit_filter.EditValueChanged += new System.EventHandler(this.textEdit_filter_EditValueChanged);
            // 
            // labelControl_result
            // 
            this.labelControl_result.AllowHtmlString = true;
            this.labelControl_result.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl_result.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_result.Location = new System.Drawing.Point(639, 73);
            this.labelControl_result.Name = "labelControl_result";
            this.labelControl_result.Size = new System.Drawing.Size(366, 42);
            this.labelControl_result.TabIndex = 54;
            this.labelControl_result.Text = "<b>[主要诊断]</b><br><b>[次要诊断]</b><br><b>[并发症]</b><br>";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(289, 47);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit1.TabIndex = 56;
            // 
            // checkedListBoxControl_result
            // 
            this.checkedListBoxControl_result.CheckOnClick = true;
            this.checkedListBoxControl_result.Location = new System.Drawing.Point(27, 73);
            this.checkedListBoxControl_result.Name = "checkedListBoxControl_result";
            this.checkedListBoxControl_result.Size = new System.Drawing.Size(592, 201);
            this.checkedListBoxControl_result.TabIndex = 57;
            this.checkedListBoxControl_result.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_result_ItemCheck);
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackgroundImage = global::CaseRecord.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.checkedListBoxControl_result);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl_result);
            this.Controls.Add(this.textEdit_filter);
            this.Controls.Add(this.radioGroup_type);
            this.Controls.Add(this.labelControl_tip_must);
            this.Controls.Add(this.button_abandon);
            this.Controls.Add(this.checkEdit_right);
            this.Controls.Add(this.textEdit_score);
            this.Controls.Add(this.labelControl_score);
            this.Controls.Add(this.gridControl_choosed);
            this.Controls.Add(this.labelControl_tutorial_content);
            this.Controls.Add(this.button_nextpage);
            this.Controls.Add(this.labelControl_tutorial);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.labelControl_choosed);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.labelControl_Diagnose);
            this.Name = "Diagnosis";
            this.Size = new System.Drawing.Size(1403, 900);
            this.Load += new System.EventHandler(this.Diagnosis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_nextpage;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private System.Windows.Forms.Button button_ok;
        private DevExpress.XtraEditors.LabelControl labelControl_choosed;
        private System.Windows.Forms.Button button_add;
        private DevExpress.XtraEditors.LabelControl labelControl_Diagnose;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private MyXtraGrid.MyGridControl gridControl_choosed;
        private MyXtraGrid.MyGridView gridView_choosed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_result;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_resultScore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_conclusion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_del;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_isRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_right;
        private DevExpress.XtraEditors.TextEdit textEdit_score;
        private DevExpress.XtraEditors.LabelControl labelControl_score;
        private System.Windows.Forms.Button button_abandon;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_must;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.RadioGroup radioGroup_type;
        private DevExpress.XtraEditors.TextEdit textEdit_filter;
        private DevExpress.XtraEditors.LabelControl labelControl_result;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_result;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
    }
}
