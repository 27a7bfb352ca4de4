namespace CaseRecord
{
    partial class Hypothesis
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

        private void InitializeComponent()
        {
            this.label_hypothesis_title = new DevExpress.XtraEditors.LabelControl();
            this.button_nextpage = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.labelControl_choosed = new DevExpress.XtraEditors.LabelControl();
            this.button_add = new System.Windows.Forms.Button();
            this.listBoxControl_conclude = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl_result = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl_result = new DevExpress.XtraEditors.ListBoxControl();
            this.comboBox_catagory = new System.Windows.Forms.ComboBox();
            this.labelControl_catagory = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_conclude = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_choosed = new MyXtraGrid.MyGridControl();
            this.gridView_choosed = new MyXtraGrid.MyGridView();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colResultScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConclusion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colConclusionScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colResultID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcludeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_conclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_hypothesis_title
            // 
            this.label_hypothesis_title.Appearance.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_hypothesis_title.Location = new System.Drawing.Point(3, 0);
            this.label_hypothesis_title.Name = "label_hypothesis_title";
            this.label_hypothesis_title.Size = new System.Drawing.Size(40, 27);
            this.label_hypothesis_title.TabIndex = 0;
            this.label_hypothesis_title.Text = "拟诊";
            // 
            // button_nextpage
            // 
            this.button_nextpage.Location = new System.Drawing.Point(136, 856);
            this.button_nextpage.Name = "button_nextpage";
            this.button_nextpage.Size = new System.Drawing.Size(75, 23);
            this.button_nextpage.TabIndex = 20;
            this.button_nextpage.Text = "下一页";
            this.button_nextpage.UseVisualStyleBackColor = true;
            this.button_nextpage.Visible = false;
            this.button_nextpage.Click += new System.EventHandler(this.button_nextpage_Click);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(36, 856);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 19;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // labelControl_choosed
            // 
            this.labelControl_choosed.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_choosed.Location = new System.Drawing.Point(35, 576);
            this.labelControl_choosed.Name = "labelControl_choosed";
            this.labelControl_choosed.Size = new System.Drawing.Size(90, 14);
            this.labelControl_choosed.TabIndex = 18;
            this.labelControl_choosed.Text = "已添加的拟诊";
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(35, 537);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 17;
            this.button_add.Text = "添加";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // listBoxControl_conclude
            // 
            this.listBoxControl_conclude.HorizontalScrollbar = true;
            this.listBoxControl_conclude.Location = new System.Drawing.Point(35, 299);
            this.listBoxControl_conclude.Name = "listBoxControl_conclude";
            this.listBoxControl_conclude.Size = new System.Drawing.Size(608, 229);
            this.listBoxControl_conclude.TabIndex = 16;
            // 
            // labelControl_result
            // 
            this.labelControl_result.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_result.Location = new System.Drawing.Point(35, 35);
            this.labelControl_result.Name = "labelControl_result";
            this.labelControl_result.Size = new System.Drawing.Size(30, 14);
            this.labelControl_result.TabIndex = 15;
            this.labelControl_result.Text = "拟诊";
            // 
            // listBoxControl_result
            // 
            this.listBoxControl_result.HorizontalScrollbar = true;
            this.listBoxControl_result.Location = new System.Drawing.Point(35, 58);
            this.listBoxControl_result.Name = "listBoxControl_result";
            this.listBoxControl_result.Size = new System.Drawing.Size(608, 210);
            this.listBoxControl_result.TabIndex = 14;
            this.listBoxControl_result.Click += new System.EventHandler(this.listBoxControl_result_Click);
            // 
            // comboBox_catagory
            // 
            this.comboBox_catagory.FormattingEnabled = true;
            this.comboBox_catagory.Location = new System.Drawing.Point(224, 30);
            this.comboBox_catagory.Name = "comboBox_catagory";
            this.comboBox_catagory.Size = new System.Drawing.Size(177, 20);
            this.comboBox_catagory.TabIndex = 13;
            this.comboBox_catagory.SelectedIndexChanged += new System.EventHandler(this.comboBox_catagory_SelectedIndexChanged);
            // 
            // labelControl_catagory
            // 
            this.labelControl_catagory.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_catagory.Location = new System.Drawing.Point(144, 33);
            this.labelControl_catagory.Name = "labelControl_catagory";
            this.labelControl_catagory.Size = new System.Drawing.Size(70, 14);
            this.labelControl_catagory.TabIndex = 12;
            this.labelControl_catagory.Text = "按类别选择";
            // 
            // labelControl_conclude
            // 
            this.labelControl_conclude.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_conclude.Location = new System.Drawing.Point(35, 279);
            this.labelControl_conclude.Name = "labelControl_conclude";
            this.labelControl_conclude.Size = new System.Drawing.Size(60, 14);
            this.labelControl_conclude.TabIndex = 21;
            this.labelControl_conclude.Text = "拟诊依据";
            // 
            // gridControl_choosed
            // 
            this.gridControl_choosed.Location = new System.Drawing.Point(35, 597);
            this.gridControl_choosed.MainView = this.gridView_choosed;
            this.gridControl_choosed.Name = "gridControl_choosed";
            this.gridControl_choosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemComboBox1});
            this.gridControl_choosed.Size = new System.Drawing.Size(795, 247);
            this.gridControl_choosed.TabIndex = 22;
            this.gridControl_choosed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_choosed});
            // 
            // gridView_choosed
            // 
            this.gridView_choosed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colResult,
            this.colStep,
            this.colResultScore,
            this.colConclusion,
            this.colConclusionScore,
            this.colDel,
            this.colResultID,
            this.colConcludeID});
            this.gridView_choosed.GridControl = this.gridControl_choosed;
            this.gridView_choosed.Name = "gridView_choosed";
            this.gridView_choosed.OptionsView.AllowCellMerge = true;
            this.gridView_choosed.OptionsView.RowAutoHeight = true;
            this.gridView_choosed.OptionsView.ShowGroupPanel = false;
            this.gridView_choosed.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridViewChoosed_CellMerge);
            // 
            // colResult
            // 
            this.colResult.Caption = "拟诊";
            this.colResult.FieldName = "result";
            this.colResult.Name = "colResult";
            this.colResult.OptionsColumn.AllowEdit = false;
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 0;
            this.colResult.Width = 178;
            // 
            // colStep
            // 
            this.colStep.Caption = "阶段";
            this.colStep.ColumnEdit = this.repositoryItemComboBox1;
            this.colStep.FieldName = "step";
            this.colStep.Name = "colStep";
            this.colStep.Width = 51;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullValuePrompt = "1111";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colResultScore
            // 
            this.colResultScore.Caption = "分值";
            this.colResultScore.FieldName = "resultScore";
            this.colResultScore.Name = "colResultScore";
            this.colResultScore.Visible = true;
            this.colResultScore.VisibleIndex = 1;
            this.colResultScore.Width = 42;
            // 
            // colConclusion
            // 
            this.colConclusion.Caption = "拟诊依据";
            this.colConclusion.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colConclusion.FieldName = "conclusion";
            this.colConclusion.Name = "colConclusion";
            this.colConclusion.OptionsColumn.AllowEdit = false;
            this.colConclusion.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colConclusion.Visible = true;
            this.colConclusion.VisibleIndex = 2;
            this.colConclusion.Width = 391;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colConclusionScore
            // 
            this.colConclusionScore.Caption = "分值";
            this.colConclusionScore.FieldName = "conclusionScore";
            this.colConclusionScore.Name = "colConclusionScore";
            this.colConclusionScore.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colConclusionScore.Visible = true;
            this.colConclusionScore.VisibleIndex = 3;
            this.colConclusionScore.Width = 59;
            // 
            // colDel
            // 
            this.colDel.Caption = "删除";
            this.colDel.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colDel.FieldName = "del";
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 4;
            this.colDel.Width = 56;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // colResultID
            // 
            this.colResultID.Caption = "resultID";
            this.colResultID.FieldName = "resultId";
            this.colResultID.Name = "colResultID";
            this.colResultID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colConcludeID
            // 
            this.colConcludeID.Caption = "concludeID";
            this.colConcludeID.FieldName = "conclusionId";
            this.colConcludeID.Name = "colConcludeID";
            this.colConcludeID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // labelControl_tutorial
            // 
            this.labelControl_tutorial.Appearance.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial.Location = new System.Drawing.Point(803, 34);
            this.labelControl_tutorial.Name = "labelControl_tutorial";
            this.labelControl_tutorial.Size = new System.Drawing.Size(76, 25);
            this.labelControl_tutorial.TabIndex = 23;
            this.labelControl_tutorial.Text = "操作提示";
            // 
            // labelControl_tutorial_content
            // 
            this.labelControl_tutorial_content.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tutorial_content.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_tutorial_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_tutorial_content.Location = new System.Drawing.Point(0, 0);
            this.labelControl_tutorial_content.Name = "labelControl_tutorial_content";
            this.labelControl_tutorial_content.Size = new System.Drawing.Size(370, 100);
            this.labelControl_tutorial_content.TabIndex = 0;
            this.labelControl_tutorial_content.Text = "1. 操作步骤1\r\n2. 操作步骤2，操作步骤2.1，操作步骤2.2，操作步骤2.3，       操作步骤2.4。\r\n3. 操作步骤3，\r\n4. 操作步骤4；";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl_tutorial_content);
            this.panel1.Location = new System.Drawing.Point(803, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 454);
            this.panel1.TabIndex = 24;
            // 
            // Hypothesis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.labelControl_tutorial);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl_choosed);
            this.Controls.Add(this.labelControl_conclude);
            this.Controls.Add(this.button_nextpage);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.labelControl_choosed);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.listBoxControl_conclude);
            this.Controls.Add(this.labelControl_result);
            this.Controls.Add(this.listBoxControl_result);
            this.Controls.Add(this.comboBox_catagory);
            this.Controls.Add(this.labelControl_catagory);
            this.Controls.Add(this.label_hypothesis_title);
            this.Name = "Hypothesis";
            this.Size = new System.Drawing.Size(1303, 897);
            this.Load += new System.EventHandler(this.Hypothesis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_conclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label_hypothesis_title;
        private System.Windows.Forms.Button button_nextpage;
        private System.Windows.Forms.Button button_ok;
        private DevExpress.XtraEditors.LabelControl labelControl_choosed;
        private System.Windows.Forms.Button button_add;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_conclude;
        private DevExpress.XtraEditors.LabelControl labelControl_result;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_result;
        private System.Windows.Forms.ComboBox comboBox_catagory;
        private DevExpress.XtraEditors.LabelControl labelControl_catagory;
        private DevExpress.XtraEditors.LabelControl labelControl_conclude;
        private MyXtraGrid.MyGridControl gridControl_choosed;
        private MyXtraGrid.MyGridView gridView_choosed;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraGrid.Columns.GridColumn colStep;
        private DevExpress.XtraGrid.Columns.GridColumn colResultScore;
        private DevExpress.XtraGrid.Columns.GridColumn colConclusion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colConclusionScore;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultID;
        private DevExpress.XtraGrid.Columns.GridColumn colConcludeID;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    }
}
