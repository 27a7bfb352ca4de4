/*
 * Lets the user build differential-diagnosis entries for a case record and keeps them in memory
 * until they are written to the record database. Diagnoses come from the Diagnose table of the
 * base database, narrowed by a text filter, and are checked into one of three categories chosen by
 * the radio group; every check change rebuilds the HTML summary label. Adding an entry opens
 * DiagnosticBasisForm to pick interview, exam and lab basis ids, then stores a DifferentiationData
 * in differentiationDataDict. The key is a counter value that is also kept in the hidden dataIndex
 * column of the grid's table. Double-clicking a row loads a copy of that entry into the editor,
 * and Save replaces all stored differentiation tables with the grid contents inside one
 * transaction. LoadFileInfo rebuilds the grid and the dictionary from those same tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

using MyXtraGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace CaseRecord
{
    // 鉴别诊断
    public partial class Differentiation : UserControl
    {
        // 本页内需要表复用的内部类
        class DifferentiationData
        {
            /// <summary>
            /// Diagnose ids (the DN_id values of the checked list) for the major, minor and
            /// complication categories, held as boxed ints in untyped ArrayLists.
            /// </summary>
            public ArrayList majorList;
            public ArrayList minorList;
            public ArrayList complicationList;
            /// <summary>
            /// HTML shown in the grid's result column. button_add sets it from the summary label
            /// wrapped in a font tag, while entries built by LoadFileInfo leave it empty.
            /// </summary>
            public string resultString;

            /// <summary>
            /// Ids handed back by DiagnosticBasisForm for the three basis kinds. Save writes them
            /// to the matching basis tables, and the InterviewUsed, ExamUsed and LabUsed checks
            /// scan them.
            /// </summary>
            public ArrayList basisInterviewList;
            public ArrayList basisExamList;
            public ArrayList basisLabList;
            /// <summary>
            /// Basis text shown in the grid's basis column, as returned by getBasisString.
            /// </summary>
            public string basisString;

            /// <summary>
            /// Every list starts empty and both strings start empty, so callers can add to or
            /// iterate the lists without null checks.
            /// </summary>
            public DifferentiationData()
            {
                majorList = new ArrayList();
                minorList = new ArrayList();
                complicationList = new ArrayList();
                resultString = "";

                basisInterviewList = new ArrayList();
                basisExamList = new ArrayList();
                basisLabList = new ArrayList();
                basisString = "";
            }
        }

        // 承载choosedData结构的桥梁DataTable
        private DataTable choosedData;

        // 正在编辑的行的index
        private int currRow = -1;

        // 编辑时预先选中的依据id（问诊、检查、检验）
        private HashSet<int>[] selBasisIdSet = new HashSet<int>[3];

        // 当前正在编辑的鉴别诊断数据
        private DifferentiationData currDifferentiationData = new DifferentiationData();

        // dataIndex到鉴别诊断数据的映射，便于删除
        private Dictionary<int, DifferentiationData> differentiationDataDict = new Dictionary<int, DifferentiationData>();

        // 编辑状态标志
        private bool editMode;

        // 记录鉴别诊断的计数器
        private int differentiationIndex;

        /// <summary>
        /// Builds the designer controls, turns on double-buffered painting, creates the table that
        /// backs the grid and allocates the three basis id sets that button_add and toAddMode fill
        /// and clear.
        /// </summary>
        public Differentiation()
        {
            InitializeComponent();

            //-->防止闪烁
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            //<--防止闪烁

            choosedData = new DataTable();
            // These column names must match the FieldName values of the grid columns: result,
            // basis, score, del and isRight.
            choosedData.Columns.Add("result", typeof(string));
            choosedData.Columns.Add("basis", typeof(string));
            choosedData.Columns.Add("score", typeof(int));
            // del holds the link text "删除" shown by the hyperlink editor; clicking that link runs
            // repositoryItemHyperLinkEdit2_Click.
            choosedData.Columns.Add("del", typeof(string));
            choosedData.Columns.Add("isRight", typeof(bool));
            // dataIndex has no grid column, so it stays hidden and serves only as the key into
            // differentiationDataDict.
            choosedData.Columns.Add("dataIndex", typeof(int));

            // After this binding, every later change to choosedData.Rows shows up in
            // gridView_choosed without further calls.
            this.gridControl_choosed.DataSource = choosedData;

            // Index 0 holds interview ids, 1 exam ids and 2 lab ids, the order button_add uses
            // when it fills the sets from the basis lists.
            for (int i = 0; i < 3; ++i)
            {
                selBasisIdSet[i] = new HashSet<int>();
            }
        }

        /// <summary>
        /// Cell merging is on for the view. This handler compares the result text of the two
        /// candidate rows; when the texts differ it marks the event handled, so the grid uses the
        /// event's Merge value instead of its own comparison. Rows with equal result text are left
        /// to the default comparison.
        /// </summary>
        private void gridViewChoosed_CellMerge(object sender, CellMergeEventArgs e)
        {
            string s1 = this.gridView_choosed.GetDataRow(e.RowHandle1)["result"].ToString();
            string s2 = this.gridView_choosed.GetDataRow(e.RowHandle2)["result"].ToString();
            if (s1 != s2)
            {
                e.Handled = true;
            }
        }

        // 回到管理页面
        private void button_nextpage_Click(object sender, EventArgs e)
        {
            // The control must be hosted on a MainForm, because the as-cast yields null for any
            // other form.
            MainForm mainForm = this.Parent.FindForm() as MainForm;
            mainForm.ShowManagementPage();
        }

        // 加载页面
        private void Differentiation_Load(object sender, EventArgs e)
        {
            // An empty filter builds the pattern %%, which lists every Diagnose row whose
            // DN_result is not null.
            SetResultList("");

            // 自定义提示栏内容
            string tutorialPath = System.Environment.CurrentDirectory + "/tutorial/differentiation.txt";

            // The path depends on the process's current directory. Without the file, the
            // placeholder steps set in the designer stay visible.
            if (System.IO.File.Exists(tutorialPath) == true)
            {
                this.labelControl_tutorial_content.Text = System.IO.File.ReadAllText(tutorialPath);
            }

        }

        // 根据过滤文本筛选诊断结果
        private void SetResultList(string result)
        {
            // 选择所有结果
            string sql = "select * from Diagnose where DN_result like @result";

            // Queries baseDataConn, the same connection GetResultById reads. The filter is bound
            // as a parameter and wrapped in % for a substring match, so % or _ typed by the user
            // act as LIKE wildcards.
            SQLiteCommand command = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            command.Parameters.Add("@result", DbType.String).Value = "%" + result + "%";

            try
            {
                SQLiteDataReader reader = command.ExecuteReader();

                DataTable dataTable = new DataTable();
                dataTable.Load(reader);

                reader.Close();

                // With DN_id as ValueMember, GetItemValue in the check handlers returns the
                // diagnose id stored in the category lists. Rebinding replaces the items, which is
                // why textEdit_filter_EditValueChanged reapplies the checks afterwards.
                this.checkedListBoxControl_result.ValueMember = "DN_id";
                this.checkedListBoxControl_result.DisplayMember = "DN_result";
                this.checkedListBoxControl_result.DataSource = dataTable;
            }
            catch (Exception ex)
            {
                // On a query failure the list keeps its previous data source, and the error is
                // shown and logged.
                MessageBox.Show(Properties.Resources.Err_LoadDiagnose, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadDiagnose, ex);
            }
        }

        // 添加
        private void button_add_Click(object sender, EventArgs e)
        {
            // At least one major diagnosis is required; the minor and complication lists may be
            // empty.
            if (currDifferentiationData.majorList.Count < 1)
            {
                MessageBox.Show(Properties.Resources.Info_NoMajorDifferentiation, Properties.Resources.InfoTitle);
                return;
            }
            // Only emptiness is checked here, because the designer's regex mask -?\d+ limits
            // textEdit_score to an optional minus sign and digits. A value beyond Int32 range
            // still makes Convert.ToInt32 throw.
            if (this.textEdit_score.Text.Trim() == "")
            {
                MessageBox.Show(Properties.Resources.Info_NoScore, Properties.Resources.InfoTitle);
                return;
            }
            // The wrapped label HTML is both the grid text and the duplicate key checked below.
            // For example, checking A then B as major gives <b>[主要诊断]</b><br>· A<br>· B followed
            // by the two empty headings, while checking B then A gives a different string.
            currDifferentiationData.resultString = "<font face=\"宋体\">" + this.labelControl_result.Text.Trim() + "</font>";
            Int32 score = Convert.ToInt32(this.textEdit_score.Text);
            bool isRight = this.checkEdit_right.Checked;

            // In edit mode the entry's basis ids are copied into selBasisIdSet so the basis form
            // opens with them preselected; in add mode toAddMode has already emptied the sets.
            // Because they are HashSets, repeated clicks do not duplicate ids.
            if (editMode)
            {
                foreach (int itemID in currDifferentiationData.basisInterviewList)
                {
                    selBasisIdSet[0].Add(itemID);
                }

                foreach (int itemID in currDifferentiationData.basisExamList)
                {
                    selBasisIdSet[1].Add(itemID);
                }

                foreach (int itemID in currDifferentiationData.basisLabList)
                {
                    selBasisIdSet[2].Add(itemID);
                }
            }

            // The dialog is modal. Any result other than OK abandons the add or modify and leaves
            // the editor as it was.
            DiagnosticBasisForm basisForm = new DiagnosticBasisForm(selBasisIdSet);
            DialogResult res = basisForm.ShowDialog();
            if (res != DialogResult.OK)
            {
                return;
            }

            // Each list is passed by ref so the form can hand back the chosen ids for that basis
            // kind.
            basisForm.getInterviewIdList(ref currDifferentiationData.basisInterviewList);
            basisForm.getExamIdList(ref currDifferentiationData.basisExamList);
            basisForm.getLabIdList(ref currDifferentiationData.basisLabList);
            currDifferentiationData.basisString = basisForm.getBasisString();

            // The sets are emptied only after a confirmed dialog; toAddMode empties them again
            // when the editor is reset.
            if (editMode)
            {
                for (int i = 0; i < 3; ++i)
                {
                    selBasisIdSet[i].Clear();
                }
            }

            // This flag is set when a row with the same result HTML exists, whether or not the
            // user agrees to overwrite. So a cancelled overwrite adds nothing and keeps the editor
            // contents.
            bool isOverWrit = false;

            if (editMode == false)
            {
                foreach (DataRow dataRow in choosedData.Rows)
                {
                    string result = Convert.ToString(dataRow["result"]);

                    // In add mode the result HTML acts as an entry's identity, and only the first
                    // matching row is considered.
                    if (result == currDifferentiationData.resultString)
                    {
                        if (MessageBox.Show(Properties.Resources.Info_OverwritDiagnose, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Overwriting keeps the row's dataIndex and result text, and swaps in
                            // the new data object, basis, score and correctness flag.
                            int dicIndex = Convert.ToInt32(dataRow["dataIndex"]);
                            differentiationDataDict[dicIndex] = currDifferentiationData;

                            dataRow["basis"] = currDifferentiationData.basisString;
                            dataRow["score"] = score;
                            dataRow["isRight"] = isRight;

                            clearContent();
                            toAddMode();
                        }

                        isOverWrit = true;

                        break;
                    }
                }

                if (isOverWrit == false)
                {
                    // The counter value becomes both the dictionary key and the hidden dataIndex,
                    // then advances. For example, with the counter at 3 the new row gets dataIndex
                    // 3 and the counter becomes 4.
                    differentiationDataDict[differentiationIndex] = currDifferentiationData;
                    choosedData.Rows.Add(currDifferentiationData.resultString, currDifferentiationData.basisString, score, "删除", isRight, differentiationIndex++);

                    clearContent();
                    toAddMode();

                    // Moves focus to the last row in the view, which is where an appended row
                    // shows while the view is unsorted.
                    gridView_choosed.FocusedRowHandle = gridView_choosed.RowCount - 1;

                    return;
                }
            }
            else
            {
                // currRow is the grid row handle captured on double-click. When it is -1, no row
                // is under edit and nothing is written.
                if (currRow != -1)
                {
                    // The hidden dataIndex keeps the dictionary key stable, so the edited row
                    // reuses it and no counter value is consumed. Unlike add mode, no
                    // duplicate-result check runs here.
                    int oldDataIndex = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "dataIndex"));

                    differentiationDataDict[oldDataIndex] = currDifferentiationData;

                    this.gridView_choosed.SetRowCellValue(currRow, "result", currDifferentiationData.resultString);
                    this.gridView_choosed.SetRowCellValue(currRow, "basis", currDifferentiationData.basisString);
                    this.gridView_choosed.SetRowCellValue(currRow, "score", score);
                    this.gridView_choosed.SetRowCellValue(currRow, "isRight", isRight);

                    clearContent();
                    toAddMode();

                    return;
                }
            }
        }

        // 删除记录
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation first, then takes the result text of the first
            // selected row.
            if (MessageBox.Show(Properties.Resources.Warn_DeleteThisLine, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int[] selRows = gridView_choosed.GetSelectedRows();
                string sResult = Convert.ToString(gridView_choosed.GetRowCellValue(selRows[0], "result"));

                // Rows are matched on result text in the underlying table rather than by row
                // handle. Only the first match is removed, together with its dictionary entry.
                for (int i = 0; i < choosedData.Rows.Count; ++i)
                {
                    if (Convert.ToString(choosedData.Rows[i]["result"]) == sResult)
                    {
                        int dataIndex = Convert.ToInt32(choosedData.Rows[i]["dataIndex"]);
                        differentiationDataDict.Remove(dataIndex);
                        choosedData.Rows.RemoveAt(i);

                        break;
                    }
                }

                // The editor is reset even when the deleted row was the one being edited, so
                // currRow returns to -1 and a later modify cannot target a removed row handle.
                clearContent();
                toAddMode();
            }
        }

        // 确定
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Save shows and logs its own failures and returns -1, so only success (0) gets a
            // message here.
            if (Save() == 0)
            {
                MessageBox.Show(Properties.Resources.Info_SaveDifferentiationOK, Properties.Resources.InfoTitle);
                LogHelper.Info(Properties.Resources.Info_SaveDifferentiationOK);
            }
        }

        // 保存到最终数据库
        public int Save()
        {
            // Every row in all five differentiation tables is deleted first, so after Save the
            // grid is the complete stored content.
            string deleteSql = "delete from Differentiation; delete from DifferentiationResult; delete from DifferentiationBasisInterview; delete from DifferentiationBasisExam; delete from DifferentiationBasisLab;";
            SQLiteCommand deleteCmd = new SQLiteCommand(deleteSql, DatabaseHelper.recordDataConn);
            // caseID is always written as 0, and ids are renumbered from 0 in table order on each
            // save.
            string insertSql = "insert into Differentiation(id, caseID, result, basis, score, isRight) values(@id, 0, @result, @basis, @score, @isRight)";
            string insertResultSql = "insert into DifferentiationResult(DifferentiationID, DifferentiationBaseID, DifferentiationType) values(@differentiationId, @differentiationBaseId, @differentiationType)";
            string insertBasisInterviewSql = "insert into DifferentiationBasisInterview(DifferentiationId, interviewId) values(@differentiationId, @interviewID)";
            string insertBasisExamSql = "insert into DifferentiationBasisExam(DifferentiationId, examId) values(@differentiationId, @examId)";
            string insertBasisLabSql = "insert into DifferentiationBasisLab(DifferentiationId, labId) values(@differentiationId, @labId)";

            SQLiteCommand insertCmd = new SQLiteCommand(insertSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertResultCmd = new SQLiteCommand(insertResultSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertBasisInterviewCmd = new SQLiteCommand(insertBasisInterviewSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertBasisExamCmd = new SQLiteCommand(insertBasisExamSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertBasisLabCmd = new SQLiteCommand(insertBasisLabSql, DatabaseHelper.recordDataConn);

            // The deletes and all inserts share one transaction, so any exception rolls everything
            // back to the previously stored content.
            DbTransaction trans = DatabaseHelper.recordDataConn.BeginTransaction();

            // Worked example: with two rows, where the first has major [5] and minor [7, 9], the
            // rows get ids 0 and 1. Entry 0 then produces DifferentiationResult rows (0, 5, 0),
            // (0, 7, 1) and (0, 9, 1).
            int differentiationId = 0;

            try
            {
                deleteCmd.ExecuteNonQuery();

                // 遍历已添加的每一行
                foreach (DataRow item in choosedData.Rows)
                {
                    // 公共依据
                    insertCmd.Parameters.Add("@id", DbType.Int32).Value = differentiationId;
                    insertCmd.Parameters.Add("@result", DbType.String).Value = Convert.ToString(item["result"]);
                    insertCmd.Parameters.Add("@basis", DbType.String).Value = Convert.ToString(item["basis"]);
                    insertCmd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(item["score"]);
                    insertCmd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(item["isRight"]);
                    insertCmd.ExecuteNonQuery();

                    // The hidden dataIndex links the row to its DifferentiationData. A missing
                    // dictionary entry throws KeyNotFoundException and triggers the rollback.
                    int dicIndex = Convert.ToInt32(item["dataIndex"]);
                    DifferentiationData dicData = differentiationDataDict[dicIndex];

                    // 按类型做区分
                    foreach (int majorItemID in dicData.majorList)
                    {
                        insertResultCmd.Parameters.Add("@differentiationId", DbType.Int32).Value = differentiationId;
                        insertResultCmd.Parameters.Add("@differentiationBaseId", DbType.Int32).Value = majorItemID;
                        insertResultCmd.Parameters.Add("@differentiationType", DbType.Int32).Value = 0;    // 0 表示是主要诊断
                        insertResultCmd.ExecuteNonQuery();
                    }

                    foreach (int minorItemID in dicData.minorList)
                    {
                        insertResultCmd.Parameters.Add("@differentiationId", DbType.Int32).Value = differentiationId;
                        insertResultCmd.Parameters.Add("@differentiationBaseId", DbType.Int32).Value = minorItemID;
                        insertResultCmd.Parameters.Add("@differentiationType", DbType.Int32).Value = 1;    // 1 表示是次要诊断
                        insertResultCmd.ExecuteNonQuery();
                    }

                    foreach (int complicationItemID in dicData.complicationList)
                    {
                        insertResultCmd.Parameters.Add("@differentiationId", DbType.Int32).Value = differentiationId;
                        insertResultCmd.Parameters.Add("@differentiationBaseId", DbType.Int32).Value = complicationItemID;
                        insertResultCmd.Parameters.Add("@differentiationType", DbType.Int32).Value = 2;    // 2 表示是并发症
                        insertResultCmd.ExecuteNonQuery();
                    }

                    // Each basis id becomes one row in the table for its kind, keyed by the
                    // renumbered id.
                    foreach (int interviewID in dicData.basisInterviewList)
                    {
                        insertBasisInterviewCmd.Parameters.Add("@differentiationId", DbType.Int32).Value = differentiationId;
                        insertBasisInterviewCmd.Parameters.Add("@interviewID", DbType.Int32).Value = interviewID;
                        insertBasisInterviewCmd.ExecuteNonQuery();
                    }

                    foreach (int examID in dicData.basisExamList)
                    {
                        insertBasisExamCmd.Parameters.Add("@differentiationId", DbType.Int32).Value = differentiationId;
                        insertBasisExamCmd.Parameters.Add("@examId", DbType.Int32).Value = examID;
                        insertBasisExamCmd.ExecuteNonQuery();
                    }

                    foreach (int labID in dicData.basisLabList)
                    {
                        insertBasisLabCmd.Parameters.Add("@differentiationId", DbType.Int32).Value = differentiationId;
                        insertBasisLabCmd.Parameters.Add("@labId", DbType.Int32).Value = labID;
                        insertBasisLabCmd.ExecuteNonQuery();
                    }

                    // The id advances only after all inserts for the row, so every child row
                    // shares its parent's id.
                    ++differentiationId;
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                // The rollback also undoes the deletes; the error is then shown and logged.
                trans.Rollback();
                MessageBox.Show(Properties.Resources.Err_SaveDifferentiation, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_SaveDifferentiation, ex);

                // -1 tells button_ok_Click not to report success.
                return -1;
            }

            return 0;
        }

        // 读取病历文件数据
        public void LoadFileInfo()
        {
            // Grid, editor and edit state are reset before reading, so the loaded data replaces
            // whatever was on the page.
            choosedData.Clear();
            clearContent();
            toAddMode();

            differentiationDataDict.Clear();
            // dataIndex values restart at 0 and follow read order, independent of the stored id.
            // For example, three stored rows get dataIndex 0, 1 and 2, and the counter ends at 3
            // for the next add.
            differentiationIndex = 0;

            string sqlString = "select id, result, basis, score, isRight from Differentiation";
            SQLiteCommand cmd = new SQLiteCommand(sqlString, DatabaseHelper.recordDataConn);

            // The child queries filter on the stored id, not on dataIndex.
            string resultSql = "select differentiationBaseID, differentiationType from DifferentiationResult where differentiationId = @differentiationID";
            string basisInterviewSql = "select interviewID from DifferentiationBasisInterview where differentiationId = @differentiationID";
            string basisExamSql = "select examID from DifferentiationBasisExam where differentiationId = @differentiationID";
            string basisLabSql = "select labID from DifferentiationBasisLab where differentiationID = @differentiationID";

            SQLiteCommand resultCmd = new SQLiteCommand(resultSql, DatabaseHelper.recordDataConn);
            SQLiteCommand basisInterviewCmd = new SQLiteCommand(basisInterviewSql, DatabaseHelper.recordDataConn);
            SQLiteCommand basisExamCmd = new SQLiteCommand(basisExamSql, DatabaseHelper.recordDataConn);
            SQLiteCommand basisLabCmd = new SQLiteCommand(basisLabSql, DatabaseHelper.recordDataConn);

            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int differentiationID = reader.GetInt32(0);
                        string result = reader.GetString(1);
                        string basis = reader.GetString(2);
                        int score = reader.GetInt32(3);
                        bool isRight = reader.GetBoolean(4);
                        // The grid row is added before its child data is read; the dictionary
                        // entry with the same dataIndex is stored at the end of this iteration.
                        choosedData.Rows.Add(result, basis, score, "删除", isRight, differentiationIndex);

                        DifferentiationData differentiationData = new DifferentiationData();

                        resultCmd.Parameters.Add("@differentiationID", DbType.Int32).Value = differentiationID;
                        using (SQLiteDataReader resultReader = resultCmd.ExecuteReader())
                        {
                            while (resultReader.Read())
                            {
                                int itemID = resultReader.GetInt32(0);
                                int itemType = resultReader.GetInt32(1);

                                // The type codes mirror Save: 0 is major, 1 minor and 2
                                // complication. Any other code is ignored.
                                if (itemType == 0)
                                {
                                    differentiationData.majorList.Add(itemID);
                                }
                                else if (itemType == 1)
                                {
                                    differentiationData.minorList.Add(itemID);
                                }
                                else if (itemType == 2)
                                {
                                    differentiationData.complicationList.Add(itemID);
                                }
                            }
                        }

                        basisInterviewCmd.Parameters.Add("@differentiationID", DbType.Int32).Value = differentiationID;
                        using (SQLiteDataReader basisInterviewReader = basisInterviewCmd.ExecuteReader())
                        {
                            while (basisInterviewReader.Read())
                            {
                                int interviewID = basisInterviewReader.GetInt32(0);
                                differentiationData.basisInterviewList.Add(interviewID);
                            }
                        }

                        basisExamCmd.Parameters.Add("@differentiationID", DbType.Int32).Value = differentiationID;
                        using (SQLiteDataReader basisExamReader = basisExamCmd.ExecuteReader())
                        {
                            while (basisExamReader.Read())
                            {
                                int examID = basisExamReader.GetInt32(0);
                                differentiationData.basisExamList.Add(examID);
                            }
                        }

                        basisLabCmd.Parameters.Add("@differentiationID", DbType.Int32).Value = differentiationID;
                        using (SQLiteDataReader basisLabReader = basisLabCmd.ExecuteReader())
                        {
                            while (basisLabReader.Read())
                            {
                                int labID = basisLabReader.GetInt32(0);
                                differentiationData.basisLabList.Add(labID);
                            }
                        }

                        // The post-increment keeps this key equal to the dataIndex written into
                        // the row above.
                        differentiationDataDict[differentiationIndex++] = differentiationData;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows read before a failure stay in the grid and dictionary, and the error is
                // shown and logged.
                MessageBox.Show(Properties.Resources.Err_LoadDifferentiation, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadDifferentiation, ex);
            }
        }

        // 双击已添加的行，进入编辑模式
        private void gridControl_choosed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the first selected row; with no selection, the double-click is ignored.
            int[] selRows = gridView_choosed.GetSelectedRows();
            if (selRows.Length == 0)
            {
                return;
            }
            // Stored as a grid row handle, which button_add later passes to GetRowCellValue and
            // SetRowCellValue.
            this.currRow = selRows[0];

            this.checkEdit_right.Checked = Convert.ToBoolean(gridView_choosed.GetRowCellValue(currRow, "isRight"));
            this.textEdit_score.Text = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "score"));

            int dataIndex = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "dataIndex"));
            // 在副本上修改，放弃修改时原来的数据不变
            DifferentiationData stored = differentiationDataDict[dataIndex];
            // Each list gets its own ArrayList, so check changes during editing touch only the
            // copy. button_add swaps the copy into the dictionary on modify.
            currDifferentiationData = new DifferentiationData();
            currDifferentiationData.majorList.AddRange(stored.majorList);
            currDifferentiationData.minorList.AddRange(stored.minorList);
            currDifferentiationData.complicationList.AddRange(stored.complicationList);
            currDifferentiationData.resultString = stored.resultString;
            currDifferentiationData.basisInterviewList.AddRange(stored.basisInterviewList);
            currDifferentiationData.basisExamList.AddRange(stored.basisExamList);
            currDifferentiationData.basisLabList.AddRange(stored.basisLabList);
            currDifferentiationData.basisString = stored.basisString;

            // Shows the major category. The explicit reset that follows also covers the case where
            // the index was already 0 and no change event fires.
            radioGroup_type.SelectedIndex = 0;
            ResetDifferentiationCheckList();

            toEditMode();


        }

        // 清除内容
        private void clearContent()
        {
            // Restores the label to the three empty headings and starts a fresh data object, so
            // the editor no longer touches the previous object, which may already be in the
            // dictionary.
            this.labelControl_result.Text = "<b>[主要诊断]</b><br><b>[次要诊断]</b><br><b>[并发症]</b><br>";
            currDifferentiationData = new DifferentiationData();
            radioGroup_type.SelectedIndex = 0;
            checkedListBoxControl_result.UnCheckAll();

            textEdit_score.Text = "";
            checkEdit_right.Checked = false;
        }

        // 切换到添加模式
        private void toAddMode()
        {
            // Besides the button state, currRow goes back to -1 and all three basis id sets are
            // emptied, so the next add opens the basis form with nothing preselected.
            button_add.Text = "添加";
            button_abandon.Visible = false;

            editMode = false;

            currRow = -1;
            for (int i = 0; i < 3; ++i)
            {
                selBasisIdSet[i].Clear();
            }
        }

        // 切换到编辑模式
        private void toEditMode()
        {
            // Only the button text, the abandon button and the flag change here; currRow and
            // currDifferentiationData must already be set by the double-click handler.
            button_add.Text = "修改";
            button_abandon.Visible = true;

            editMode = true;
        }

        // 放弃编辑
        private void button_abandon_Click(object sender, EventArgs e)
        {
            // Drops the working copy. The stored entry was never modified, so its grid row is
            // unchanged.
            clearContent();
            toAddMode();
        }

        private void textEdit_filter_EditValueChanged(object sender, EventArgs e)
        {
            // Each text change requeries the base database and rebuilds the list. It then
            // re-checks those ids of the current category that appear in the filtered list.
            string result = textEdit_filter.Text.Trim();
            SetResultList(result);

            ResetDifferentiationCheckList();
        }

        // 双向更新controlListBox和内部链表
        private void checkedListBoxControl_result_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The category list that changes is the one selected in the radio group. With no
            // selection (-1), no list changes, but the label is still rebuilt.
            int selectedGroup = radioGroup_type.SelectedIndex;
            // Returns the item's DN_id, per the ValueMember set in SetResultList.
            Int32 itemValue = Convert.ToInt32(this.checkedListBoxControl_result.GetItemValue(e.Index));

            // Unchecking removes one occurrence of the id from the selected category, or nothing
            // if it is absent.
            if (e.State == CheckState.Unchecked)
            {
                if (selectedGroup == 0)
                {
                    currDifferentiationData.majorList.Remove(itemValue);
                }
                else if (selectedGroup == 1)
                {
                    currDifferentiationData.minorList.Remove(itemValue);
                }
                else if (selectedGroup == 2)
                {
                    currDifferentiationData.complicationList.Remove(itemValue);
                }
            }
            else if (e.State == CheckState.Checked)
            {
                // The Contains checks below keep each id at most once per category, however often
                // it is checked.
                if (selectedGroup == 0)
                {
                    if (currDifferentiationData.majorList.Contains(itemValue) == false)
                    {
                        currDifferentiationData.majorList.Add(itemValue);
                    }
                }
                else if (selectedGroup == 1)
                {
                    if (currDifferentiationData.minorList.Contains(itemValue) == false)
                    {
                        currDifferentiationData.minorList.Add(itemValue);
                    }
                }
                else if (selectedGroup == 2)
                {
                    if (currDifferentiationData.complicationList.Contains(itemValue) == false)
                    {
                        currDifferentiationData.complicationList.Add(itemValue);
                    }
                }
            }

            // 刷新右侧待编辑区域
            this.labelControl_result.Text = "<b>[主要诊断]</b>";
            // Items are listed in the order they were checked, and each name comes from a separate
            // GetResultById query. For example, major [5, 7] and nothing else yields the bold
            // major heading, a bullet for each of 5 and 7, then the two empty headings.
            foreach (Int32 i in currDifferentiationData.majorList)
            {
                this.labelControl_result.Text += "<br>· " + this.GetResultById(i);
            }

            this.labelControl_result.Text += "<br><b>[次要诊断]</b>";
            foreach (Int32 i in currDifferentiationData.minorList)
            {
                this.labelControl_result.Text += "<br>· " + this.GetResultById(i);
            }

            this.labelControl_result.Text += "<br><b>[并发症]</b>";
            foreach (Int32 i in currDifferentiationData.complicationList)
            {
                this.labelControl_result.Text += "<br>· " + this.GetResultById(i);
            }
        }

        /// <summary>
        /// Switching category re-checks the list from that category's ids.
        /// </summary>
        private void radioGroup_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetDifferentiationCheckList();
        }

        // 根据当前类型的链表勾选列表项
        private void ResetDifferentiationCheckList()
        {
            // Afterwards the check marks show only the selected category. SelectedIndex must be 0,
            // 1 or 2, or the array index below throws.
            checkedListBoxControl_result.UnCheckAll();

            ArrayList[] arrList = new ArrayList[]
            {
                currDifferentiationData.majorList,
                currDifferentiationData.minorList,
                currDifferentiationData.complicationList
            };

            // Ids that are not in the current filtered list are skipped but stay in the category
            // list. Each id is found by a linear scan over the items, which stops at the first
            // match.
            foreach (int itemID in arrList[radioGroup_type.SelectedIndex])
            {
                for (int i = 0; i < checkedListBoxControl_result.ItemCount; ++i)
                {
                    if (Convert.ToInt32(checkedListBoxControl_result.GetItemValue(i)) == itemID)
                    {
                        checkedListBoxControl_result.SetItemChecked(i, true);
                        break;
                    }
                }
            }
        }

        // 通过诊断的id检索result
        private string GetResultById(int id)
        {
            // Reads from baseDataConn, like SetResultList.
            string sqlString = "select DN_result from Diagnose where DN_id = @id";
            SQLiteCommand cmd = new SQLiteCommand(sqlString, DatabaseHelper.baseDataConn);

            string result = "";
            try
            {
                cmd.Parameters.Add("@id", DbType.Int32).Value = id;
                // If no Diagnose row has the id, ExecuteScalar returns null and ToString throws.
                // That lands in the catch below, where the error is shown and logged and empty
                // text is returned.
                result = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetDiagnoseResult, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetDiagnoseResult, ex);

                return "";
            }

            return result;
        }


        // 检查问诊条目是否被鉴别诊断依据引用
        public bool InterviewUsed(ArrayList interviewList)
        {
            // Returns true as soon as any entry's interview basis ids share a value with
            // interviewList. Unlike ExamUsed and LabUsed, the ids are compared directly, with no
            // database lookup.
            foreach (DataRow row in choosedData.Rows)
            {
                int dataIndex = Convert.ToInt32(row["dataIndex"]);
                DifferentiationData dicData = differentiationDataDict[dataIndex];

                foreach (int itemId in dicData.basisInterviewList)
                {
                    foreach (int interviewId in interviewList)
                    {
                        if (itemId == interviewId)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        // itemId为检查项目id，非自增索引id
        public bool ExamUsed(int itemId)
        {
            // Maps the exam item id to the row id in the record database's Exam table, which is
            // the kind of id basisExamList holds; the first matching row is used.
            string sqlString = "select id from Exam where itemID = @itemId";
            SQLiteCommand cmd = new SQLiteCommand(sqlString, DatabaseHelper.recordDataConn);

            int id = -1;
            try
            {
                cmd.Parameters.Add("@itemId", DbType.Int32).Value = itemId;
                // A missing row gives null, which becomes -1. A query error leaves id at -1 after
                // showing the error, so either way the method answers false.
                id = Convert.ToInt32(cmd.ExecuteScalar() ?? -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetExamInfo, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetExamInfo, ex);
            }

            if (id == -1)
            {
                return false;
            }

            // Then scans every entry's exam basis ids for that row id.
            foreach (DataRow row in choosedData.Rows)
            {
                int dataIndex = Convert.ToInt32(row["dataIndex"]);
                DifferentiationData dicData = differentiationDataDict[dataIndex];

                foreach (int examId in dicData.basisExamList)
                {
                    if (examId == id)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        // itemId为检验项目id，非自增索引id
        public bool LabUsed(int itemId)
        {
            // Same lookup as ExamUsed, but against the Lab table and basisLabList.
            string sqlString = "select id from Lab where itemID = @itemId";
            SQLiteCommand cmd = new SQLiteCommand(sqlString, DatabaseHelper.recordDataConn);

            int id = -1;
            try
            {
                cmd.Parameters.Add("@itemId", DbType.Int32).Value = itemId;
                id = Convert.ToInt32(cmd.ExecuteScalar() ?? -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetLabInfo, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetLabInfo, ex);
            }
            
            if (id == -1)
            {
                return false;
            }

            // Any entry that lists the lab row id counts as a use.
            foreach (DataRow row in choosedData.Rows)
            {
                int dataIndex = Convert.ToInt32(row["dataIndex"]);
                DifferentiationData dicData = differentiationDataDict[dataIndex];

                foreach (int labId in dicData.basisLabList)
                {
                    if (id == labId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }

}
