/*
 * Lets the user build a case's list of diagnoses, each made of diagnosis ids picked from a
 * filterable checked list under three types, basis ids returned by DiagnosticBasisForm, a score
 * and an isRight flag. Each grid row in choosedData carries a dataIndex that keys the matching
 * DiagnoseData in diagnoseDataDict, so the two must always change together. Double-clicking a row
 * copies its entry into currDiagnoseData and switches to edit mode, button_add writes the entry
 * back or appends a new one, and clearContent plus toAddMode reset the editor. Save replaces every
 * row of the five record tables in one transaction, and LoadFileInfo rebuilds the grid and
 * dictionary from those tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace CaseRecord
{
    public partial class Diagnosis : UserControl
    {
        /// <summary>
        /// Grid data source whose columns are added by position in the constructor; result holds
        /// the HTML label text and is both the duplicate key in button_add and the merge key in
        /// gridViewChoosed_CellMerge.
        /// </summary>
        DataTable choosedData;
        /// <summary>
        /// True between a row double-click and the next toAddMode call; button_add uses it to
        /// choose between appending or overwriting a duplicate, and updating the row at currRow.
        /// </summary>
        bool editMode;

        /// <summary>
        /// View row handle of the row being edited, or -1 in add mode; button_add only updates a
        /// row when this is not -1.
        /// </summary>
        int currRow = -1;
        /// <summary>
        /// Three id sets indexed 0 interview, 1 exam, 2 lab, handed to DiagnosticBasisForm; they
        /// are filled only in edit mode just before the form opens and are cleared afterwards and
        /// by toAddMode.
        /// </summary>
        HashSet<int>[] selBasisIdSet;

        /// <summary>
        /// One diagnosis entry: the chosen diagnosis ids per type, the chosen basis ids per
        /// category, and the HTML strings built from them.
        /// </summary>
        private class DiagnoseData
        {
            /// <summary>
            /// The three type lists hold boxed ints; their order 0 major, 1 minor, 2 complication
            /// matches the radio group items, ResetDiagnoseCheckList's array and the DiagnoseType
            /// codes written by Save.
            /// </summary>
            public ArrayList majorList;
            public ArrayList minorList;
            public ArrayList complicationList;
            public string resultString;
            /// <summary>
            /// Basis id lists, filled by DiagnosticBasisForm through ref arguments or read back
            /// from the DiagnoseBasis tables in LoadFileInfo.
            /// </summary>
            public ArrayList basisInterviewList;
            public ArrayList basisExamList;
            public ArrayList basisLabList;
            public string basisString;
            public DiagnoseData()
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

        /// <summary>
        /// Entry being edited; the checked list writes into it. clearContent swaps in a new
        /// instance instead of clearing this one, because after an add the same object is stored in
        /// diagnoseDataDict and must not change.
        /// </summary>
        DiagnoseData currDiagnoseData = new DiagnoseData();
        /// <summary>
        /// Maps a row's dataIndex to its entry; entries are removed together with their grid row on
        /// delete.
        /// </summary>
        Dictionary<int, DiagnoseData> diagnoseDataDict = new Dictionary<int, DiagnoseData>();

        /// <summary>
        /// Next unused dataIndex; it only grows until LoadFileInfo resets it to 0, so keys are
        /// never reused. For example, after adding entries 0, 1 and 2 and deleting 1, the next add
        /// gets 3.
        /// </summary>
        int diagnoseIndex;

        public Diagnosis()
        {
            InitializeComponent();
            // Routes painting through an off-screen buffer so the large form with its stretched
            // background redraws without flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // The column order here is binding, since every choosedData.Rows.Add call passes
            // values positionally: result, basis, score, del link text, isRight, dataIndex.
            choosedData = new DataTable();
            choosedData.Columns.Add("result", typeof(string));
            choosedData.Columns.Add("basis", typeof(string));
            choosedData.Columns.Add("score", typeof(int));
            choosedData.Columns.Add("del", typeof(string));
            choosedData.Columns.Add("isRight", typeof(bool));
            // No grid column binds dataIndex, but GetRowCellValue can still read it from the bound
            // row.
            choosedData.Columns.Add("dataIndex", typeof(int));

            gridControl_choosed.DataSource = choosedData;

            // One set per basis category, indexed the same way as the basis lists: interview,
            // exam, lab.
            selBasisIdSet = new HashSet<int>[3];
            for (int i = 0; i < 3; ++i)
            {
                selBasisIdSet[i] = new HashSet<int>();
            }
        }

        //合并同种诊断的所有行单元格
        private void gridViewChoosed_CellMerge(object sender, CellMergeEventArgs e)
        {
            // When the two adjacent rows hold different result text, marking the event handled
            // without setting Merge keeps their cells apart; otherwise the grid's default merging
            // applies.
            if (gridView_choosed.GetDataRow(e.RowHandle1)["result"].ToString() != gridView_choosed.GetDataRow(e.RowHandle2)["result"].ToString())
            {
                e.Handled = true;
            }
        }

        private void button_nextpage_Click(object sender, EventArgs e)
        {
            // Assumes the containing form is a MainForm; the button is hidden by default.
            MainForm frm = this.Parent.FindForm() as MainForm;
            frm.ShowManagementPage();
        }

        private void Diagnosis_Load(object sender, EventArgs e)
        {
            // An empty filter turns the pattern into '%%', so every diagnosis with a non-null
            // DN_result is listed.
            SetResultList("");

            //读取操作提示
            string tutorial_path = Environment.CurrentDirectory + "/tutorial/diagnosis.txt";
            // The file, if present, replaces the placeholder steps set on the label; the path is
            // relative to the current working directory, not the executable.
            if (File.Exists(tutorial_path))
            {
                labelControl_tutorial_content.Text = File.ReadAllText(tutorial_path);
            }
        }

        /// <summary>
        /// Loads diagnoses whose DN_result contains the text into the checked list, with DN_id as
        /// item value and DN_result as display text. Rebinding drops every check mark, so callers
        /// must call ResetDiagnoseCheckList afterwards to restore the current selection.
        /// </summary>
        private void SetResultList(string result)
        {
            // The pattern is built inside SQLite with ||, so the filter stays a bound parameter;
            // filtering by abc matches '%abc%', and any % or _ typed by the user acts as a LIKE
            // wildcard.
            string sql = "select * from Diagnose where DN_result like '%' || @result || '%'";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                cmd.Parameters.Add("@result", DbType.String).Value = result;
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                reader.Close();
                // Value and display members are set before DataSource so the list binds with them
                // in place.
                checkedListBoxControl_result.ValueMember = "DN_id";
                checkedListBoxControl_result.DisplayMember = "DN_result";
                checkedListBoxControl_result.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the list keeps whatever it showed before; the error is shown and
                // logged.
                MessageBox.Show(Properties.Resources.Err_LoadDiagnose, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadDiagnose, ex);
            }
        }

        /// <summary>
        /// Validates the editor, collects basis ids through DiagnosticBasisForm, then either
        /// appends a new row, overwrites a row with identical result text, or updates the row being
        /// edited.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // At least one major diagnosis is required; the score field is required too, and its
            // mask only admits an optional minus sign followed by digits.
            if (currDiagnoseData.majorList.Count < 1)
            {
                MessageBox.Show(Properties.Resources.Info_NoMajorDiagnose, Properties.Resources.InfoTitle);
                return;
            }
            if (textEdit_score.Text.Trim() == "")
            {
                MessageBox.Show(Properties.Resources.Info_NoScore, Properties.Resources.InfoTitle);
                return;
            }
            // This wrapped label text becomes the row's displayed result and the exact string
            // compared in the duplicate check, so the same selections checked in the same order
            // give equal strings.
            currDiagnoseData.resultString = "<font face=\"宋体\">" + labelControl_result.Text.Trim() + "</font>";
            int score = Convert.ToInt32(textEdit_score.Text);
            bool isRight = checkEdit_right.Checked;

            // Seeds the sets with the entry's current basis ids so the form is given the existing
            // selection.
            if (editMode)
            {
                foreach (int item in currDiagnoseData.basisInterviewList)
                {
                    selBasisIdSet[0].Add(item);
                }
                foreach (int item in currDiagnoseData.basisExamList)
                {
                    selBasisIdSet[1].Add(item);
                }
                foreach (int item in currDiagnoseData.basisLabList)
                {
                    selBasisIdSet[2].Add(item);
                }
            }

            // Anything other than OK returns without touching the grid or the dictionary.
            DiagnosticBasisForm form = new DiagnosticBasisForm(selBasisIdSet);
            DialogResult formResult = form.ShowDialog();
            if (formResult != DialogResult.OK)
            {
                return;
            }
            // The form fills the three basis lists through ref arguments, replacing what the entry
            // held.
            form.getInterviewIdList(ref currDiagnoseData.basisInterviewList);
            form.getExamIdList(ref currDiagnoseData.basisExamList);
            form.getLabIdList(ref currDiagnoseData.basisLabList);
            currDiagnoseData.basisString = form.getBasisString();

            // Empties the sets after editing so the next add starts the form without preselected
            // ids.
            if (editMode)
            {
                for (int i = 0; i < 3; ++i)
                {
                    selBasisIdSet[i].Clear();
                }
            }

            //检查重复
            bool dupFlag = false;
            // Duplicates are checked only when adding: the first row whose result text equals the
            // new one triggers the overwrite prompt.
            if (!editMode)
            {
                foreach (DataRow oldRow in choosedData.Rows)
                {
                    if (Convert.ToString(oldRow["result"]) == currDiagnoseData.resultString)
                    {
                        // OK overwrites the old row's entry, basis, score and isRight while its
                        // result text stays equal; Cancel leaves the editor filled so the user can
                        // change it. Either way dupFlag stops a second row being added.
                        DialogResult overwritDecide = MessageBox.Show(Properties.Resources.Info_OverwritDiagnose
                            , Properties.Resources.InfoTitle, MessageBoxButtons.OKCancel);
                        if (overwritDecide == DialogResult.OK)
                        {
                            // Reusing the old row's dataIndex keeps the row and its dictionary
                            // entry linked.
                            int oldDataIndex = Convert.ToInt32(oldRow["dataIndex"]);
                            diagnoseDataDict[oldDataIndex] = currDiagnoseData;
                            oldRow["basis"] = currDiagnoseData.basisString;
                            oldRow["score"] = score;
                            oldRow["isRight"] = isRight;
                            clearContent();
                            toAddMode();
                        }
                        dupFlag = true;
                        break;
                    }
                }

                if (!dupFlag)
                {
                    // The entry is stored under the current counter and the row gets the same
                    // value before the post-increment; with diagnoseIndex 4, dictionary key 4 and
                    // row dataIndex 4 are written and the counter becomes 5.
                    diagnoseDataDict[diagnoseIndex] = currDiagnoseData;
                    choosedData.Rows.Add(currDiagnoseData.resultString, currDiagnoseData.basisString, score, "删除", isRight, diagnoseIndex++);
                    clearContent();
                    toAddMode();
                    // Focuses the newly appended last row.
                    gridView_choosed.FocusedRowHandle = gridView_choosed.RowCount - 1;
                    return;
                }
            }
            else if (currRow != -1)
            {
                // The row handle saved by the double-click locates the row; its dataIndex entry is
                // replaced by the edited copy and its visible cells are updated to match.
                int dataIndex = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "dataIndex"));
                diagnoseDataDict[dataIndex] = currDiagnoseData;
                gridView_choosed.SetRowCellValue(currRow, "result", currDiagnoseData.resultString);
                gridView_choosed.SetRowCellValue(currRow, "basis", currDiagnoseData.basisString);
                gridView_choosed.SetRowCellValue(currRow, "score", score);
                gridView_choosed.SetRowCellValue(currRow, "isRight", isRight);
                clearContent();
                toAddMode();
            }
        }

        //gridControlChoosed中删除诊断的按钮事件
        //标注：由于合并了所有的行，当点击单元格的时候，实际的的rowhandle是没有合并的
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then removes the clicked diagnosis row and its dictionary
            // entry and resets the editor to add mode, since any saved currRow handle may no
            // longer point at the same row.
            DialogResult decide = MessageBox.Show(Properties.Resources.Warn_DeleteThisLine,
                Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel);
            if (decide == DialogResult.OK)
            {
                // Clicking the link cell selects its row, so the first selected handle is taken as
                // the clicked row.
                int[] rows = gridView_choosed.GetSelectedRows();

                string result = Convert.ToString(gridView_choosed.GetRowCellValue(rows[0], "result"));
                // Handles follow view order while this loop walks table order, so the row is
                // matched by its result text; the add path keeps result texts distinct, and only
                // the first match is removed.
                for (int i = 0; i < choosedData.Rows.Count; ++i)
                {
                    if (Convert.ToString(choosedData.Rows[i]["result"]) == result)
                    {
                        int tmpDataIndex = Convert.ToInt32(choosedData.Rows[i]["dataIndex"]);
                        diagnoseDataDict.Remove(tmpDataIndex);

                        choosedData.Rows.RemoveAt(i);
                        break;
                    }
                }
                clearContent();
                toAddMode();
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Save returns 0 on success and -1 after it has shown and logged its own error.
            if(Save() == 0)
            {
                MessageBox.Show(Properties.Resources.Info_SaveDiagnoseOK, Properties.Resources.InfoTitle);
                LogHelper.Info(Properties.Resources.Info_SaveDiagnoseOK);
            }
        }

        /// <summary>
        /// Deletes all rows of the five record tables, then inserts each grid row with ids 0, 1, 2
        /// in table order plus its result and basis child rows, all inside one transaction. For
        /// example, rows with dataIndex 0, 3 and 5 are stored as ids 0, 1 and 2; caseID is always
        /// written as 0.
        /// </summary>
        public int Save()
        {
            // One command text holds five statements, which SQLite runs in sequence on a single
            // ExecuteNonQuery.
            string deleteSql = "delete from " + "Diagnosis; "
                             + "delete from " + "DiagnoseResult; "
                             + "delete from " + "DiagnoseBasisInterview; "
                             + "delete from " + "DiagnoseBasisExam; "
                             + "delete from " + "DiagnoseBasisLab;";
            SQLiteCommand deleteCmd = new SQLiteCommand(deleteSql, DatabaseHelper.recordDataConn);

            string insertSql = "insert into Diagnosis(id, caseID, result, basis, score, isRight)"
                             + " values(@id, 0, @result, @basis, @score, @isRight)";
            string insertResultSql = "insert into DiagnoseResult(DiagnoseID, DiagnoseBaseID, DiagnoseType)"
                                   + " values(@diagnoseId, @diagnoseBaseId, @diagnoseType)";
            //回溯依据
            string insertBasisInterviewSql = "insert into DiagnoseBasisInterview(DiagnoseId, interviewId)" +
                                             " values(@diagnoseId, @interviewID)";
            string insertBasisExamSql = "insert into DiagnoseBasisExam(DiagnoseId, examId)" +
                                             " values(@diagnoseId, @examId)";
            string insertBasisLabSql = "insert into DiagnoseBasisLab(DiagnoseId, labId)" +
                                             " values(@diagnoseId, @labId)";

            SQLiteCommand insertCmd = new SQLiteCommand(insertSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertResultCmd = new SQLiteCommand(insertResultSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertBasisInterviewCmd = new SQLiteCommand(insertBasisInterviewSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertBasisExamCmd = new SQLiteCommand(insertBasisExamSql, DatabaseHelper.recordDataConn);
            SQLiteCommand insertBasisLabCmd = new SQLiteCommand(insertBasisLabSql, DatabaseHelper.recordDataConn);

            DbTransaction trans = DatabaseHelper.recordDataConn.BeginTransaction();

            int id = 0;
            try
            {
                deleteCmd.ExecuteNonQuery();
                foreach(DataRow row in choosedData.Rows)
                {
                    string result = Convert.ToString(row["result"]);
                    string basis = Convert.ToString(row["basis"]);

                    insertCmd.Parameters.Add("@id", DbType.Int32).Value = id;
                    insertCmd.Parameters.Add("@result", DbType.String).Value = result;
                    insertCmd.Parameters.Add("@basis", DbType.String).Value = basis;
                    insertCmd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                    insertCmd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                    insertCmd.ExecuteNonQuery();

                    int dataIndex = Convert.ToInt32(row["dataIndex"]);
                    // Every row's dataIndex must have an entry; a missing key throws, which the
                    // catch turns into a rollback and -1.
                    DiagnoseData tmpData = diagnoseDataDict[dataIndex];

                    //插入诊断结果
                    foreach (int diagnoseId in tmpData.majorList)
                    {
                        // Type codes are 0 major, 1 minor, 2 complication, the same codes
                        // LoadFileInfo decodes back into the three lists.
                        insertResultCmd.Parameters.Add("@diagnoseId", DbType.Int32).Value = id;
                        insertResultCmd.Parameters.Add("@diagnoseBaseId", DbType.Int32).Value = diagnoseId;
                        insertResultCmd.Parameters.Add("@diagnoseType", DbType.Int32).Value = 0;
                        insertResultCmd.ExecuteNonQuery();
                    }
                    foreach (int diagnoseId in tmpData.minorList)
                    {
                        insertResultCmd.Parameters.Add("@diagnoseId", DbType.Int32).Value = id;
                        insertResultCmd.Parameters.Add("@diagnoseBaseId", DbType.Int32).Value = diagnoseId;
                        insertResultCmd.Parameters.Add("@diagnoseType", DbType.Int32).Value = 1;
                        insertResultCmd.ExecuteNonQuery();
                    }
                    foreach (int diagnoseId in tmpData.complicationList)
                    {
                        insertResultCmd.Parameters.Add("@diagnoseId", DbType.Int32).Value = id;
                        insertResultCmd.Parameters.Add("@diagnoseBaseId", DbType.Int32).Value = diagnoseId;
                        insertResultCmd.Parameters.Add("@diagnoseType", DbType.Int32).Value = 2;
                        insertResultCmd.ExecuteNonQuery();
                    }

                    // Each basis table links the diagnosis id to one interview, exam or lab id per
                    // row.
                    foreach (int interviewId in tmpData.basisInterviewList)
                    {
                        insertBasisInterviewCmd.Parameters.Add("@diagnoseId", DbType.Int32).Value = id;
                        insertBasisInterviewCmd.Parameters.Add("@interviewID", DbType.Int32).Value = interviewId;
                        insertBasisInterviewCmd.ExecuteNonQuery();
                    }

                    foreach (int examId in tmpData.basisExamList)
                    {
                        insertBasisExamCmd.Parameters.Add("@diagnoseId", DbType.Int32).Value = id;
                        insertBasisExamCmd.Parameters.Add("@examId", DbType.Int32).Value = examId;
                        insertBasisExamCmd.ExecuteNonQuery();
                    }

                    foreach (int labId in tmpData.basisLabList)
                    {
                        insertBasisLabCmd.Parameters.Add("@diagnoseId", DbType.Int32).Value = id;
                        insertBasisLabCmd.Parameters.Add("@labId", DbType.Int32).Value = labId;
                        insertBasisLabCmd.ExecuteNonQuery();
                    }
                    // The id advances only after all child rows are written, so they share their
                    // parent's id.
                    ++id;
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back restores the rows deleted at the start, so a failed save leaves the
                // stored diagnoses as they were.
                trans.Rollback();
                MessageBox.Show(Properties.Resources.Err_SaveDiagnose, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_SaveDiagnose, ex);
                return -1;
            }

            return 0;
        }

        //病历载入成功后，装载诊断信息
        //在病例管理中调用
        public void LoadFileInfo()
        {
            // Resets the grid, editor, dictionary and counter before reading, so loaded rows get
            // dataIndex values 0, 1, 2 in read order; the stored id is used only to fetch each
            // row's child rows.
            choosedData.Clear();
            clearContent();
            toAddMode();
            diagnoseDataDict.Clear();
            diagnoseIndex = 0;
            
            string sql = "select id, result, basis, score, isRight"
                       + " from Diagnosis";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);

            string diagnoseResultSql = "select diagnoseBaseID, diagnoseType from DiagnoseResult where diagnoseId = @diagnoseID";
            string basisInterviewSql = "select interviewID from DiagnoseBasisInterview where diagnoseId = @diagnoseID";
            string basisExamSql = "select examID from DiagnoseBasisExam where diagnoseId = @diagnoseID";
            string basisLabSql = "select labID from DiagnoseBasisLab where diagnoseID = @diagnoseID";

            SQLiteCommand diagnoseResultCmd = new SQLiteCommand(diagnoseResultSql, DatabaseHelper.recordDataConn);
            SQLiteCommand basisInterviewCmd = new SQLiteCommand(basisInterviewSql, DatabaseHelper.recordDataConn);
            SQLiteCommand basisExamCmd = new SQLiteCommand(basisExamSql, DatabaseHelper.recordDataConn);
            SQLiteCommand basisLabCmd = new SQLiteCommand(basisLabSql, DatabaseHelper.recordDataConn);           
            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while(reader.Read())
                    {
                        int id = reader.GetInt32(0);
                        string result = reader.GetString(1);
                        string basis = reader.GetString(2);
                        int score = reader.GetInt32(3);
                        bool isRight = reader.GetBoolean(4);

                        // The row takes the current counter, and the entry is stored under the
                        // same key once its child rows are read.
                        choosedData.Rows.Add(result, basis, score, "删除", isRight, diagnoseIndex);

                        // Loaded entries keep empty resultString and basisString; the row's own
                        // result and basis cells hold the text, and button_add rebuilds
                        // resultString from the label when the entry is edited.
                        DiagnoseData tmpData = new DiagnoseData();

                        //从DiagnoseResult依据DiagnoseID查找
                        diagnoseResultCmd.Parameters.Add("@diagnoseID", DbType.Int32).Value = id;
                        using (SQLiteDataReader diagnoseResultReader = diagnoseResultCmd.ExecuteReader())
                        {
                            while (diagnoseResultReader.Read())
                            {
                                int diagnoseId = diagnoseResultReader.GetInt32(0);
                                int diagnoseType = diagnoseResultReader.GetInt32(1);
                                // Type codes mirror Save; any other code is skipped.
                                if (diagnoseType == 0)
                                {
                                    tmpData.majorList.Add(diagnoseId);
                                }
                                else if (diagnoseType == 1)
                                {
                                    tmpData.minorList.Add(diagnoseId);
                                }
                                else if (diagnoseType == 2)
                                {
                                    tmpData.complicationList.Add(diagnoseId);
                                }
                            }
                        }

                        //从DiagnoseBasisInterview依据DiagnoseID查找
                        basisInterviewCmd.Parameters.Add("@diagnoseID", DbType.Int32).Value = id;
                        using (SQLiteDataReader basisInterviewReader = basisInterviewCmd.ExecuteReader())
                        {
                            while(basisInterviewReader.Read())
                            {
                                int interviewId = basisInterviewReader.GetInt32(0);
                                tmpData.basisInterviewList.Add(interviewId);
                            }
                        }

                        //从DiagnoseBasisExam依据DiagnoseID查找
                        basisExamCmd.Parameters.Add("@diagnoseID", DbType.Int32).Value = id;
                        using (SQLiteDataReader basisExamReader = basisExamCmd.ExecuteReader())
                        {
                            while (basisExamReader.Read())
                            {
                                int examId = basisExamReader.GetInt32(0);
                                tmpData.basisExamList.Add(examId);
                            }
                        }

                        //从DiagnoseBasisLab依据DiagnoseID查找
                        basisLabCmd.Parameters.Add("@diagnoseID", DbType.Int32).Value = id;
                        using (SQLiteDataReader basisLabReader = basisLabCmd.ExecuteReader())
                        {
                            while (basisLabReader.Read())
                            {
                                int labId = basisLabReader.GetInt32(0);
                                tmpData.basisLabList.Add(labId);
                            }
                        }
                        diagnoseDataDict[diagnoseIndex++] = tmpData;
                    }
                }
            }
            catch (Exception ex)
            {
                // On error, rows read before the failure stay in the grid and dictionary.
                MessageBox.Show(Properties.Resources.Err_LoadDiagnose, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadDiagnose, ex);
            }
        }

        /// <summary>
        /// GridControl中数据行的双击事件
        /// 用于修改列表中选择的诊断
        /// </summary>
        private void gridControl_choosed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Puts the first selected row into the editor; with no selection nothing changes.
            int[] rows = gridView_choosed.GetSelectedRows();
            if (rows.Length == 0)
            {
                return;
            }
            // Remembers the handle so button_add can later update this row in place.
            currRow = rows[0];

            checkEdit_right.Checked = Convert.ToBoolean(gridView_choosed.GetRowCellValue(currRow, "isRight"));
            textEdit_score.Text = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "score"));

            int dataIndex = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "dataIndex"));
            // 在副本上修改，放弃修改时原来的数据不变
            DiagnoseData stored = diagnoseDataDict[dataIndex];
            currDiagnoseData = new DiagnoseData();
            currDiagnoseData.majorList.AddRange(stored.majorList);
            currDiagnoseData.minorList.AddRange(stored.minorList);
            currDiagnoseData.complicationList.AddRange(stored.complicationList);
            currDiagnoseData.resultString = stored.resultString;
            currDiagnoseData.basisInterviewList.AddRange(stored.basisInterviewList);
            currDiagnoseData.basisExamList.AddRange(stored.basisExamList);
            currDiagnoseData.basisLabList.AddRange(stored.basisLabList);
            currDiagnoseData.basisString = stored.basisString;

            // Setting the index raises SelectedIndexChanged only when it actually changes, so the
            // explicit reset below also covers the case where it was already 0.
            radioGroup_type.SelectedIndex = 0;   //显示主要诊断
            ResetDiagnoseCheckList();
            toEditMode();
        }

        //清空当前编辑内容
        void clearContent()
        {
            // Restores the label to the three empty headings, starts a fresh entry object and
            // clears the score, flag and check marks.
            labelControl_result.Text = "<b>[主要诊断]</b><br><b>[次要诊断]</b><br><b>[并发症]</b><br>";
            currDiagnoseData = new DiagnoseData();
            radioGroup_type.SelectedIndex = 0;
            checkedListBoxControl_result.UnCheckAll();
            textEdit_score.Text = "";
            checkEdit_right.Checked = false;
        }

        //转为添加模式
        void toAddMode()
        {
            // Returns to add mode; currRow -1 makes button_add skip its update branch, and the
            // basis sets are emptied.
            button_add.Text = "添加";
            button_abandon.Visible = false;
            editMode = false;
            currRow = -1;
            for (int i = 0; i < 3; ++i)
            {
                selBasisIdSet[i].Clear();
            }
        }

        //转为编辑模式
        void toEditMode()
        {
            // Only flips the button text, shows the abandon button and sets the flag; currRow must
            // already be set by the caller.
            button_add.Text = "修改";
            button_abandon.Visible = true;
            editMode = true;
        }

        /// <summary>
        /// Drops the editor's copy; the stored entry is unchanged because edits were made on a
        /// copy.
        /// </summary>
        private void button_abandon_Click(object sender, EventArgs e)
        {
            clearContent();
            toAddMode();
        }

        private void textEdit_filter_EditValueChanged(object sender, EventArgs e)
        {
            // Requeries the list with the trimmed text, then re-checks the current type's ids that
            // are still visible; ids filtered out stay in currDiagnoseData.
            string filter = textEdit_filter.Text.Trim();
            SetResultList(filter);
            ResetDiagnoseCheckList();
        }

        private void checkedListBoxControl_result_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The radio index selects which list the clicked id goes into: unchecking removes the
            // first equal boxed id or does nothing if absent, checking adds it only when missing,
            // so each list is duplicate-free and kept in check order. Other states are ignored.
            int index = radioGroup_type.SelectedIndex;
            int id = Convert.ToInt32(checkedListBoxControl_result.GetItemValue(e.Index));
            if(e.State == CheckState.Unchecked)
            {
                if (index == 0)
                {
                    currDiagnoseData.majorList.Remove(id);
                }
                else if (index == 1)
                {
                    currDiagnoseData.minorList.Remove(id);
                }
                else if (index == 2)
                {
                    currDiagnoseData.complicationList.Remove(id);
                }
            }
            else if (e.State == CheckState.Checked)
            {
                if (index == 0)
                {
                    if (!currDiagnoseData.majorList.Contains(id))
                    {
                        currDiagnoseData.majorList.Add(id);
                    }
                }
                else if (index == 1)
                {
                    if (!currDiagnoseData.minorList.Contains(id))
                    {
                        currDiagnoseData.minorList.Add(id);
                    }
                }
                else if (index == 2)
                {
                    if (!currDiagnoseData.complicationList.Contains(id))
                    {
                        currDiagnoseData.complicationList.Add(id);
                    }
                }
            }

            // Rebuilds the whole label from the three lists with one lookup per id; major [3, 7]
            // and complication [2] give the major heading with two bullet lines, the empty minor
            // heading, then the complication heading with one bullet line.
            labelControl_result.Text = "<b>[主要诊断]</b>";
            foreach (int item in currDiagnoseData.majorList)
            {
                labelControl_result.Text += "<br>· " + GetResultById(item);
            }
            labelControl_result.Text += "<br><b>[次要诊断]</b>";
            foreach (int item in currDiagnoseData.minorList)
            {
                labelControl_result.Text += "<br>· " + GetResultById(item);
            }
            labelControl_result.Text+= "<br><b>[并发症]</b>";
            foreach (int item in currDiagnoseData.complicationList)
            {
                labelControl_result.Text += "<br>· " + GetResultById(item);
            }
        }

        //切换主要诊断、次要诊断、并发症时，诊断依据切换新的集合
        private void radioGroup_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetDiagnoseCheckList();
        }

        /// <summary>
        /// Unchecks every item, then for each id in the list for the selected type finds the first
        /// item with that value and checks it; ids missing from the filtered list are skipped.
        /// </summary>
        private void ResetDiagnoseCheckList()
        {
            checkedListBoxControl_result.UnCheckAll();
            ArrayList[] arrList = new ArrayList[] { currDiagnoseData.majorList, currDiagnoseData.minorList, currDiagnoseData.complicationList };
            foreach (int item in arrList[radioGroup_type.SelectedIndex])
            {
                for (int i = 0; i < checkedListBoxControl_result.ItemCount; ++i)
                {
                    if (Convert.ToInt32(checkedListBoxControl_result.GetItemValue(i)) == item)
                    {
                        checkedListBoxControl_result.SetItemChecked(i, true);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Looks up one diagnosis name in the base data. If no row matches, ExecuteScalar yields
        /// null, ToString throws, and the catch shows the error and returns the empty string.
        /// </summary>
        string GetResultById(int id)
        {
            string sql = "select DN_result from Diagnose where DN_id = @id";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            string result = "";
            try
            {
                cmd.Parameters.Add("@id", DbType.Int32).Value = id;
                result = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetDiagnoseResult, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetDiagnoseResult, ex);
            }
            return result;
        }

        //判断问诊是否被诊断依据使用
        public bool InterviewUsed(ArrayList interviewList)
        {
            // Returns true as soon as any entry's interview basis ids share an id with the given
            // list; ids are compared directly, without the item-to-record lookup used by ExamUsed
            // and LabUsed.
            foreach (DataRow row in choosedData.Rows)
            {
                int dataIndex = Convert.ToInt32(row["dataIndex"]);
                DiagnoseData tmpData = diagnoseDataDict[dataIndex];
                foreach (int leftId in tmpData.basisInterviewList)
                {
                    foreach (int rightId in interviewList)
                    {
                        if (leftId == rightId)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //判断体格是否被诊断依据使用
        public bool ExamUsed(int itemId)
        {
            // Maps the item id to the record's Exam id; no matching row or a query error leaves
            // -1, which reports the item as unused. With several matching rows only the first id
            // is checked.
            string sql = "select id from Exam where itemID = @itemId";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
            int examId = -1;
            try
            {
                cmd.Parameters.Add("@itemId", DbType.Int32).Value = itemId;
                examId = Convert.ToInt32(cmd.ExecuteScalar() ?? -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetExamInfo, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetExamInfo, ex);
            }

            //不在病例中存放，肯定没被使用
            if (examId == -1)
            {
                return false;
            }

            // Scans the exam basis ids of every entry that still has a grid row.
            foreach (DataRow row in choosedData.Rows)
            {
                int dataIndex = Convert.ToInt32(row["dataIndex"]);
                DiagnoseData tmpData = diagnoseDataDict[dataIndex];
                foreach (int leftId in tmpData.basisExamList)
                {
                    if (leftId == examId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //判断实验室检查是否被诊断依据使用
        public bool LabUsed(int itemId)
        {
            // Same mapping as ExamUsed, but against the Lab table; no match or a query error
            // leaves -1.
            string sql = "select id from Lab where itemID = @itemId";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
            int labId = -1;
            try
            {
                cmd.Parameters.Add("@itemId", DbType.Int32).Value = itemId;
                labId = Convert.ToInt32(cmd.ExecuteScalar() ?? -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetLabInfo, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetLabInfo, ex);
            }

            //不在病例中存放，肯定没被使用
            if (labId == -1)
            {
                return false;
            }

            // Scans the lab basis ids of every entry that still has a grid row, stopping at the
            // first match.
            foreach (DataRow row in choosedData.Rows)
            {
                int dataIndex = Convert.ToInt32(row["dataIndex"]);
                DiagnoseData tmpData = diagnoseDataDict[dataIndex];
                foreach (int leftId in tmpData.basisLabList)
                {
                    if (labId == leftId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
