/*
 * Lets the user pick diagnoses and their supporting conclusions from the base-data database,
 * collect them in an editable grid, and write them to or read them back from the record database.
 * A category in the combo box filters the diagnosis list, clicking a diagnosis fills the
 * conclusion list, and Add copies the current diagnosis–conclusion pair into choosedData, the
 * table behind the grid. Save rebuilds the Hypothesis and HypothesisConclusion tables from that
 * table inside one transaction, and LoadFileInfo rebuilds the table from those record tables,
 * looking up display text in base data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace CaseRecord
{
    public partial class Hypothesis : UserControl
    {
        // 拟诊类别：所有类别
        private const int hypothesisCatagoryAll = 9999;

        /// <summary>
        /// Rows hold the grid's data and are added positionally, so the column order set in the
        /// constructor must match every Rows.Add call; a (resultId, conclusionId) pair is kept
        /// unique by button_add_Click.
        /// </summary>
        private DataTable choosedData;
        /// <summary>
        /// Counters that number inserted rows during Save; Save resets both to 0, so ids restart
        /// from 0 on every save.
        /// </summary>
        private int recordIndexHypothesis;
        private int recordIndexConclusion;

        public Hypothesis()
        {
            InitializeComponent();

            // 2014-01-22 刚刚加入数据时的顺序分别从0开始
            recordIndexHypothesis = 0;
            recordIndexConclusion = 0;

            // 初始化需要显示的DataTable结构
            choosedData = new DataTable();
            // Column names must equal the FieldName values of the grid columns, or the grid shows
            // empty cells for them.
            choosedData.Columns.Add("result", typeof(string));
            choosedData.Columns.Add("step", typeof(string));
            choosedData.Columns.Add("resultScore", typeof(int));
            choosedData.Columns.Add("conclusion", typeof(string));
            choosedData.Columns.Add("conclusionScore", typeof(int));
            choosedData.Columns.Add("del", typeof(string));
            choosedData.Columns.Add("resultId", typeof(int));
            choosedData.Columns.Add("conclusionId", typeof(int));

            // The grid shows this table directly, so adding or removing rows in choosedData
            // updates the grid without any refresh call.
            this.gridControl_choosed.DataSource = choosedData;
            // 为了合并依据
            this.gridView_choosed.Columns["resultId"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// With cell merging enabled, adjacent rows are merged only when they belong to the same
        /// diagnosis text; the ascending sort on resultId keeps rows of one diagnosis next to each
        /// other so they can merge.
        /// </summary>
        private void gridViewChoosed_CellMerge(object sender, CellMergeEventArgs e)
        {
            DataRow row1 = gridView_choosed.GetDataRow(e.RowHandle1);
            DataRow row2 = gridView_choosed.GetDataRow(e.RowHandle2);
            if (Convert.ToString(row1["result"]) != Convert.ToString(row2["result"]))
            {
                // Marking the pair as handled stops the grid's default value-based merge for rows
                // of different diagnoses; matching texts fall through to the default behaviour.
                e.Handled = true;
            }
        }

        private void button_nextpage_Click(object sender, EventArgs e)
        {
            // Assumes the control sits inside a MainForm; any other host form gives null here.
            MainForm form = this.Parent.FindForm() as MainForm;

            form.ShowDiagnosisPage();
        }

        private void Hypothesis_Load(object sender, EventArgs e)
        {
            // 装入诊断结果类别表
            InitCatagoryList();
            // 读取拟诊操作提示
            String tutorialPath = Environment.CurrentDirectory + "/tutorial/hypothesis.txt";
            // When the file is missing, the placeholder steps set in the designer stay on screen.
            if (File.Exists(tutorialPath))
            {
                this.labelControl_tutorial_content.Text = File.ReadAllText(tutorialPath);
            }

            // 装入拟诊步骤，如果插入了数据要修改回来，【硬编码】
            repositoryItemComboBox1.Items.Add("问诊");
            repositoryItemComboBox1.Items.Add("体格检查");
            repositoryItemComboBox1.Items.Add("辅助检查");
        }

        /// <summary>
        /// 查询诊断类别，设置类别combobox
        /// </summary>
        private void InitCatagoryList()
        {
            // 查询类别
            String sql_diagnoseCatagory = "select * from DiagnoseCatagory";
            // The category table must have its id and name as its first two columns, because the
            // extra row below is added positionally.
            SQLiteCommand command;
            command = new SQLiteCommand(sql_diagnoseCatagory, DatabaseHelper.baseDataConn); //** baseData可能为空
            try
            {
                SQLiteDataReader sdr = command.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(sdr);
                sdr.Close();

                // 添加1条记录，表示所有类别
                dt.Rows.Add(Convert.ToString(hypothesisCatagoryAll), "所有类型");

                // Selecting the appended last row fires comboBox_catagory_SelectedIndexChanged,
                // which passes 9999 to SetResultList and lists every diagnosis.
                this.comboBox_catagory.ValueMember = "DC_id";
                this.comboBox_catagory.DisplayMember = "DC_name";
                this.comboBox_catagory.DataSource = dt;
                // 选择“所有类型”
                this.comboBox_catagory.SelectedIndex = dt.Rows.Count - 1;
            }
            catch
            {
                MessageBox.Show("找不到诊断结果分类表");
            }
        }

        private void comboBox_catagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Conclusions shown belong to the previously clicked diagnosis, so they are cleared
            // whenever the category changes.
            listBoxControl_conclude.DataSource = null;

            Int32 catagory = Convert.ToInt32(this.comboBox_catagory.SelectedValue);
            SetResultList(catagory);
        }

        /// <summary>
        /// 检索诊断结果表，设置诊断结果listBox
        /// </summary>
        /// <param name="catagory"></param>
        private void SetResultList(int catagory)
        {
            // The WHERE clause and the @catagory parameter are guarded by the same test and must
            // stay in step; for example 3 gives rows with DN_catagory_id 3, while 9999 gives the
            // whole table.
            String sql = "select * from Diagnose";
            // 非所有类别
            if (catagory != hypothesisCatagoryAll)
            {
                sql += " where DN_catagory_id = @catagory";
            }

            SQLiteCommand command;
            command = new SQLiteCommand(sql, DatabaseHelper.baseDataConn); //** baseData可能为空
            if (catagory != hypothesisCatagoryAll)
            {
                command.Parameters.Add("@catagory", System.Data.DbType.Int32).Value = catagory;
            }
            try
            {
                SQLiteDataReader sdr = command.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(sdr);
                sdr.Close();

                this.listBoxControl_result.ValueMember = "DN_id";
                this.listBoxControl_result.DisplayMember = "DN_result";
                this.listBoxControl_result.DataSource = dt;
            }
            catch
            {
                MessageBox.Show("找不到诊断结论表");
            }
        }

        /// <summary>
        /// 检索诊断结果依据，设置结果依据listBox
        /// </summary>
        /// <param name="resultId">结果的主键值</param>
        private void SetConcludeList(Int32 resultId)
        {
            // Fills the conclusion list for one diagnosis; its DNC_id values become SelectedValue
            // and are what button_add_Click stores as conclusionId.
            String sql = "select * from DiagnoseConclusion where DNC_diagnose_id = @resultId";

            SQLiteCommand command;
            command = new SQLiteCommand(sql, DatabaseHelper.baseDataConn); //** baseData可能为空
            command.Parameters.Add("@resultId", System.Data.DbType.Int32).Value = resultId;
            try
            {
                SQLiteDataReader sdr = command.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(sdr);
                sdr.Close();

                this.listBoxControl_conclude.ValueMember = "DNC_id";
                this.listBoxControl_conclude.DisplayMember = "DNC_conclusion";
                this.listBoxControl_conclude.DataSource = dt;
            }
            catch
            {
                MessageBox.Show("找不到诊断依据表");
            }
        }

        private void listBoxControl_result_Click(object sender, EventArgs e)
        {
            // SelectedValue is the DN_id of the clicked diagnosis, because SetResultList made
            // DN_id the value member.
            int resultId = Convert.ToInt32(this.listBoxControl_result.SelectedValue);

            SetConcludeList(resultId);
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            // Only a conclusion selection is checked; the diagnosis id and text are taken from
            // whatever is currently selected in the result list.
            if (this.listBoxControl_conclude.SelectedValue == null)
            {
                MessageBox.Show("没有选择诊断依据！");
            }
            else
            {
                int conclusionId = Convert.ToInt32(this.listBoxControl_conclude.SelectedValue);
                // Text returns the displayed string of the selected item, so the grid stores
                // readable text beside the numeric ids.
                string conclusion = this.listBoxControl_conclude.Text;
                int resultId = Convert.ToInt32(this.listBoxControl_result.SelectedValue);
                string result = this.listBoxControl_result.Text;

                // 检查是否已经存在此依据
                Boolean same = false;
                // Linear scan over all rows; a pair already present is silently ignored without a
                // message.
                foreach (DataRow row in choosedData.Rows)
                {
                    int conclusionID = Convert.ToInt32(row["conclusionId"]);
                    int resultID = Convert.ToInt32(row["resultId"]);
                    if (conclusionID == conclusionId && resultID == resultId)
                    {
                        same = true;
                        break;
                    }
                }

                if (!same)
                {
                    // New rows start with the first stage and both scores at 0, which the user can
                    // then edit in the grid.
                    choosedData.Rows.Add(result, "问诊", 0, conclusion, 0, "删除", resultId, conclusionId);
                }
            }
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            DialogResult ok = MessageBox.Show("确定删除此行？", "删除提示", MessageBoxButtons.OKCancel);
            if (ok == DialogResult.OK)
            {
                // 获取当前行号
                int[] rowIndex = gridView_choosed.GetSelectedRows();
                // 通过联合主键查找
                int resultId = Convert.ToInt32(gridView_choosed.GetRowCellValue(rowIndex[0], "resultId"));
                int conclusionId = Convert.ToInt32(gridView_choosed.GetRowCellValue(rowIndex[0], "conclusionId"));

                for (int i = 0; i < choosedData.Rows.Count; i++)
                {
                    // Matches the row on the full (conclusionId, resultId) pair, which is unique
                    // in choosedData, and removes only the first match.
                    if (Convert.ToInt32(choosedData.Rows[i]["conclusionId"]) == conclusionId &&
                        Convert.ToInt32(choosedData.Rows[i]["resultId"]) == resultId)
                    {
                        choosedData.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Save returns 0 on success and -1 after rolling back; the failure message is shown
            // inside Save.
            if (Save() == 0)
            {
                MessageBox.Show("已保存当前页面信息");
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            recordIndexHypothesis = 0;
            recordIndexConclusion = 0;

            // Each distinct diagnosis gets one Hypothesis row, and each grid row gets one
            // HypothesisConclusion row whose hypoID holds the diagnosis id, not the Hypothesis row
            // id; LoadFileInfo relies on that when it joins on resultID.
            String sql_hypothesis = "insert into Hypothesis values(@id, 0, @resultID, @score)";
            String sql_conclusion = "insert into HypothesisConclusion values(@id, @hypoID, @concID, @score)";
            List<int> existResultIDList = new List<int>();
            SQLiteCommand command_hypothesis = new SQLiteCommand(sql_hypothesis, DatabaseHelper.recordDataConn);
            SQLiteCommand command_conclusion = new SQLiteCommand(sql_conclusion, DatabaseHelper.recordDataConn);

            // 确保数据表的一致性
            System.Data.Common.DbTransaction trans = DatabaseHelper.recordDataConn.BeginTransaction();
            try
            {
                // 清空原有拟诊信息
                String sql_delete = "delete from hypothesis;delete from hypothesisConclusion;";
                // Both record tables are emptied first, so Save always replaces the stored data
                // with the grid's current contents rather than merging.
                SQLiteCommand command = new SQLiteCommand(sql_delete, DatabaseHelper.recordDataConn);
                command.ExecuteNonQuery();

                // Example: rows (result 5, conclusion 11), (5, 12), (7, 20) give Hypothesis rows
                // id 0 for result 5 and id 1 for result 7, and HypothesisConclusion rows with ids
                // 0, 1, 2; the score for result 5 comes from the first row seen for it.
                foreach (DataRow row in choosedData.Rows)
                {
                    int resultID = Convert.ToInt32(row["resultId"]);
                    // 保证在hypothesis表中的数据没有重复
                    if (!existResultIDList.Exists(delegate(int x) { return x == resultID; }))
                    {
                        command_hypothesis.Parameters.Add("@id", System.Data.DbType.Int32).Value = recordIndexHypothesis++;
                        command_hypothesis.Parameters.Add("@resultID", System.Data.DbType.Int32).Value = resultID;
                        command_hypothesis.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(row["resultScore"]);
                        command_hypothesis.ExecuteNonQuery();

                        existResultIDList.Add(resultID);
                    }

                    // conclusion表中数据肯定不重复
                    command_conclusion.Parameters.Add("@id", System.Data.DbType.Int32).Value = recordIndexConclusion++;
                    command_conclusion.Parameters.Add("@hypoID", System.Data.DbType.Int32).Value = resultID;
                    command_conclusion.Parameters.Add("@concID", System.Data.DbType.Int32).Value = Convert.ToInt32(row["conclusionId"]);
                    command_conclusion.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(row["conclusionScore"]);
                    command_conclusion.ExecuteNonQuery();
                }

                // 提交事务!
                trans.Commit();
            }
            catch (Exception)
            {
                // Any failure in the delete or inserts undoes the whole save, so the record tables
                // keep their previous contents.
                trans.Rollback();
                MessageBox.Show("保存拟诊信息出错");
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 装载文件数据
        /// </summary>
        public void LoadFileInfo()
        {
            // Existing grid rows are discarded, so calling this replaces whatever the user had
            // added.
            choosedData.Clear();

            // 拟诊表，拟诊依据表
            String sql_hypothesis = "select resultID, score from Hypothesis";
            SQLiteCommand command_hypothesis = new SQLiteCommand(sql_hypothesis, DatabaseHelper.recordDataConn);
            try
            {

                // Both readers stay open together on the record connection: the outer one walks
                // diagnoses and the inner one is opened and closed once per diagnosis.
                SQLiteDataReader result_sdr = command_hypothesis.ExecuteReader();
                while (result_sdr.Read())
                {
                    int resultID = result_sdr.GetInt32(0);
                    int resultScore = result_sdr.GetInt32(1);
                    String result = getResultById(resultID);

                    // 查询依据，每个拟诊循环做一次，最后放在一起
                    String sql_conclusion = "select conclusionID, score from HypothesisConclusion where hypothesisID = @hypothesisID";
                    SQLiteCommand command_conclusion = new SQLiteCommand(sql_conclusion, DatabaseHelper.recordDataConn);
                    // The stored hypothesisID is the diagnosis id written by Save, so the
                    // diagnosis id is what filters here.
                    command_conclusion.Parameters.Add("@hypothesisID", System.Data.DbType.Int32).Value = resultID;
                    SQLiteDataReader conc_sdr = command_conclusion.ExecuteReader();

                    // A diagnosis with no stored conclusions yields no grid rows and so disappears
                    // from the grid.
                    while (conc_sdr.Read())
                    {
                        int conclusionID = conc_sdr.GetInt32(0);
                        int conclusionScore = conc_sdr.GetInt32(1);
                        String conclusion = getConclusionById(conclusionID);

                        // 【添加记录没有记录阶段信息，数据库中有，没有在界面中显示，直接指定问诊】
                        choosedData.Rows.Add(result, "问诊", resultScore, conclusion, conclusionScore, "删除", resultID, conclusionID);
                    }
                    conc_sdr.Close();
                }
                result_sdr.Close();
            }
            catch
            {
                MessageBox.Show("找不到拟诊表");
            }
        }

        private String getResultById(int id)
        {
            // Fetches the diagnosis text for one id from base data; the helper receives the
            // message to show when the lookup fails.
            String sql = "select DN_result from Diagnose where DN_id = " + Convert.ToString(id);

            return DatabaseHelper.GetStringBySql_BaseData(sql, "找不到诊断结果表");
        }

        private String getConclusionById(int id)
        {
            // Same lookup as getResultById, but for the text of one conclusion.
            String sql = "select DNC_conclusion from DiagnoseConclusion where DNC_id = " + Convert.ToString(id);
            return DatabaseHelper.GetStringBySql_BaseData(sql, "找不到诊断结果依据表");
        }
    }
}
