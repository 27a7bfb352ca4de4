/*
 * Shows a dialog of three grids listing every interview, exam and lab row read from the record
 * database, each with a check box that marks the row as a diagnostic basis. The constructor builds
 * three DataTables with an extra isBasis column and binds them to the grids, and the Load event
 * then fills them, pre-checking rows whose id is in the matching set of the caller's array. Check
 * box edits land in the bound tables. After the dialog closes with OK, the caller can read the
 * checked ids through the list methods or a formatted markup string through getBasisString. The OK
 * button asks for confirmation when nothing is checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SQLite;
using System.Resources;

namespace CaseRecord
{
    // this form is used to select one or more items to support the diagnosis
    // basisIdSet contains the ids of the items already chosen as basis
    public class DiagnosticBasisForm : Form
    {
        // datatables to store interview, exam, lab data, comes from the database
        // but has an extra field isBasis
        DataTable interviewData;
        DataTable examData;
        DataTable labData;
        /// <summary>
        /// This holds the caller's array itself, not a copy. Index 0 holds interview ids, 1 exam
        /// ids and 2 lab ids, and each set is read only by the matching Load method to set the
        /// initial check state.
        /// </summary>
        HashSet<int>[] basisIdSet;

        #region attribs

        // return the lab data, sub basis data of the lab data
        public DataTable GetLabData()
        {
            // Returns the same table that is bound to the lab grid, so it reflects the user's
            // check box changes rather than a snapshot.
            return labData;
        }

        // return the interview data, sub basis data of the intervew data
        public DataTable GetInterviewData()
        {
            return interviewData;
        }

        // return exam data, sub basis data of the exam data
        public DataTable GetExamData()
        {
            return examData;
        }

        // return the ids of basis interviews
        public void getInterviewIdList( ref ArrayList interviewIdList )
        {
            // The caller's list is emptied first, so its earlier contents are lost. Ids are
            // appended in table row order, which is the order the reader returned them.
            interviewIdList.Clear();
            foreach ( DataRow row in interviewData.Rows )
            {
                // Convert.ToBoolean unboxes the cell; the Load methods add every row with an
                // explicit true or false.
                bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                if ( isBasis )
                    interviewIdList.Add( Convert.ToInt32( row[ "interviewId" ] ) );
            }
        }

        // return the ids of basis exams
        public void getExamIdList( ref ArrayList examIdList )
        {
            // Same scheme as getInterviewIdList, reading the examId column.
            examIdList.Clear();
            foreach ( DataRow row in examData.Rows )
            {
                bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                if ( isBasis )
                    examIdList.Add( Convert.ToInt32( row[ "examId" ] ) );
            }
        }

        // return the ids of basis labs
        public void getLabIdList( ref ArrayList labIdList )
        {
            // Same scheme as getInterviewIdList, reading the labId column.
            labIdList.Clear();
            foreach ( DataRow row in labData.Rows )
            {
                bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                if ( isBasis )
                    labIdList.Add( Convert.ToInt32( row[ "labId" ] ) );
            }
        }

        // return the basis items as a string
        public string getBasisString()
        {
            string basisString = "";
            // isFirst is shared by all three loops, so the <br> separator goes before every
            // emitted item except the first overall, even when that first item comes from the exam
            // or lab table. With no checked rows the result is an empty string; with one checked
            // interview row and one checked lab row it is two font-wrapped entries joined by a
            // single <br>.
            bool isFirst = true;
            foreach ( DataRow row in interviewData.Rows )
            {
                bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                if ( isBasis )
                {
                    string question = Convert.ToString( row[ "question" ] );
                    string answer = Convert.ToString( row[ "answer" ] );
                    if ( isFirst )
                        isFirst = false;
                    else
                        basisString += "<br>";
                    // Each entry is wrapped in a font tag with bold bracketed labels, and the
                    // question and answer text are inserted as they are in the table.
                    basisString += "<font face=\"宋体\"><b>[问诊问题]</b>" + question + "<b>[回答]</b>" + answer + "</font>";
                }
            }

            // Exam entries follow all interview entries. examResult is the text rebuilt by
            // LoadExam, so it can contain newline characters rather than <br>.
            foreach ( DataRow row in examData.Rows )
            {
                bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                if ( isBasis )
                {
                    string itemName = Convert.ToString( row[ "examItem" ] );
                    string result = Convert.ToString( row[ "examResult" ] );
                    if ( isFirst )
                        isFirst = false;
                    else
                        basisString += "<br>";
                    basisString += "<font face=\"宋体\"><b>[体格检查项目]</b>" + itemName + "<b>[结果]</b>" + result + "</font>";
                }
            }

            // Lab entries come last and carry the result string exactly as read from the lab
            // table.
            foreach ( DataRow row in labData.Rows )
            {
                bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                if ( isBasis )
                {
                    string itemName = Convert.ToString( row[ "labItem" ] );
                    string result = Convert.ToString( row[ "labResult" ] );
                    if ( isFirst )
                        isFirst = false;
                    else
                        basisString += "<br>";
                    basisString += "<font face=\"宋体\"><b>[辅助检查项目]</b>" + itemName + "<b>[结果]</b>" + result + "</font>";
                }
            }

            return basisString;
        }
        #endregion

        #region basic_stuff

        public DiagnosticBasisForm( HashSet<int>[] basisIdSet )
        {
            // InitializeComponent must run first because it creates the three grid controls that
            // receive a DataSource below.
            InitializeComponent();

            // User painting with double buffering cuts flicker when the large form redraws or
            // resizes.
            SetStyle( ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true );

            // create and init interviewData
            interviewData = new DataTable();
            // Column names must match the FieldName values of the grid columns in
            // InitializeComponent. Column order must match the positional Rows.Add calls in
            // LoadInterview: question, answer, id, isBasis.
            interviewData.Columns.Add( "question", typeof( string ) );
            interviewData.Columns.Add( "answer", typeof( string ) );
            interviewData.Columns.Add( "interviewId", typeof( int ) );
            interviewData.Columns.Add( "isBasis", typeof( bool ) );
            gridControl_interview.DataSource = interviewData;

            // create and init examData
            examData = new DataTable();
            examData.Columns.Add( "examItem", typeof( string ) );
            examData.Columns.Add( "examResult", typeof( string ) );
            examData.Columns.Add( "examId", typeof( int ) );
            examData.Columns.Add( "isBasis", typeof( bool ) );
            gridControl_exam.DataSource = examData;

            // create and init labData
            labData = new DataTable();
            labData.Columns.Add( "labItem", typeof( string ) );
            labData.Columns.Add( "labResult", typeof( string ) );
            labData.Columns.Add( "labId", typeof( int ) );
            labData.Columns.Add( "isBasis", typeof( bool ) );
            gridControl_lab.DataSource = labData;

            // Only the reference is kept and the sets are read later, when Load fires, so the
            // array must already hold at least three sets by then.
            this.basisIdSet = basisIdSet;
        }

        // when load the form, load the data into the datatables
        private void DiagnosticBasisForm_Load( object sender, EventArgs e )
        {
            // Each method catches its own exceptions, so a failed interview load still lets the
            // exam and lab tables load.
            LoadInterview();
            LoadExam();
            LoadLab();
        }

        // load the interview data
        private void LoadInterview()
        {
            // The query lists id first, so the reader indexes 0, 1 and 2 below depend on this
            // column order.
            string comStr = "select id, question, answer from interview";
            // Uses the shared connection in DatabaseHelper.recordDataConn; this form neither opens
            // nor closes it.
            SQLiteCommand cmd = new SQLiteCommand( comStr, DatabaseHelper.recordDataConn );
            try
            {
                using ( SQLiteDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        int id = reader.GetInt32( 0 );
                        string question = reader.GetString( 1 );
                        // Rows whose id is in basisIdSet[0] start checked; every other row starts
                        // unchecked.
                        string answer = reader.GetString( 2 );
                        // add to the table
                        if ( basisIdSet[ 0 ].Contains( id ) )
                            interviewData.Rows.Add( question, answer, id, true );
                        else
                            interviewData.Rows.Add( question, answer, id, false );
                    }
                }
            }
            catch ( Exception ex )
            {
                // On failure the user sees a message and the exception is logged. Rows already
                // read stay in the table, so the grid can show a partial list.
                MessageBox.Show( Properties.Resources.Err_LoadInterview, Properties.Resources.ErrTitle );
                LogHelper.Error( Properties.Resources.Err_LoadInterviewOnBasis, ex );
            }
        }

        // load the exam data
        private void LoadExam()
        {
            string comStr = "select id, itemName, result from exam";
            SQLiteCommand cmd = new SQLiteCommand( comStr, DatabaseHelper.recordDataConn );
            try
            {
                using ( SQLiteDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        int id = reader.GetInt32( 0 );
                        string itemName = reader.GetString( 1 );
                        string result = reader.GetString( 2 );
                        // generate the result string
                        string[] strs = result.Split( '$' );
                        // The stored result is split on '$' and read five fields at a time. Field
                        // 0 of each group is skipped, field 1 is a label followed by a full-width
                        // colon unless it is empty, and fields 2 to 4 are joined with no
                        // separator. For example, "A$L1$1$2$3$B$$4$5$6" becomes "L1：123", a
                        // newline, then "456".
                        string resultStr = "";
                        {
                            string tmpStr;
                            int i;
                            int j = strs.Length;
                            for ( i = 0; i < j; i = i + 5 )
                            {
                                tmpStr = strs[ i + 1 ];
                                resultStr += tmpStr;
                                resultStr += ( tmpStr == "" ) ? "" : "：";
                                resultStr += strs[ i + 2 ] + strs[ i + 3 ] + strs[ i + 4 ];
                                // This holds for every group but the last: with j = 10 it is true
                                // at i = 0 and false at i = 5, so no trailing newline is added.
                                if ( i < j - 5 )
                                    resultStr += "\n";
                            }
                        }

                        // check if it is basis
                        if ( basisIdSet[ 1 ].Contains( id ) )
                            examData.Rows.Add( itemName, resultStr, id, true );
                        else
                            examData.Rows.Add( itemName, resultStr, id, false );
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( Properties.Resources.Err_LoadExam, Properties.Resources.ErrTitle );
                LogHelper.Error( Properties.Resources.Err_LoadExamOnBasis, ex );
            }
        }

        // load the lab data
        private void LoadLab()
        {
            // Lab results skip the '$' reformatting that exams get and are stored as read.
            string comStr = "select id, itemName, result from lab";
            SQLiteCommand cmd = new SQLiteCommand( comStr, DatabaseHelper.recordDataConn );
            try
            {
                using ( SQLiteDataReader reader = cmd.ExecuteReader() )
                {
                    while ( reader.Read() )
                    {
                        int id = reader.GetInt32( 0 );
                        string itemName = reader.GetString( 1 );
                        string result = reader.GetString( 2 );
                        // check if it is basis
                        if ( basisIdSet[ 2 ].Contains( id ) )
                            labData.Rows.Add( itemName, result, id, true );
                        else
                            labData.Rows.Add( itemName, result, id, false );
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( Properties.Resources.Err_LoadLab, Properties.Resources.ErrTitle );
                LogHelper.Error( Properties.Resources.Err_LoadLabOnBasis, ex );
            }
        }

        // when user press ok button, set the dialog result to OK, and close
        // notice the parent form will get the data set of the basis items
        private void button_ok_Click( object sender, EventArgs e )
        {
            // The outer loop stops as soon as any table yields a checked row. The inner break only
            // leaves the current table, so the !isAtLeastOne condition is what skips the remaining
            // tables.
            bool isAtLeastOne = false;
            DataTable[] tables = new DataTable[] { interviewData, examData, labData };
            for ( int i = 0; i < 3 && !isAtLeastOne; i++ )
            {
                foreach ( DataRow row in tables[ i ].Rows )
                {
                    bool isBasis = Convert.ToBoolean( row[ "isBasis" ] );
                    if ( isBasis )
                    {
                        isAtLeastOne = true;
                        break;
                    }
                }
            }
            if ( !isAtLeastOne )
            {
                // With nothing checked the user must confirm. Cancel returns and leaves the dialog
                // open for more choices, while OK falls through and closes with an empty
                // selection.
                DialogResult dr = MessageBox.Show( Properties.Resources.Warn_NoBasis, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel );
                if ( dr == System.Windows.Forms.DialogResult.Cancel )
                    return;
            }
            // Setting DialogResult before Close gives the caller OK as the form's result.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        #endregion

        #region Designer_generated
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer disposal pattern: components is disposed only on an explicit Dispose call, and
        /// base Form disposal always runs afterwards.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds three stacked sections (interview, exam, lab), each a header panel with a label
        /// above a grid whose columns bind by FieldName to the table columns. Item and question
        /// columns are read-only, answer and result columns use memo editors, the isBasis columns
        /// use check editors, and the ID columns are never made visible. It also wires the Load
        /// event and the OK button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl_title = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_interview = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_interview = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_interview = new DevExpress.XtraGrid.GridControl();
            this.gridView_interview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_question = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_answer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_interviewID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_interviewBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridControl_exam = new DevExpress.XtraGrid.GridControl();
            this.gridView_exam = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_examItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_examResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_examID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_examBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl_exam = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_exam = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_lab = new DevExpress.XtraGrid.GridControl();
            this.gridView_lab = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_labItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_labResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_labID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_labBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl_lab = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_lab = new DevExpress.XtraEditors.LabelControl();
            this.button_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_interview)).BeginInit();
            this.panelControl_interview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_interview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_interview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_exam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_exam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_exam)).BeginInit();
            this.panelControl_exam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_lab)).BeginInit();
            this.panelControl_lab.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl_title
            // 
            this.labelControl_title.Appearance.Font = new System.Drawing.Font("幼圆", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_title.Location = new System.Drawing.Point(13, 13);
            this.labelControl_title.Name = "labelControl_title";
            this.labelControl_title.Size = new System.Drawing.Size(126, 20);
            this.labelControl_title.TabIndex = 0;
            this.labelControl_title.Text = "选择诊断依据";
            // 
            // panelControl_interview
            // 
            this.panelControl_interview.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelControl_interview.Appearance.Options.UseBackColor = true;
            this.panelControl_interview.Controls.Add(this.labelControl_interview);
            this.panelControl_interview.Location = new System.Drawing.Point(13, 40);
            this.panelControl_interview.Name = "panelControl_interview";
            this.panelControl_interview.Size = new System.Drawing.Size(1142, 27);
            this.panelControl_interview.TabIndex = 1;
            // 
            // labelControl_interview
            // 
            this.labelControl_interview.Appearance.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_interview.Location = new System.Drawing.Point(2, 3);
            this.labelControl_interview.Name = "labelControl_interview";
            this.labelControl_interview.Size = new System.Drawing.Size(34, 16);
            this.labelControl_interview.TabIndex = 12;
            this.labelControl_interview.Text = "问诊";
            // 
            // gridControl_interview
            // 
            this.gridControl_interview.Location = new System.Drawing.Point(13, 63);
            this.gridControl_interview.MainView = this.gridView_interview;
            this.gridControl_interview.Name = "gridControl_interview";
            this.gridControl_interview.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControl_interview.Size = new System.Drawing.Size(1142, 254);
            this.gridControl_interview.TabIndex = 11;
            this.gridControl_interview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_interview});
            // 
            // gridView_interview
            // 
            this.gridView_interview.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_interview.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_interview.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.gridView_interview.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_interview.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_interview.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_interview.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_interview.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_interview.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_interview.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_interview.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_interview.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_interview.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_interview.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.gridView_interview.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_interview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_question,
            this.gridColumn_answer,
            this.gridColumn_interviewID,
            this.gridColumn_interviewBasis});
            this.gridView_interview.GridControl = this.gridControl_interview;
            this.gridView_interview.Name = "gridView_interview";
            this.gridView_interview.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_interview.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_interview.OptionsView.RowAutoHeight = true;
            this.gridView_interview.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_question
            // 
            this.gridColumn_question.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_question.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_question.Caption = "问题";
            this.gridColumn_question.FieldName = "question";
            this.gridColumn_question.Name = "gridColumn_question";
            this.gridColumn_question.OptionsColumn.AllowEdit = false;
            this.gridColumn_question.Visible = true;
            this.gridColumn_question.VisibleIndex = 0;
            this.gridColumn_question.Width = 268;
            // 
            // gridColumn_answer
            // 
            this.gridColumn_answer.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_answer.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_answer.Caption = "回答";
            this.gridColumn_answer.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn_answer.FieldName = "answer";
            this.gridColumn_answer.Name = "gridColumn_answer";
            this.gridColumn_answer.Visible = true;
            this.gridColumn_answer.VisibleIndex = 1;
            this.gridColumn_answer.Width = 645;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn_interviewID
            // 
            this.gridColumn_interviewID.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_interviewID.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_interviewID.Caption = "ID";
            this.gridColumn_interviewID.FieldName = "interviewId";
            this.gridColumn_interviewID.Name = "gridColumn_interviewID";
            this.gridColumn_interviewID.Width = 39;
            // 
            // gridColumn_interviewBasis
            // 
            this.gridColumn_interviewBasis.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_interviewBasis.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_interviewBasis.Caption = "诊断依据";
            this.gridColumn_interviewBasis.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn_interviewBasis.FieldName = "isBasis";
            this.gridColumn_interviewBasis.Name = "gridColumn_interviewBasis";
            this.gridColumn_interviewBasis.Visible = true;
            this.gridColumn_interviewBasis.VisibleIndex = 2;
            this.gridColumn_interviewBasis.Width = 61;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // gridControl_exam
            // 
            this.gridControl_exam.Location = new System.Drawing.Point(13, 337);
            this.gridControl_exam.MainView = this.gridView_exam;
            this.gridControl_exam.Name = "gridControl_exam";
            this.gridControl_exam.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCheckEdit2});
            this.gridControl_exam.Size = new System.Drawing.Size(1142, 254);
            this.gridControl_exam.TabIndex = 13;
            this.gridControl_exam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_exam});
            // 
            // gridView_exam
            // 
            this.gridView_exam.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_exam.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_exam.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.gridView_exam.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_exam.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_exam.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_exam.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_exam.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_exam.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_exam.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_exam.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_exam.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_exam.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_exam.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.gridView_exam.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_exam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_examItem,
            this.gridColumn_examResult,
            this.gridColumn_examID,
            this.gridColumn_examBasis});
            this.gridView_exam.GridControl = this.gridControl_exam;
            this.gridView_exam.Name = "gridView_exam";
            this.gridView_exam.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_exam.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_exam.OptionsView.RowAutoHeight = true;
            this.gridView_exam.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_examItem
            // 
            this.gridColumn_examItem.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_examItem.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_examItem.Caption = "检查项目";
            this.gridColumn_examItem.FieldName = "examItem";
            this.gridColumn_examItem.Name = "gridColumn_examItem";
            this.gridColumn_examItem.OptionsColumn.AllowEdit = false;
            this.gridColumn_examItem.Visible = true;
            this.gridColumn_examItem.VisibleIndex = 0;
            this.gridColumn_examItem.Width = 268;
            // 
            // gridColumn_examResult
            // 
            this.gridColumn_examResult.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_examResult.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_examResult.Caption = "检查结果";
            this.gridColumn_examResult.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn_examResult.FieldName = "examResult";
            this.gridColumn_examResult.Name = "gridColumn_examResult";
            this.gridColumn_examResult.Visible = true;
            this.gridColumn_examResult.VisibleIndex = 1;
            this.gridColumn_examResult.Width = 646;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn_examID
            // 
            this.gridColumn_examID.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_examID.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_examID.Caption = "ID";
            this.gridColumn_examID.FieldName = "examId";
            this.gridColumn_examID.Name = "gridColumn_examID";
            this.gridColumn_examID.Width = 39;
            // 
            // gridColumn_examBasis
            // 
            this.gridColumn_examBasis.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_examBasis.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_examBasis.Caption = "诊断依据";
            this.gridColumn_examBasis.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn_examBasis.FieldName = "isBasis";
            this.gridColumn_examBasis.Name = "gridColumn_examBasis";
            this.gridColumn_examBasis.Visible = true;
            this.gridColumn_examBasis.VisibleIndex = 2;
            this.gridColumn_examBasis.Width = 60;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // panelControl_exam
            // 
            this.panelControl_exam.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelControl_exam.Appearance.Options.UseBackColor = true;
            this.panelControl_exam.Controls.Add(this.labelControl_exam);
            this.panelControl_exam.Location = new System.Drawing.Point(13, 316);
            this.panelControl_exam.Name = "panelControl_exam";
            this.panelControl_exam.Size = new System.Drawing.Size(1142, 27);
            this.panelControl_exam.TabIndex = 12;
            // 
            // labelControl_exam
            // 
            this.labelControl_exam.Appearance.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_exam.Location = new System.Drawing.Point(2, 3);
            this.labelControl_exam.Name = "labelControl_exam";
            this.labelControl_exam.Size = new System.Drawing.Size(68, 16);
            this.labelControl_exam.TabIndex = 12;
            this.labelControl_exam.Text = "体格检查";
            // 
            // gridControl_lab
            // 
            this.gridControl_lab.Location = new System.Drawing.Point(13, 613);
            this.gridControl_lab.MainView = this.gridView_lab;
            this.gridControl_lab.Name = "gridControl_lab";
            this.gridControl_lab.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemMemoEdit3,
            this.repositoryItemCheckEdit3});
            this.gridControl_lab.Size = new System.Drawing.Size(1142, 254);
            this.gridControl_lab.TabIndex = 15;
            this.gridControl_lab.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_lab});
            // 
            // gridView_lab
            // 
            this.gridView_lab.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_lab.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_lab.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.gridView_lab.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_lab.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_lab.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_lab.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridView_lab.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_lab.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_lab.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_lab.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_lab.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_lab.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_lab.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.gridView_lab.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_lab.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_labItem,
            this.gridColumn_labResult,
            this.gridColumn_labID,
            this.gridColumn_labBasis});
            this.gridView_lab.GridControl = this.gridControl_lab;
            this.gridView_lab.Name = "gridView_lab";
            this.gridView_lab.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_lab.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_lab.OptionsView.RowAutoHeight = true;
            this.gridView_lab.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_labItem
            // 
            this.gridColumn_labItem.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_labItem.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_labItem.Caption = "检查项目";
            this.gridColumn_labItem.FieldName = "labItem";
            this.gridColumn_labItem.Name = "gridColumn_labItem";
            this.gridColumn_labItem.OptionsColumn.AllowEdit = false;
            this.gridColumn_labItem.Visible = true;
            this.gridColumn_labItem.VisibleIndex = 0;
            this.gridColumn_labItem.Width = 268;
            // 
            // gridColumn_labResult
            // 
            this.gridColumn_labResult.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_labResult.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_labResult.Caption = "检查结果";
            this.gridColumn_labResult.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn_labResult.FieldName = "labResult";
            this.gridColumn_labResult.Name = "gridColumn_labResult";
            this.gridColumn_labResult.Visible = true;
            this.gridColumn_labResult.VisibleIndex = 1;
            this.gridColumn_labResult.Width = 646;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumn_labID
            // 
            this.gridColumn_labID.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_labID.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_labID.Caption = "ID";
            this.gridColumn_labID.FieldName = "labId";
            this.gridColumn_labID.Name = "gridColumn_labID";
            this.gridColumn_labID.Width = 39;
            // 
            // gridColumn_labBasis
            // 
            this.gridColumn_labBasis.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_labBasis.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_labBasis.Caption = "诊断依据";
            this.gridColumn_labBasis.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn_labBasis.FieldName = "isBasis";
            this.gridColumn_labBasis.Name = "gridColumn_labBasis";
            this.gridColumn_labBasis.Visible = true;
            this.gridColumn_labBasis.VisibleIndex = 2;
            this.gridColumn_labBasis.Width = 60;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // panelControl_lab
            // 
            this.panelControl_lab.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelControl_lab.Appearance.Options.UseBackColor = true;
            this.panelControl_lab.Controls.Add(this.labelControl_lab);
            this.panelControl_lab.Location = new System.Drawing.Point(13, 590);
            this.panelControl_lab.Name = "panelControl_lab";
            this.panelControl_lab.Size = new System.Drawing.Size(1142, 27);
            this.panelControl_lab.TabIndex = 14;
            // 
            // labelControl_lab
            // 
            this.labelControl_lab.Appearance.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_lab.Location = new System.Drawing.Point(2, 3);
            this.labelControl_lab.Name = "labelControl_lab";
            this.labelControl_lab.Size = new System.Drawing.Size(68, 16);
            this.labelControl_lab.TabIndex = 12;
            this.labelControl_lab.Text = "辅助检查";
            // 
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ok.Location = new System.Drawing.Point(1069, 6);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(86, 32);
            this.button_ok.TabIndex = 16;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // DiagnosticBasisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1170, 868);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.gridControl_lab);
            this.Controls.Add(this.panelControl_lab);
            this.Controls.Add(this.gridControl_exam);
            this.Controls.Add(this.panelControl_exam);
            this.Controls.Add(this.gridControl_interview);
            this.Controls.Add(this.panelControl_interview);
            this.Controls.Add(this.labelControl_title);
            this.Name = "DiagnosticBasisForm";
            this.Text = "诊断依据";
            this.Load += new System.EventHandler(this.DiagnosticBasisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_interview)).EndInit();
            this.panelControl_interview.ResumeLayout(false);
            this.panelControl_interview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_interview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_interview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_exam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_exam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_exam)).EndInit();
            this.panelControl_exam.ResumeLayout(false);
            this.panelControl_exam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_lab)).EndInit();
            this.panelControl_lab.ResumeLayout(false);
            this.panelControl_lab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fields created by InitializeComponent; button_ok is the only control here with an event
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_title;
        private DevExpress.XtraEditors.PanelControl panelControl_interview;
        private DevExpress.XtraGrid.GridControl gridControl_interview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_interview;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_question;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_answer;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_interviewID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_interviewBasis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl_interview;
        private DevExpress.XtraGrid.GridControl gridControl_exam;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_exam;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_examItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_examResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_examID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_examBasis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl_exam;
        private DevExpress.XtraEditors.LabelControl labelControl_exam;
        private DevExpress.XtraGrid.GridControl gridControl_lab;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_lab;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_labItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_labResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_labID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_labBasis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl_lab;
        private DevExpress.XtraEditors.LabelControl labelControl_lab;
        private System.Windows.Forms.Button button_ok;

        #endregion
    }
}
