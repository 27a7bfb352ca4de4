/*
 * Edits the list of examination items chosen for a case record. The user walks three list boxes
 * (first-level category, second-level category, item), fills either a result grid of lookup cells
 * or a free-text memo, sets a score and an optional picture or video, and adds the entry to
 * choosedData. Lookup tables come from DatabaseHelper.baseDataConn, and saved entries live in the
 * Exam table on recordDataConn. Each chosen row carries a ModifyFlag that Save turns into an
 * insert, one of four updates, or nothing, while delData queues deletions. Results are stored as a
 * '$'-joined string of five fields per result line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SQLite;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CaseRecord
{
    /// <summary>
    /// Keeps two in-memory tables as its working state. choosedData backs the lower grid and is
    /// what Save writes. resultData backs the upper result grid and is rebuilt each time an item is
    /// picked or a chosen row is opened.
    /// </summary>
    public class Exam : UserControl
    {
        /// <summary>
        /// One row per chosen exam item, keyed by itemId; adds overwrite an existing row and
        /// lookups stop at the first match, so the code keeps at most one row per item. 'result'
        /// holds display text, 'resultFormat' the stored '$' string, 'flag' a ModifyFlag value,
        /// 'pic'/'video' the link text, and 'picPath'/'videoPath' a local file chosen since the
        /// last load, or empty.
        /// </summary>
        private DataTable choosedData;
        /// <summary>
        /// Rows being edited for the current item: an optional head row with subItemId -1 and an
        /// empty name, then sub-item rows. The result, degree and part cells hold lookup ids;
        /// combination holds the three-digit order read by GetCombinationOrder.
        /// </summary>
        private DataTable resultData;
        /// <summary>
        /// Row handle in gridView_choosed opened by double-click for editing; toAddMode sets it
        /// back to -1, and with -1 an edit-mode add only leaves edit mode.
        /// </summary>
        int currRow = -1;
        /// <summary>
        /// Id of the selected first-level category, parsed from the list box value on each
        /// selection change.
        /// </summary>
        int examCatagory;
        /// <summary>
        /// EI_check_subItem of the item last shown: 1 lists sub-items at once, 0 lists them only
        /// when the head row's chosen result differs from regularResult, and -1 before any item is
        /// shown.
        /// </summary>
        int checkSubItem = -1;
        /// <summary>
        /// Item ids removed from the grid whose rows were already in the database; Save deletes
        /// them first and empties the list only after a successful commit.
        /// </summary>
        ArrayList delData;
        /// <summary>
        /// True between a double-click on a chosen row and the next toAddMode; it switches
        /// insertChooseData from add-or-overwrite to in-place edit.
        /// </summary>
        bool editMode;
        /// <summary>
        /// EI_regular_result of the item last shown, or empty when that column is null; compared
        /// with the display text of the head row's chosen result.
        /// </summary>
        string regularResult="";
        /// <summary>
        /// Assigned by the hosting code and called with an item id before a row is deleted; a true
        /// return blocks the delete. Both delegates are invoked without a null check, so they must
        /// be set before the delete link is used.
        /// </summary>
        public ExamUsed checkDelFromDiff;
        /// <summary>
        /// Same contract as checkDelFromDiff and checked after it; either one returning true stops
        /// the delete with its own message.
        /// </summary>
        public ExamUsed checkDelFromDiag;

        /// <summary>
        /// labelControl_pic shows strNoPic, strHasPic or a chosen file path, and insertChooseData
        /// decides what happened to the picture by comparing the label text with these constants.
        /// </summary>
        private static string strNoPic = "无图像";
        private static string strHasPic = "已添加";
        /// <summary>
        /// strAddPic and strShowPic are the two texts the 'pic' link cell can hold; the link
        /// handlers and Save-related logic branch on which one is present.
        /// </summary>
        private static string strAddPic = "添加图片";
        private static string strShowPic = "显示";
        /// <summary>
        /// The video label and the 'video' cell follow the same scheme as the picture ones above.
        /// </summary>
        private static string strNoVideo = "无视频";
        private static string strHasVideo = "已添加";
        private static string strAddVideo = "添加视频";
        private static string strShowVideo = "显示";

        /// <summary>
        /// Builds and binds both backing tables before any data exists. Every Rows.Add in the class
        /// passes values by position, so choosedData must keep these 13 columns in this order and
        /// resultData its 7.
        /// </summary>
        public Exam()
        {
            InitializeComponent();
            // Enables double-buffered painting for the control itself.
            this.SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);            

            choosedData = new DataTable();
            choosedData.Columns.Add("item", typeof(string));
            choosedData.Columns.Add("cata2Name", typeof(string));
            choosedData.Columns.Add("result", typeof(string));
            choosedData.Columns.Add("resultFormat",typeof(string));
            choosedData.Columns.Add("score", typeof(int));
            choosedData.Columns.Add("del", typeof(string));
            choosedData.Columns.Add("itemId", typeof(int));
            choosedData.Columns.Add("picPath", typeof(string));
            choosedData.Columns.Add("pic", typeof(string));
            choosedData.Columns.Add("videoPath", typeof(string));
            choosedData.Columns.Add("video", typeof(string));
            choosedData.Columns.Add("flag", typeof(int));
            choosedData.Columns.Add("isRight", typeof(bool));
            gridControl_choosed.DataSource = choosedData;

            resultData = new System.Data.DataTable();
            resultData.Columns.Add("subItem", typeof(string));
            resultData.Columns.Add("result", typeof(string));
            resultData.Columns.Add("degree", typeof(string));
            resultData.Columns.Add("part", typeof(string));
            resultData.Columns.Add("itemId", typeof(int));
            resultData.Columns.Add("subItemId", typeof(int));
            resultData.Columns.Add("combination", typeof(int));

            gridControl_result.DataSource = resultData;

            // Each lookup stores an id (ValueMember) and shows a name (DisplayMember), so the
            // result grid's result, degree and part cells hold ids; the DataSource tables are
            // filled in Exam_Load.
            repositoryItemLookUpEdit1.ValueMember = "ER_id";
            repositoryItemLookUpEdit1.DisplayMember = "ER_result";
            repositoryItemLookUpEdit1.ShowHeader = false;
            repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("ER_result", "症状"));

            repositoryItemLookUpEdit2.ValueMember = "ERD_id";
            repositoryItemLookUpEdit2.DisplayMember = "ERD_name";
            repositoryItemLookUpEdit2.ShowHeader = false;            
            repositoryItemLookUpEdit2.Columns.Add(new LookUpColumnInfo("ERD_name", "症状程度"));

            repositoryItemLookUpEdit3.ValueMember = "ERP_id";
            repositoryItemLookUpEdit3.DisplayMember = "ERP_name";
            repositoryItemLookUpEdit3.ShowHeader = false;            
            repositoryItemLookUpEdit3.Columns.Add(new LookUpColumnInfo("ERP_name", "症状部位"));

            // Temporary ids start here and only grow; every lookup row added by a ProcessNewValue
            // handler or by the double-click editor takes the next value.
            tempId = 10000000;

            delData = new ArrayList();

        }
        /// <summary>
        /// Asks the enclosing MainForm to show the lab page; the cast expects the form found from
        /// Parent to be a MainForm.
        /// </summary>
        private void button_nextpage_Click(object sender, EventArgs e)
        {
            MainForm mainForm = this.Parent.FindForm() as MainForm;
            mainForm.ShowLabPage();
        }



        /// <summary>
        /// Loads the first-level list and the three lookup tables from the base-data database, then
        /// replaces the tutorial label with exam.txt from the current directory when that file
        /// exists; otherwise the designer text stays.
        /// </summary>
        private void Exam_Load(object sender, EventArgs e)
        {
            InitExamCatagoryList();
            InitResultLookUPEdit();
            InitResultDegreeLookUpEdit();
            InitResultPartLookUpEdit();
            //加载操作提示信息
            string tutorialFile = System.Environment.CurrentDirectory + "/tutorial/exam.txt";
            if (System.IO.File.Exists(tutorialFile))
            {
                labelControl_tutorial_content.Text = System.IO.File.ReadAllText(tutorialFile);
            }
        }

        /// <summary>
        /// Copies every ExamResult row into a new table for repositoryItemLookUpEdit1. The item and
        /// sub-item ids are kept so gridView_result_ShownEditor can filter the list per row; on a
        /// load error the message is shown and logged and the lookup gets no data.
        /// </summary>
        private void InitResultLookUPEdit()
        {
            String sql = "select ER_id, ER_result, ER_item_id, ER_subItem_id from ExamResult";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);            
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ER_id");
                dt.Columns.Add("ER_result");
                dt.Columns.Add("ER_item_id");
                dt.Columns.Add("Er_subItem_id");
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    int id = reader.GetInt32(0);
                    String result = reader.GetString(1);
                    int itemId = reader.GetInt32(2);
                    int subItemId = reader.GetInt32(3);
                    dt.Rows.Add(id, result, itemId, subItemId);
                }
                reader.Close();

                repositoryItemLookUpEdit1.DataSource = dt;                
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetExamSymptom, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetExamSymptom, ex);
            }
        }

        /// <summary>
        /// Same pattern for ExamResultDegree: ERD_result_id ties each degree to a result id, the
        /// key gridView_result_ShownEditor filters on.
        /// </summary>
        private void InitResultDegreeLookUpEdit()
        {
            String sql = "select ERD_id, ERD_name, ERD_result_id from ExamResultDegree";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);            
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ERD_id");
                dt.Columns.Add("ERD_name");
                dt.Columns.Add("ERD_result_id");                
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    int id = reader.GetInt32(0);
                    String degreeName = reader.GetString(1);
                    int resultId = reader.GetInt32(2);
                    dt.Rows.Add(id, degreeName, resultId);
                }
                reader.Close();

                repositoryItemLookUpEdit2.DataSource = dt;                
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetExamSymptomDegree, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetExamSymptomDegree, ex);
            }
        }

        /// <summary>
        /// Same pattern for ExamResultPart, keyed to a result id by ERP_result_id.
        /// </summary>
        private void InitResultPartLookUpEdit()
        {
            String sql = "select ERP_id, ERP_name, ERP_result_id from ExamResultPart";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);

            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ERP_id");
                dt.Columns.Add("ERP_name");
                dt.Columns.Add("ERP_result_id");

                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    int id = reader.GetInt32(0);
                    String partName = reader.GetString(1);
                    int resultId = reader.GetInt32(2);
                    dt.Rows.Add(id, partName, resultId);
                }
                reader.Close();

                repositoryItemLookUpEdit3.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetExamSymptomPart, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetExamSymptomPart, ex);
            }
        }

        //初始化检查一级类别
        private void InitExamCatagoryList()
        {
            // Binds every ExamCatagory1 row with EC1_id as the value, which
            // listBoxControl_catagory_SelectedIndexChanged parses as an int.
            String sql = "select * from ExamCatagory1";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable data = new DataTable();
                data.Load(reader);
                reader.Close();
                listBoxControl_catagory.ValueMember = "EC1_id";
                listBoxControl_catagory.DisplayMember = "EC1_name";
                listBoxControl_catagory.DataSource = data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExamCata1, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExamCata1, ex);
            }
        }

        //选择检查一级类别，对应显示检查二级类别
        private void listBoxControl_catagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any first-level change discards the unsaved inputs: toAddMode also clears them, the
            // other branch only clears them. choosedData is not touched.
            if (editMode)
            {
                toAddMode();
            }
            else
            {
                clearContent();
            }
            // The chosen first-level id drives the second-level list.
            examCatagory = int.Parse(listBoxControl_catagory.SelectedValue.ToString());
            SetCata2List(examCatagory);
        }

        //设置检查二级类别列表
        private void SetCata2List(int catagory)
        {
            // Clears the item list first so items of the previous category are not shown beside
            // the new second-level list.
            listBoxControl_item.DataSource = null;
            String sql = "select * from ExamCatagory2 where EC2_ec1_id = " + Convert.ToString(catagory);
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable data = new DataTable();
                data.Load(reader);
                reader.Close();
                listBoxControl_catagory2.ValueMember = "EC2_id";
                listBoxControl_catagory2.DisplayMember = "EC2_name";
                listBoxControl_catagory2.DataSource = data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExamCata2, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExamCata2, ex);
            }
        }
        //选择检查二级类别，对应显示检查项目
        private void listBoxControl_catagory2_MouseClick(object sender, MouseEventArgs e)
        {
            // Same reset as a first-level change, then the item list is loaded for the clicked
            // second-level id.
            if (editMode)
            {
                toAddMode();
            }
            else
            {
                clearContent();
            }
            int examCatagory2ID = int.Parse(listBoxControl_catagory2.SelectedValue.ToString());
            SetExamItem(examCatagory2ID);
        }

        //设置检查项目
        private void SetExamItem(int cata2Id)
        {
            // Fills the item list with every ExamItem of the given second-level id; EI_id becomes
            // the value later read with Convert.ToInt32.
            String sql = "select * from ExamItem where EI_ec2_id = " + Convert.ToString(cata2Id);
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable data = new DataTable();
                data.Load(reader);
                reader.Close();
                listBoxControl_item.ValueMember = "EI_id";
                listBoxControl_item.DisplayMember = "EI_name";
                listBoxControl_item.DataSource = data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExamItem, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExamItem, ex);
            }
        }

        //根据检查ID获取该检查所用检查结果的组合方式
        private int GetItemCombination(int itemId)
        {
            // Returns the item's three-digit EI_result_combination. Convert.ToInt32 of a missing
            // row gives 0, an order with no fields. There is no try block here, so database errors
            // reach the caller.
            String sql = "select EI_result_combination from ExamItem where EI_id = @itemId";            
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            cmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = itemId;

            int combination = Convert.ToInt32(cmd.ExecuteScalar());

            return combination;
        }

        //根据子检查ID获取该子检查使用检查结果的组合方式
        private int GetSubItemCombination(int subitemId)
        {
            // Same lookup for a sub-item, read from ExamSubItem.
            String sql = "select ESI_result_combination from ExamSubItem where ESI_id = @subItemId";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            cmd.Parameters.Add("@subItemId", System.Data.DbType.Int32).Value = subitemId;

            int combination = Convert.ToInt32(cmd.ExecuteScalar());
            return combination;
        }

        //根据组合方式获取检查结果各列的顺序
        private int[] GetCombinationOrder(int combination)
        {
            // Splits a three-digit number into hundreds, tens and units. Each digit names a field
            // (1 result, 2 degree, 3 part, 0 none) and the array order is the display order.
            // Example: 312 gives [3, 1, 2], so the display reads part, result, degree; 120 gives
            // [1, 2, 0].
            int[] order = new int[3];
            order[0] = combination / 100;
            order[1] = (combination - order[0]*100) / 10;
            order[2] = combination - order[0] * 100 - order[1] * 10;

            return order;

        }

        /// <summary>
        /// Resets the inputs, then picks the input style by the first-level display text: the
        /// category 专科查体 uses the free-text memo, and every other category uses the result grid
        /// filled by ShowExamResult.
        /// </summary>
        private void listBoxControl_item_MouseClick(object sender, MouseEventArgs e)
        {
            if (editMode)
            {
                toAddMode();
            }
            else
            {
                clearContent();
            }

            String cata1Name = listBoxControl_catagory.Text;
            if(cata1Name.Equals("专科查体"))
            {
                memoEdit_Result.Visible = true;
                gridControl_result.Visible = false;
            }
            else
            {
                memoEdit_Result.Visible = false;
                gridControl_result.Visible = true;
                int examItemId = Convert.ToInt32(listBoxControl_item.SelectedValue);
                //添加检查结果    
                ShowExamResult(examItemId);            
            }      
        }

        /// <summary>
        /// Fills resultData for one item in up to two steps: a head row when results exist directly
        /// under the item, then sub-item rows when EI_check_subItem is 1. It also sets checkSubItem
        /// and regularResult for repositoryItemLookUpEdit1_EditValueChanged and resets
        /// hasShowSubItem.
        /// </summary>
        private void ShowExamResult(int examItemId)
        {

            //检查该检查项下是否有检查结果
            String sql = "select count(*) from ExamResult where ER_item_id = @itemId and ER_subItem_id=-1";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            cmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = examItemId;

            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();

                int resultCount = 0;
                if (reader.Read())
                {
                    resultCount = reader.GetInt32(0);
                }
                reader.Close();

                if (resultCount > 0)  //检查结果表里有数据
                {
                    //获取该检查项的组合方式
                    int combination = GetItemCombination(examItemId);
                    // The head row has an empty name, subItemId -1 and null result, degree and
                    // part, so button_add writes NOVALUE for it if no result is chosen.
                    resultData.Rows.Add("", null, null, null, examItemId, -1, combination);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetExamResult, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetExamResult, ex);
            }

            //检查该检查项是否有子检查项
            sql = "select EI_check_subItem, EI_regular_result from ExamItem where EI_id = " + Convert.ToString(examItemId);
            // Reuses cmd with new text; the @itemId parameter stays attached, but this query
            // inlines the id. regularResult is emptied first so an item without one never inherits
            // the previous item's.
            cmd.CommandText = sql;
            regularResult = "";
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // checkSubItem keeps its previous value when the item row is missing or the
                    // read fails.
                    checkSubItem = reader.GetInt32(0);
                    if (!reader.IsDBNull(1))
                    {
                        regularResult = reader.GetString(1);
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetExamResult, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetExamResult, ex);
            }

            //如果该检查项有子检查项，罗列出子检查项 
            if(checkSubItem == 1)
            {
                ShowSubitemResult(examItemId);
            }

            // Reset after each item load so the next result choice on the head row is judged
            // afresh.
            hasShowSubItem = false;
        }

        /// <summary>
        /// Appends one row per ExamSubItem of the item, each with its own combination. It only
        /// appends, so callers run it on a cleared resultData or one holding just the head row.
        /// </summary>
        private void ShowSubitemResult(int itemId)
        {
            //罗列出子检查项 
            String sql = "select ESI_id, ESI_name, ESI_result_combination from ExamSubItem where ESI_item_id = " + Convert.ToString(itemId);
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    int subItemId = reader.GetInt32(0);
                    String subItemName = reader.GetString(1);
                    int combination = reader.GetInt32(2);

                    resultData.Rows.Add(subItemName, null, null, null, itemId, subItemId, combination);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetExamSubItem, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetExamSubItem, ex);
            }
        }

        /// <summary>
        /// Turns the inputs into resultShow for display and resultFormat for storage, then hands
        /// them to insertChooseData. Each grid row contributes five '$'-separated fields:
        /// subItemId, name, then result, degree and part texts in that fixed order, or NOVALUE and
        /// two empty fields when no result was chosen.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            int result = -1;
            int degree;
            int part;            
            String resultShow = "";
            String resultFormat = "";
            String cata1Name = listBoxControl_catagory.Text;
            if(cata1Name.Equals("专科查体"))
            {
                resultShow = memoEdit_Result.Text;
                if(resultShow.Trim().Equals(""))
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoLabResult, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }
                // Free text is stored as -1, an empty name, the text and two empty fields
                // ('-1$$text$$'), the same five-field shape the parsers expect.
                resultFormat = (-1)+"$$"+resultShow+"$$";
            }
            else
            {
                for (int row = 0; row < gridView_result.RowCount;row++ )
                {
                    String subItemName = Convert.ToString(gridView_result.GetRowCellValue(row, "subItem"));
                    resultFormat = resultFormat + Convert.ToString(gridView_result.GetRowCellValue(row, "subItemId"));
                    resultFormat = resultFormat + "$" + subItemName + "$";
                    // DBNull means the cell was never set; -1 takes its place so the arrays below
                    // always hold ints.
                    result = (gridView_result.GetRowCellValue(row, "result") is DBNull) ? -1 : Convert.ToInt32(gridView_result.GetRowCellValue(row, "result"));
                    degree = (gridView_result.GetRowCellValue(row, "degree") is DBNull) ? -1 : Convert.ToInt32(gridView_result.GetRowCellValue(row, "degree"));
                    part = (gridView_result.GetRowCellValue(row, "part") is DBNull) ? -1 : Convert.ToInt32(gridView_result.GetRowCellValue(row, "part"));

                    // Indexes 0, 1 and 2 of both arrays line up with combination digits 1, 2 and
                    // 3.
                    RepositoryItemLookUpEdit[] lookUpEditRepositories = new RepositoryItemLookUpEdit[] { repositoryItemLookUpEdit1, repositoryItemLookUpEdit2, repositoryItemLookUpEdit3 };                    
                    int[] propertyValues = new int[] { result, degree, part };                    

                    // 'NOVALUE$$' fills the last three fields, keeping five per row: '7$Name$'
                    // becomes '7$Name$NOVALUE$$'.
                    if (gridView_result.GetRowCellValue(row, "result") is DBNull)                   
                    {
                        resultFormat = resultFormat + "NOVALUE$$";                        
                    }
                    else
                    {
                        if(!resultShow.Equals(""))
                        {
                            resultShow += "\n";
                        }
                        resultShow += subItemName;
                        resultShow += (subItemName=="")?"":"：";
                        int combination = Convert.ToInt32(gridView_result.GetRowCellValue(row, "combination"));
                        int[] orderArray = GetCombinationOrder(combination);

                        // The display part follows the digit order, while the stored part always
                        // writes result, degree, part, leaving a field empty when its digit is
                        // absent. Example: combination 310 with result R and part P shows 'PR' and
                        // stores 'R$$P'.
                        for (int i = 0; i < 3; i++)
                        {
                            if (orderArray[i] - 1 != -1)
                            {
                                resultShow += lookUpEditRepositories[orderArray[i] - 1].GetDisplayText(propertyValues[orderArray[i] - 1]);
                            }
                            resultFormat += (Array.IndexOf(orderArray, i + 1) != -1) ? lookUpEditRepositories[i].GetDisplayText(propertyValues[i]) : "";
                            if (i < 2)
                            {
                                resultFormat += "$";
                            }
                        }
                    }
                    
                    // The joining '$' goes only between rows, so the last row ends with its fifth
                    // field.
                    if (row < gridView_result.RowCount-1)
                    {
                        resultFormat += "$";
                    }                                                                
                }
            }

            // Category name, item id and item name come from the list boxes' current selection,
            // not from the grid.
            String cata2Name = listBoxControl_catagory2.Text;
            int itemId = Convert.ToInt32(listBoxControl_item.SelectedValue);
            String itemName = listBoxControl_item.Text;

            insertChooseData(itemName, cata2Name, resultShow, resultFormat,itemId);
        }

        /// <summary>
        /// Resets every input below the lists and empties resultData; choosedData, editMode and
        /// currRow are left to toAddMode.
        /// </summary>
        private void clearContent()
        {            
            textEdit_score.Text = "";
            checkEdit_right.Checked = false;
            labelControl_pic.Text = strNoPic;
            labelControl_video.Text = strNoVideo;
            simpleButton_delPic.Visible = false;
            simpleButton_delVideo.Visible = false;
            memoEdit_Result.Text = "";
            resultData.Clear();
        }

        //添加所选检查项结果
        protected void insertChooseData(String itemName, String cata2Name, String result, String resultFormat,int itemId)
        {            
            // A score is required; the score box's mask allows an optional minus and digits, so a
            // non-empty value parses as an int.
            if(textEdit_score.Text.Trim()=="")
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Info_NoScore, CaseRecord.Properties.Resources.InfoTitle);
                return;
            }

            int intScore = Convert.ToInt32(textEdit_score.Text);
            bool isRight = checkEdit_right.Checked;
            String picPath = "";
            // The label holds a path only after an upload; strNoPic and strHasPic both mean no new
            // file, so picPath stays empty.
            if(labelControl_pic.Text!=strHasPic && labelControl_pic.Text!=strNoPic)
            {
                picPath = labelControl_pic.Text;
            }
            String videoPath = "";
            if (labelControl_video.Text != strNoVideo && labelControl_video.Text != strHasVideo)
            {
                videoPath = labelControl_video.Text;
            }

            // Link text for a new row: 'show' when a file was chosen, 'add' otherwise.
            string picOption = strAddPic, videoOption = strAddVideo;
            if (picPath != "")
            {
                picOption = strShowPic;
            }
            if (videoPath != "")
            {
                videoOption = strShowVideo;
            }

            // Add mode treats itemId as the key. An existing row is overwritten on confirmation,
            // keeping its picture and video columns; a row unchanged since load becomes
            // MODIFY_VALUE so Save updates it, while an ADD row stays ADD. Cancelling changes and
            // adds nothing.
            if(!editMode)
            {
                bool exists = false;
                foreach(DataRow dr in choosedData.Rows)
                {
                    if(Convert.ToInt32(dr["itemId"])==itemId)
                    {
                        exists = true;
                        DialogResult option = MessageBox.Show(CaseRecord.Properties.Resources.Info_OverwriteExam, CaseRecord.Properties.Resources.InfoTitle, MessageBoxButtons.OKCancel);
                        if (option == DialogResult.OK)
                        {
                            dr["result"] = result;
                            dr["resultFormat"] = resultFormat;
                            dr["score"] = intScore;
                            dr["isRight"] = isRight;
                            if (Convert.ToInt32(dr["flag"]) == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                                dr["flag"] = Convert.ToInt32(ModifyFlag.MODIFY_VALUE);
                        }
                        break;
                    }
                }
                if (!exists)
                {
                    // New rows carry MODIFY_ADD so Save inserts them with any chosen picture and
                    // video, then focus moves to the new last row.
                    choosedData.Rows.Add(itemName, cata2Name, result, resultFormat, intScore, "删除", itemId, picPath, picOption, videoPath, videoOption, ModifyFlag.MODIFY_ADD, isRight);
                    //全选刚添加的行，以便可直接鼠标操作                
                    gridView_choosed.FocusedRowHandle = gridView_choosed.RowCount - 1;
                }
            }

            else
            {

                // Edits the row opened by double-click. target is found by item id and receives
                // resultFormat; if no row has that id any more, the edit is dropped and add mode
                // restored.
                if (currRow != -1)
                {
                    DataRow target = null;
                    foreach (DataRow dr in choosedData.Rows)
                    {
                        if (Convert.ToInt32(dr["itemId"]) == itemId)
                        {
                            target = dr;
                            break;
                        }
                    }
                    if (target == null)
                    {
                        MessageBox.Show(CaseRecord.Properties.Resources.Info_EditRowNotExist, CaseRecord.Properties.Resources.InfoTitle);
                        toAddMode();
                        return;
                    }

                    //判断修改了哪些属性：值，或图片
                    int flag = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "flag"));

                    // ADD rows stay ADD because the insert writes everything. Otherwise the flag
                    // is only raised: NONE becomes VALUE when only values changed; a picture
                    // change turns NONE or VALUE into PIC and VIDEO into VIDEOANDPIC; a video
                    // change turns NONE or VALUE into VIDEO and PIC into VIDEOANDPIC. Example:
                    // VALUE with new picture and video goes to PIC, then VIDEOANDPIC.
                    if (flag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                    {
                        //修改图像
                        bool isModifyPic = (picPath != "") || (gridView_choosed.GetRowCellValue(currRow, "pic").ToString() == strShowPic && labelControl_pic.Text == strNoPic);
                        //修改视频
                        bool isModifyVideo = (videoPath != "") || (gridView_choosed.GetRowCellValue(currRow, "video").ToString() == strShowVideo && labelControl_video.Text == strNoVideo);

                        if (!isModifyPic && !isModifyVideo && flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE)) //值        
                        {
                            flag = Convert.ToInt32(ModifyFlag.MODIFY_VALUE);
                        }
                        else //修改图像或视频                        
                        {
                            if(isModifyPic)
                            {
                                if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEO))
                                {
                                    flag = Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC);
                                }
                                else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VALUE) || flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                                {
                                    flag = Convert.ToInt32(ModifyFlag.MODIFY_PIC);
                                }
                            }

                            if(isModifyVideo)
                            {
                                if (flag == Convert.ToInt32(ModifyFlag.MODIFY_PIC))
                                {
                                    flag = Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC);
                                }
                                else if(flag == Convert.ToInt32(ModifyFlag.MODIFY_VALUE) || flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                                {
                                    flag = Convert.ToInt32(ModifyFlag.MODIFY_VIDEO);
                                }
                            }                            
                        }
                    }

                    //如果上传了图像，修改图像路径和选项
                    if (picPath != "")
                    {
                        gridView_choosed.SetRowCellValue(currRow, "picPath", picPath);
                        gridView_choosed.SetRowCellValue(currRow, "pic", strShowPic);
                    }
                    //如果原本是调入的已有图像，但是删除，则picPath置为空
                    if (gridView_choosed.GetRowCellValue(currRow, "pic").ToString() == strShowPic
                        && labelControl_pic.Text == strNoPic)
                    {
                        gridView_choosed.SetRowCellValue(currRow, "picPath", "");
                        gridView_choosed.SetRowCellValue(currRow, "pic", strAddPic);
                    }

                    if (videoPath != "")
                    {
                        gridView_choosed.SetRowCellValue(currRow, "videoPath", videoPath);
                        gridView_choosed.SetRowCellValue(currRow, "video", strShowVideo);
                    }

                    if (gridView_choosed.GetRowCellValue(currRow, "video").ToString() == strShowVideo
                        && labelControl_video.Text == strNoVideo)
                    {
                        gridView_choosed.SetRowCellValue(currRow, "videoPath", "");
                        gridView_choosed.SetRowCellValue(currRow, "video", strAddVideo);
                    }

                    //加载新内容
                    gridView_choosed.SetRowCellValue(currRow, "item", itemName);
                    gridView_choosed.SetRowCellValue(currRow, "result", result);
                    gridView_choosed.SetRowCellValue(currRow, "score", intScore);   
                    gridView_choosed.SetRowCellValue(currRow, "itemId", itemId);
                    gridView_choosed.SetRowCellValue(currRow, "flag", flag);                                        
                    gridView_choosed.SetRowCellValue(currRow, "isRight", isRight);  

                    // resultFormat is written on the choosedData row found by item id rather than
                    // through the grid.
                    target["resultFormat"] = resultFormat;

                }
                
                // Leaving edit mode sets currRow to -1 and clears the inputs; clearContent after
                // it runs for both modes.
                toAddMode();


            }
            clearContent();
        }



        //删除选中的检查项
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Acts on the first selected row; the two delegates are asked first so an item still
            // referenced elsewhere is not removed.
            int[] selectedRows = gridView_choosed.GetSelectedRows();
            int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectedRows[0], "itemId"));

            if (checkDelFromDiff(itemId))
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Info_ExamUsedInDifferentiation, CaseRecord.Properties.Resources.InfoTitle);
                return;
            }
            if (checkDelFromDiag(itemId))
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Info_ExamUsedInDiagnose, CaseRecord.Properties.Resources.InfoTitle);
                return;
            } 

            DialogResult option = MessageBox.Show(CaseRecord.Properties.Resources.Warn_DeleteThisLine, CaseRecord.Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel);
            if (option == DialogResult.OK)
            {
                int flag = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectedRows[0], "flag"));
                // Only rows already in the database are queued; a row still flagged ADD was never
                // saved, so removing it from choosedData is enough.
                if (flag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                {
                    delData.Add(itemId);

                }

                // Removes the first row with this item id, matching the one-row-per-item rule kept
                // by insertChooseData; toAddMode afterwards drops any currRow that could now point
                // at a shifted row.
                for (int i = 0; i < choosedData.Rows.Count; i++ )
                {
                    if (Convert.ToInt32(choosedData.Rows[i]["itemId"])==itemId)
                    {
                        choosedData.Rows.RemoveAt(i);                        
                        break;
                    }
                }

                toAddMode();
            }
        }

        //保存检查内容和结果
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Save returns 0 on success and -1 after a rollback; the failure message comes from
            // Save, so only success is announced here.
            int retVal = Save();
            if(retVal==0)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Info_SaveExamOK, CaseRecord.Properties.Resources.InfoTitle);
                LogHelper.Info(CaseRecord.Properties.Resources.Info_SaveExamOK);
            }
        }
        
        /// <summary>
        /// Writes delData and choosedData to the Exam table in one transaction: deletes first, then
        /// one statement per flagged row, rows flagged NONE skipped. On success every flag becomes
        /// NONE and delData is emptied, so a second Save with no edits writes nothing; on any
        /// exception it rolls back, leaves flags and delData as they were, and returns -1.
        /// </summary>
        public int Save()
        {
            int retVal = 0;
            
            // New rows are inserted with caseId 0 and keyed by itemID, the column every update and
            // delete matches on.
            String insertToExamRecordSqlStr = "insert into Exam(caseId, itemID, itemName, result, score, isRight, videoExName, picture, video) " + 
                "values(0, @itemId, @itemName, @result, @score, @isRight, @videoExName, @pic, @video)";
            SQLiteCommand insertToExamRecordCmd = new SQLiteCommand(insertToExamRecordSqlStr, DatabaseHelper.recordDataConn);

            
            // The update variants differ only in which media columns they overwrite, so a
            // value-only edit leaves stored picture and video bytes alone.
            String updateInExamRecordOnlyHasPicSqlStr = "update Exam set result=@result, score=@score, isRight=@isRight, picture=@pic where itemID=@itemId";
            SQLiteCommand updateInExamRecordOnlyHasPicCmd = new SQLiteCommand(updateInExamRecordOnlyHasPicSqlStr, DatabaseHelper.recordDataConn);
            String updateInExamRecordOnlyHasVideoSqlStr = "update Exam set result=@result, score=@score, isRight=@isRight, videoExName=@videoExName, video=@video where itemID=@itemId";
            SQLiteCommand updateInExamRecordOnlyHasVideoCmd = new SQLiteCommand(updateInExamRecordOnlyHasVideoSqlStr, DatabaseHelper.recordDataConn);
            String updateInExamRecordHasPicAndVideoSqlStr = "update Exam set result=@result, score=@score, isRight=@isRight, videoExName=@videoExName, picture=@pic, video=@video where itemID=@itemId";
            SQLiteCommand updateInExamRecordHasPicAndVideoCmd = new SQLiteCommand(updateInExamRecordHasPicAndVideoSqlStr, DatabaseHelper.recordDataConn);

            String updateInExamRecordNoPicSqlStr = "update Exam set result=@result, score=@score, isRight=@isRight where itemID=@itemId";
            SQLiteCommand updateInExamRecordNoPicCmd = new SQLiteCommand(updateInExamRecordNoPicSqlStr, DatabaseHelper.recordDataConn);

            String deleteInExamRecordSqlStr = "delete from Exam where itemID=@itemId";            
            SQLiteCommand deleteInExamRecordCmd = new SQLiteCommand(deleteInExamRecordSqlStr, DatabaseHelper.recordDataConn);

            System.Data.Common.DbTransaction t = DatabaseHelper.recordDataConn.BeginTransaction();
            try
            {
                // Deletes run before inserts, so an item deleted and re-added before saving
                // (queued id plus a new ADD row) ends as just the new row.
                foreach (int id in delData)
                {
                    deleteInExamRecordCmd.Parameters.Clear();
                    deleteInExamRecordCmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = id;
                    deleteInExamRecordCmd.ExecuteNonQuery();
                }

                foreach (DataRow dr in choosedData.Rows)
                {
                    int flag = Convert.ToInt32(dr["flag"]);
                    if (flag != Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                    {
                        byte[] image=null;
                        //有图片则读出图片的二进制数据
                        String picLocation = Convert.ToString(dr["picPath"]).Trim();
                        if(picLocation!="")
                        {
                            // The image is decoded and re-encoded in its own raw format into
                            // memory, and the bytes are taken from that stream.
                            System.Drawing.Image img = System.Drawing.Image.FromFile(picLocation);
                            System.IO.MemoryStream stream = new System.IO.MemoryStream();
                            img.Save(stream, img.RawFormat);//将图片存入流中
                            image = new byte[stream.Length];   //stream.Length流的大小                         
                            stream.Position = 0;
                            stream.Read(image, 0, image.Length); //将流中的数据读入到字节数组中
                            stream.Close();
                            img.Dispose();
                        }

                        byte[] vdoBytes = null;
                        String videoLocation = Convert.ToString(dr["videoPath"]).Trim();
                        String videoExName = "";
                        if (videoLocation != "")
                        {
                            // The whole video file is read into memory and its extension, such as
                            // '.flv', is kept separately in videoExName.
                            FileInfo fInfo = new FileInfo(videoLocation);
                            int fileLength = (int)fInfo.Length;
                            vdoBytes = new byte[fileLength];
                            FileStream fs = new FileStream(videoLocation, FileMode.Open, FileAccess.Read, FileShare.Read);
                            fs.Read(vdoBytes, 0, fileLength);
                            fs.Close();

                            videoExName = Path.GetExtension(videoLocation);
                        }

                        if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VALUE))
                        {     
                            updateInExamRecordNoPicCmd.Parameters.Clear();
                            updateInExamRecordNoPicCmd.Parameters.Add("@result", System.Data.DbType.String).Value = Convert.ToString(dr["resultFormat"]);
                            updateInExamRecordNoPicCmd.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["score"]);
                            updateInExamRecordNoPicCmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["itemId"]);
                            updateInExamRecordNoPicCmd.Parameters.Add("@isRight", System.Data.DbType.Boolean).Value = Convert.ToBoolean(dr["isRight"]);
                            updateInExamRecordNoPicCmd.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_PIC))
                        {
                            updateInExamRecordOnlyHasPicCmd.Parameters.Clear();
                            updateInExamRecordOnlyHasPicCmd.Parameters.Add("@result", System.Data.DbType.String).Value = Convert.ToString(dr["resultFormat"]);
                            updateInExamRecordOnlyHasPicCmd.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["score"]);
                            updateInExamRecordOnlyHasPicCmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["itemId"]);
                            updateInExamRecordOnlyHasPicCmd.Parameters.Add("@isRight", System.Data.DbType.Boolean).Value = Convert.ToBoolean(dr["isRight"]);
                            // image stays null when picPath is empty, and that null is bound for
                            // PIC and VIDEOANDPIC rows, which is how a cleared picture reaches the
                            // database.
                            updateInExamRecordOnlyHasPicCmd.Parameters.Add("@pic", System.Data.DbType.Binary).Value = image;
                            updateInExamRecordOnlyHasPicCmd.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEO))
                        {
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Clear();
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Add("@result", System.Data.DbType.String).Value = Convert.ToString(dr["resultFormat"]);
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["score"]);
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Add("@isRight", System.Data.DbType.Boolean).Value = Convert.ToBoolean(dr["isRight"]);
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Add("@videoExName", System.Data.DbType.String).Value = videoExName;
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Add("@video", System.Data.DbType.Binary).Value = vdoBytes;
                            updateInExamRecordOnlyHasVideoCmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["itemId"]);
                            updateInExamRecordOnlyHasVideoCmd.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC))
                        {
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Clear();
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@result", System.Data.DbType.String).Value = Convert.ToString(dr["resultFormat"]);
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["score"]);
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@isRight", System.Data.DbType.Boolean).Value = Convert.ToBoolean(dr["isRight"]);
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@videoExName", System.Data.DbType.String).Value = videoExName;
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@video", System.Data.DbType.Binary).Value = vdoBytes;
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@pic", System.Data.DbType.Binary).Value = image;
                            updateInExamRecordHasPicAndVideoCmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["itemId"]);

                            updateInExamRecordHasPicAndVideoCmd.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                        {
                            insertToExamRecordCmd.Parameters.Clear();
                            insertToExamRecordCmd.Parameters.Add("@result", System.Data.DbType.String).Value = Convert.ToString(dr["resultFormat"]);
                            insertToExamRecordCmd.Parameters.Add("@score", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["score"]);
                            insertToExamRecordCmd.Parameters.Add("@itemId", System.Data.DbType.Int32).Value = Convert.ToInt32(dr["itemId"]);
                            insertToExamRecordCmd.Parameters.Add("@itemName", System.Data.DbType.String).Value = Convert.ToString(dr["item"]);
                            insertToExamRecordCmd.Parameters.Add("@isRight", System.Data.DbType.Boolean).Value = Convert.ToBoolean(dr["isRight"]);
                            insertToExamRecordCmd.Parameters.Add("@videoExName", System.Data.DbType.String).Value = videoExName;
                            insertToExamRecordCmd.Parameters.Add("@pic", System.Data.DbType.Binary).Value = image;
                            insertToExamRecordCmd.Parameters.Add("@video", System.Data.DbType.Binary).Value = vdoBytes;
                            insertToExamRecordCmd.ExecuteNonQuery();
                        }                        
                    }
                }
                // Flags and delData are reset only after the commit, so a failed save keeps its
                // pending changes for another try.
                t.Commit();
                
                foreach(DataRow dr in choosedData.Rows)
                {
                    dr["flag"] = Convert.ToInt32(ModifyFlag.MODIFY_NONE);
                }
                delData.Clear();
            }
            catch (Exception ex)
            {
                t.Rollback();
                MessageBox.Show(CaseRecord.Properties.Resources.Err_SaveExam, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_SaveExam, ex);
                retVal = -1;
            }
            return retVal;
        }

        //加载病例内容
        public void LoadFileInfo()
        {
            //清空DataGridView里的历史记录 由于编辑页面二次点击编辑时 会累加页面信息，所以需清空
            choosedData.Clear();
            // Resets inputs, mode and pending deletes, so afterwards the grid reflects only what
            // the Exam table holds.
            clearContent();
            toAddMode();
            delData.Clear();

            // Reads every row of the Exam table, with no filter.
            String sql = "select itemID, result, score, isRight, picture, video from exam";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    int id = reader.GetInt32(0);
                    //从Result获取数据
                    String resultValue = reader.GetString(1);
                    int score = reader.GetInt32(2);
                    bool isRight = reader.GetBoolean(3);
                    // Only whether the blobs are null is read: the link shows the 'show' or 'add'
                    // text and the path columns stay empty, so viewing later queries the database
                    // by item id.
                    string picOption = reader.IsDBNull(4) ? strAddPic : strShowPic;
                    string videoOption = reader.IsDBNull(5) ? strAddVideo : strShowVideo;
                    //从检查项表里通过ID获取数据
                    int cata2Id;
                    String itemName;
                    String cata2Name = "";
                    getExamItemInfo(id, out itemName, out cata2Id);
                    cata2Name = getCata2NameById(cata2Id);                    

                    // Walks the stored string five fields at a time and rebuilds the text
                    // button_add showed. Field i+1+digit picks result (i+2), degree (i+3) or part
                    // (i+4) in the combination's order. Example: '-1$$R$D$P' with combination 120
                    // shows 'RD'.
                    String[] results = resultValue.Split('$');
                    String resultShow="";                    
                    for(int i = 0 ; i< results.Length; i+=5)
                    {
                        // The combination is read from the base data at load time, not from the
                        // stored string, so the current base data decides how saved results are
                        // shown.
                        int subItemId = Convert.ToInt32(results[i]);
                        int combination;
                        if(subItemId == -1)
                        {
                            combination = GetItemCombination(id);
                        }
                        else
                        {
                            combination = GetSubItemCombination(subItemId);
                        }                        
                        int[] order = GetCombinationOrder(combination);

                        String subItemName = results[i+1];
                        if (!results[i+2].Equals("NOVALUE"))
                        {
                            if(!resultShow.Equals(""))
                            {
                                resultShow += "\n";
                            }
                            resultShow += subItemName;
                            resultShow += (subItemName == "") ? "" : "：";

                            resultShow += ((order[0] == 0) ? "" : results[i + 1 + order[0]]) + ((order[1] == 0) ? "" : results[i + 1 + order[1]]) + ((order[2] == 0) ? "" : results[i + 1 + order[2]]);
                        }

                    }


                    // Loaded rows carry MODIFY_NONE and empty paths; only later edits raise the
                    // flag.
                    choosedData.Rows.Add(itemName, cata2Name, resultShow, resultValue, score, "删除", id, "", picOption, "", videoOption, ModifyFlag.MODIFY_NONE, isRight);
                    
                }
                reader.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExam, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExam, ex);
            }
        }

        /// <summary>
        /// Yields '-' and -1 when the item row is missing or the query fails; the -1 is then passed
        /// to getCata2NameById.
        /// </summary>
        private void getExamItemInfo(int id, out string itemName, out int cata2Id)
        {
            itemName = "-";
            cata2Id = -1;
            String sql = "select EI_name, EI_ec2_id from ExamItem where EI_id = " + Convert.ToString(id);
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                if(reader.Read())
                {
                    itemName = reader.GetString(0);
                    cata2Id = reader.GetInt32(1);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExamItem, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExamItem, ex);
            }
        }

        /// <summary>
        /// Passes the query and the error text to DatabaseHelper.GetStringBySql_BaseData, which
        /// returns the name.
        /// </summary>
        private String getCata2NameById(int id)
        {
            String sql = "select EC2_name from ExamCatagory2 where EC2_id = " + Convert.ToString(id);
            return DatabaseHelper.GetStringBySql_BaseData(sql, CaseRecord.Properties.Resources.Err_LoadExamCata2);
        }

        //调用检查项图片
        private void repositoryItemHyperLinkEdit2_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The picture link either shows or adds. A row with a chosen path shows that file
            // (mode 1); a row without one shows the stored picture through a query on itemID (mode
            // 2).
            int[] selectedRows = gridView_choosed.GetSelectedRows();
            String picOption = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRows[0], "pic"));
            if (picOption == strShowPic)
            {
                showPicture sp = new showPicture();
                String location = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRows[0], "picPath"));
                if (location =="")
                {
                    int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectedRows[0], "itemId"));
                    String sql = "select picture from Exam where itemID=" + itemId;   
                    sp.SetPicture(sql, 2);
                }
                
                else
                {                     
                    sp.SetPicture(location, 1);
                    
                }
                sp.ShowDialog();
                sp.Dispose();
                
            }

            else if (picOption == strAddPic)
            {
                // Adding from the grid puts the chosen path on the focused row; the file is read
                // on the next Save.
                String pictureLocation = addPicture();
                //如果选择的图片不为空则替换对应cell
                if (pictureLocation != "")
                {
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "pic", strShowPic);
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "picPath", pictureLocation);
                }
            }
            // Marks the event handled so the hyperlink editor does not try to open the cell text
            // itself.
            e.Handled = true;
        }

        /// <summary>
        /// Returns the full path of the chosen image, or an empty string on cancel, which callers
        /// treat as no change. The file is opened and closed once; nothing is read from it here.
        /// </summary>
        private String addPicture()
        {
            OpenFileDialog addPicture = new OpenFileDialog();
            addPicture.Filter = "图片(*.jpg;*.bmp;*png)|*.jpeg;*.jpg;*.bmp;*.png";
            String fileName = "";
            String strLocation = "";
            if (addPicture.ShowDialog() == DialogResult.OK)
            {
                fileName = addPicture.FileName;
                strLocation = Path.GetFullPath(fileName);
                Stream stream = addPicture.OpenFile();
                stream.Flush();
                stream.Close();
            }
            return strLocation;
        }

        //调用检查结果图片
        private void repositoryItemHyperLinkEdit3_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Shows an ExamResult picture looked up by the 'resultId' cell of the first selected
            // result-grid row when its 'pic' cell holds the show text.
            int[] selectedRows = gridView_result.GetSelectedRows();
            String picOption = Convert.ToString(gridView_result.GetRowCellValue(selectedRows[0], "pic"));
            if (picOption == strShowPic)
            {
                int resultId = Convert.ToInt32(gridView_result.GetRowCellValue(selectedRows[0], "resultId"));
                String sql = "select ER_picture from ExamResult where ER_id=" + resultId;
                showPicture sp = new showPicture();
                sp.SetPicture(sql, 2);
                sp.ShowDialog();
                sp.Dispose();
            }
            e.Handled = true;
        }

        #region 专科查体与其他类别查体检查方式不同，需单独操作
        /// <summary>
        /// Shows the vital-sign inputs when bLifeCheck is true and the category, item and result
        /// controls otherwise; the two groups are always opposite.
        /// </summary>
        private void changeUI(bool bLifeCheck)
        {
            //生命体征
            textEdit_tiwen.Visible = bLifeCheck;
            labelControl_tiwen.Visible = bLifeCheck;
            labelControl_tiwen_danwei.Visible = bLifeCheck;
            labelControl_maibo_danwei.Visible = bLifeCheck;
            labelControl_maibo.Visible = bLifeCheck;
            textEdit_maibo.Visible = bLifeCheck;
            labelControl_huxi_danwei.Visible = bLifeCheck;
            labelControl_huxi.Visible = bLifeCheck;
            textEdit_huxi.Visible = bLifeCheck;
            labelControl_xueya_danwei1.Visible = bLifeCheck;
            labelControl_xueya.Visible = bLifeCheck;
            textEdit_xueya_youshangzhi.Visible = bLifeCheck;
            labelControl_xueya_youshangzhi.Visible = bLifeCheck;
            labelControl_xueya_youxiazhi.Visible = bLifeCheck;
            labelControl_xueya_danwei2.Visible = bLifeCheck;
            textEdit_xueya_youxiazhi.Visible = bLifeCheck;
            labelControl_xueya_zuoshangzhi.Visible = bLifeCheck;
            labelControl_xueya_danwei3.Visible = bLifeCheck;
            textEdit_xueya_zuoshangzhi.Visible = bLifeCheck;
            labelControl_xueya_zuoxiazhi.Visible = bLifeCheck;
            labelControl_xueya_danwei4.Visible = bLifeCheck;
            textEdit_xueya_zuoxiazhi.Visible = bLifeCheck;

            //一般检查
            labelControl_item.Visible = !bLifeCheck;
            labelControl_catagory2.Visible = !bLifeCheck;
            listBoxControl_item.Visible = !bLifeCheck;
            listBoxControl_catagory2.Visible = !bLifeCheck;
            gridControl_result.Visible = !bLifeCheck;
        }
        #endregion


        #region 切换检查结果表结果 检查结果下拉列表联动
        /// <summary>
        /// Filtered view over a lookup table for the editor being shown, replaced each time an
        /// editor opens.
        /// </summary>
        private DataView clone;
        /// <summary>
        /// True while sub-item rows are listed because the head row's result differs from
        /// regularResult.
        /// </summary>
        bool hasShowSubItem = false;

        /// <summary>
        /// Narrows each lookup to the focused result-grid row: results by itemId and subItemId,
        /// degrees and parts by the chosen result id. The filter is set on the open editor's data
        /// source, so each row gets its own list. Degree and part editors close with a message
        /// while no result is chosen.
        /// </summary>
        private void gridView_result_ShownEditor(object sender, System.EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "result" && view.ActiveEditor is LookUpEdit)
            {
                LookUpEdit edit = (LookUpEdit)view.ActiveEditor;
                DataTable tbl = (edit.Properties.DataSource as DataTable);
                clone = new DataView(tbl);//克隆1份数据表
                DataRow row = view.GetDataRow(view.FocusedRowHandle);
                clone.RowFilter = "[ER_item_id] = " + row["itemId"].ToString() + " AND [ER_subitem_id] = " + row["subItemId"];
                edit.Properties.DataSource = clone;
            }
            if(view.FocusedColumn.FieldName == "degree" && view.ActiveEditor is LookUpEdit)
            {
                DataRow row = view.GetDataRow(view.FocusedRowHandle);
                if(row["result"] is System.DBNull)
                {
                    view.ActiveEditor.Hide();
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoSymptom, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }
                LookUpEdit edit = (LookUpEdit)view.ActiveEditor;
                DataTable tbl = (DataTable)edit.Properties.DataSource;
                clone = new DataView(tbl);//克隆1份数据表
                clone.RowFilter = "[ERD_result_id] = " + (row["result"] is DBNull ? "-1" : row["result"].ToString());
                edit.Properties.DataSource = clone;
            }
            if (view.FocusedColumn.FieldName == "part" && view.ActiveEditor is LookUpEdit)
            {
                DataRow row = view.GetDataRow(view.FocusedRowHandle);
                if (row["result"] is System.DBNull)
                {
                    view.ActiveEditor.Hide();
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoSymptom, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }
                LookUpEdit edit = (LookUpEdit)view.ActiveEditor;
                DataTable tbl = (DataTable)edit.Properties.DataSource;
                clone = new DataView(tbl);                              
                clone.RowFilter = "[ERP_result_id] = " + (row["result"] is DBNull ? "-1" : row["result"].ToString());
                edit.Properties.DataSource = clone;
            }

        }

        /// <summary>
        /// Disposes and clears the filtered view, if one exists.
        /// </summary>
        private void gridView_result_HiddenEditor(object sender, EventArgs e)
        {

            if (clone != null)
            {
                clone.Dispose();
                clone = null;
            }
        }

        #endregion

        int tempId;//临时ID，表示下拉列表中新添加的结果项；数值过大以区别实际表中的ID值

        #region 检查结果表中，程度、部位 下拉列表联动
        /// <summary>
        /// A new result invalidates the degree and part, which are reset to -1. For an item with
        /// EI_check_subItem 0, choosing on the head row a result other than regularResult appends
        /// the sub-items once; choosing regularResult again removes them. Example: regular result
        /// A; choosing B adds sub-items, back to A removes them.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            
            GridView view = gridView_result;
            view.SetRowCellValue(view.FocusedRowHandle, "degree", -1);
            view.SetRowCellValue(view.FocusedRowHandle, "part", -1);
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            int subItemId = Convert.ToInt32(row["subItemId"]);
            if (checkSubItem == 0 && subItemId==-1)
            {
                LookUpEdit edit = sender as LookUpEdit;
                int resultId = Convert.ToInt32(edit.EditValue);
                String resultText = repositoryItemLookUpEdit1.GetDisplayText(resultId );
                int itemId = Convert.ToInt32(row["itemId"]);
                if (!hasShowSubItem)
                {
                    if (resultText != regularResult)
                    {
                        ShowSubitemResult(itemId);
                        hasShowSubItem = true;
                    }
                }
                else
                {                    
                    if (resultText == regularResult)
                    {
                        int rowCount = resultData.Rows.Count;
                        // RemoveAt(1) repeated rowCount-1 times strips every row after the head
                        // row at index 0.
                        for (int i = 1; i < rowCount; i++)
                        {
                            resultData.Rows.RemoveAt(1);
                        }
                        hasShowSubItem = false;
                    }
                }
            }
        }

        /// <summary>
        /// Typed text that is not in the part list becomes a new row in the part table with the
        /// next tempId and the focused row's result id, so the ShownEditor filter lists it under
        /// that result. Empty input or the null text is ignored. Nothing in this class writes the
        /// row back; only its text reaches the database through resultFormat.
        /// </summary>
        private void repositoryItemLookUpEdit3_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            RepositoryItemLookUpEdit editor = lookUp.Properties;
            if (e.DisplayValue == null || editor.NullText.Equals(e.DisplayValue) || string.Empty.Equals(e.DisplayValue))
            {
                e.Handled = true;
                return;
            }

            GridView view = gridView_result;            
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            int resultId = Convert.ToInt32(row["result"]);
            DataTable tbl = (DataTable)(repositoryItemLookUpEdit3.DataSource);
            tbl.Rows.Add(tempId++, e.DisplayValue, resultId);

            e.Handled = true;
        }

        /// <summary>
        /// Same as the part handler, adding a degree row tied to the focused row's result id.
        /// </summary>
        private void repositoryItemLookUpEdit2_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            RepositoryItemLookUpEdit editor = lookUp.Properties;
            if(e.DisplayValue==null || editor.NullText.Equals(e.DisplayValue) || string.Empty.Equals(e.DisplayValue))
            {
                e.Handled = true;
                return;
            }

            GridView view = gridView_result;
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            int resultId = Convert.ToInt32(row["result"]);
            DataTable tbl = (DataTable)(repositoryItemLookUpEdit2.DataSource);
            tbl.Rows.Add(tempId++, e.DisplayValue, resultId);

            e.Handled = true;
        }

        /// <summary>
        /// Typed result text becomes a new result row tied to the focused row's item and sub-item
        /// ids; an empty entry instead resets degree and part to -1.
        /// </summary>
        private void repositoryItemLookUpEdit1_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            RepositoryItemLookUpEdit editor = lookUp.Properties;
            if (e.DisplayValue == null  || editor.NullText.Equals(e.DisplayValue) || string.Empty.Equals(e.DisplayValue))
            {
                gridView_result.SetRowCellValue(gridView_result.FocusedRowHandle, "degree", -1);
                gridView_result.SetRowCellValue(gridView_result.FocusedRowHandle, "part", -1);
                e.Handled = true;
                return;
            }

            GridView view = gridView_result;
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            int itemId = Convert.ToInt32(row["itemId"]);
            int subItemId = Convert.ToInt32(row["subItemId"]);
            DataTable tbl = (DataTable)(repositoryItemLookUpEdit1.DataSource);
            tbl.Rows.Add(tempId++, e.DisplayValue, itemId, subItemId);

            e.Handled = true;

        }
        #endregion


        //删除检查项中的图片
        private void repositoryItemHyperLinkEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // After confirmation, clears the focused row's picture link and path; Save then writes
            // no picture bytes for that row if its flag is PIC or VIDEOANDPIC.
            int[] selectedRows = gridView_choosed.GetSelectedRows();
            String picOption = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRows[0], "pic"));
            if (picOption == strShowPic)
            {
                DialogResult option = MessageBox.Show(CaseRecord.Properties.Resources.Warn_DelPic, CaseRecord.Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel);
                if (option == DialogResult.OK)
                {
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "pic", strAddPic);
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "picPath", "");
                }                
            }

        }

        //区分更新时修改图片和修改值
        private void gridView_choosed_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Column captions route the change: link-text and flag columns are ignored. For rows
            // not flagged ADD, picPath raises the flag to PIC (VIDEOANDPIC if video already
            // changed), videoPath to VIDEO (VIDEOANDPIC if a picture already changed), and any
            // other column turns NONE into VALUE. The flag is read from the focused row.
            if(e.Column.Caption=="图片" || e.Column.Caption=="视频"||e.Column.Caption=="modifyFlag")
            {
                return;
            }
            //非添加项
            int flag = Convert.ToInt32(gridView_choosed.GetRowCellValue(gridView_choosed.FocusedRowHandle, "flag"));
            if (flag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
            {                
                if (e.Column.Caption == "picPath") //修改图片
                {
                    if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEO) || flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC))
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC));
                    else
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_PIC));
                }
                else if (e.Column.Caption == "videoPath")//添加或删除视频
                {
                    if (flag == Convert.ToInt32(ModifyFlag.MODIFY_PIC) || flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC))
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC));
                    else
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VIDEO));
                }
                else if(flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE)) //修改数据
                {
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VALUE));
                }
            }
        }


        /// <summary>
        /// Puts the chosen path in the label, which is how insertChooseData recognises a new
        /// picture, and moves the delete button 20 pixels right of the label's new width.
        /// </summary>
        private void simpleButton_uploadPic_Click(object sender, EventArgs e)
        {
            String location = addPicture();
            if(location != "")
            {
                labelControl_pic.Text = location;
                simpleButton_delPic.Location = new Point(labelControl_pic.Location.X + labelControl_pic.Size.Width + 20, simpleButton_delPic.Location.Y);
                simpleButton_delPic.Visible = true;
            }
        }

        /// <summary>
        /// Same as the picture upload, using the video label and delete button.
        /// </summary>
        private void simpleButton_uploadVideo_Click(object sender, EventArgs e)
        {
            String location = addVideo();
            if (location != "")
            {
                labelControl_video.Text = location;
                simpleButton_delVideo.Location = new Point(labelControl_video.Location.X + labelControl_video.Size.Width + 20, simpleButton_delVideo.Location.Y);
                simpleButton_delVideo.Visible = true;
            }
        }

        /// <summary>
        /// After confirmation, clears the focused row's video link and path, mirroring the picture
        /// delete button.
        /// </summary>
        private void repositoryItemHyperLinkEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int[] selectedRows = gridView_choosed.GetSelectedRows();
            String videoOption = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRows[0], "video"));
            if (videoOption == strShowVideo)
            {
                DialogResult option = MessageBox.Show(CaseRecord.Properties.Resources.Warn_DelVideo, CaseRecord.Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel);
                if (option == DialogResult.OK)
                {
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "video", strAddVideo);
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "videoPath", "");
                }
            }
        }

        /// <summary>
        /// Same as addPicture but limited to .flv files.
        /// </summary>
        private String addVideo()
        {
            OpenFileDialog addVideo = new OpenFileDialog();
            addVideo.Filter = "视频(*.flv)|*.flv";
            String fileName = "";
            String strLocation = "";
            if (addVideo.ShowDialog() == DialogResult.OK)
            {
                fileName = addVideo.FileName;
                strLocation = Path.GetFullPath(fileName);
                Stream stream = addVideo.OpenFile();
                stream.Flush();
                stream.Close();
            }
            return strLocation;
        }

        /// <summary>
        /// Mirrors the picture link: a chosen file is shown by path (mode 1), a stored video by a
        /// query returning videoExName and video (mode 2); with no video, the user can attach one
        /// to the focused row.
        /// </summary>
        private void repositoryItemHyperLinkEdit4_OpenLink(object sender, OpenLinkEventArgs e)
        {
            int[] selectedRows = gridView_choosed.GetSelectedRows();
            String option = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRows[0], "video"));
            if (option == strShowVideo)
            {
                showVideo sp = new showVideo();
                String location = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRows[0], "videoPath"));
                if (location == "")
                {
                    int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectedRows[0], "itemId"));
                    String sql = "select videoExName, video from Exam where itemID=" + itemId;
                    sp.SetVideo(sql,2);
                }

                else
                {
                    sp.SetVideo(location,1);

                }
                sp.ShowDialog();
                sp.Dispose();

            }

            else if (option == strAddVideo)
            {
                String videoLocation = addVideo();
                //如果选择的视频不为空则替换对应cell
                if (videoLocation != "")
                {
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "video", strShowVideo);
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "videoPath", videoLocation);
                }
            }
            e.Handled = true;
        }

        //鼠标点击修改检查项
        private void gridControl_choosed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Loads a chosen row back into the inputs. The first-level selection below raises
            // listBoxControl_catagory_SelectedIndexChanged, which clears resultData again, so the
            // result rows are built only after all list selections are made.
            int[] selectedRows = gridView_choosed.GetSelectedRows();                       
            //先结束正在进行的修改，否则下面切换类别时 toAddMode 会把 currRow 置为 -1
            toAddMode();
            currRow = selectedRows[0];
            //根据列名获取数据
            string resultFormat = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "resultFormat"));
            int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "itemId"));
            //根据结果的itemId查找其第二类型
            int cata2Id = getCata2IdByItemId(itemId);
            int cata1Id = getCata1IdByCata2Id(cata2Id);
            //根据默认值列名赋值前端内容
            listBoxControl_catagory.SelectedValue = 2;
            listBoxControl_catagory.SelectedValue = cata1Id;
            listBoxControl_catagory2.SelectedValue = cata2Id;
            // Setting SelectedValue on the second list does not run its MouseClick handler, so the
            // item list is loaded explicitly before the item is selected.
            SetExamItem(cata2Id);
            listBoxControl_item.SelectedValue = itemId;
            
            //写检查结果
            resultData.Clear();
            DataTable resultTable = repositoryItemLookUpEdit1.DataSource as DataTable;
            DataTable degreeTable = repositoryItemLookUpEdit2.DataSource as DataTable;
            DataTable partTable = repositoryItemLookUpEdit3.DataSource as DataTable;
            string[] results = resultFormat.Split('$');
            int subItemId;
            string subItemName;
            int combination;
            int count = results.Length;
            String cata1Name = listBoxControl_catagory.Text;
            if (cata1Name.Equals("专科查体"))
            {
                //专科查体只有一段文字（存为 -1$$文字$$），不填结果表
                memoEdit_Result.Visible = true;
                gridControl_result.Visible = false;
                memoEdit_Result.Text = results[2];
                count = 0;
            }
            else
            {
                memoEdit_Result.Visible = false;
                gridControl_result.Visible = true;
            }
            string part, degree, result;
            // Parses each five-field group and maps the stored texts back to lookup ids through
            // the first row with the same name. A text with no match gets a new row with the next
            // tempId so the grid can display it; NOVALUE groups come back with empty cells.
            for (int i = 0; i < count; i += 5)
            {
                subItemId = Convert.ToInt32(results[i]);
                subItemName = results[i + 1];
                if (subItemId == -1)
                {                    
                    combination = GetItemCombination(itemId);
                }
                else
                {                    
                    combination = GetSubItemCombination(subItemId);                    
                }
                part = results[i + 4];
                degree = results[i + 3];
                result = results[i + 2];

                if(result.Equals("NOVALUE"))
                {
                    resultData.Rows.Add(subItemName, null, null, null, itemId, subItemId, combination);
                    continue;
                }
                else
                {
                    int resultId = -1;
                    int degreeId = -1;
                    int partId = -1;

                    // Single quotes are doubled for the DataTable filter expression.
                    DataRow[] resultRows = resultTable.Select("ER_result='"+result.Replace("'", "''")+"'");
                    if(resultRows.Length>0)
                    {
                        resultId = Convert.ToInt32(resultRows[0]["ER_id"]);
                    }
                    else
                    {
                        resultTable.Rows.Add(tempId, result, itemId, subItemId);
                        resultId=tempId;
                        tempId++;
                    }

                    DataRow[] degreeRows = degreeTable.Select("ERD_name='"+degree.Replace("'", "''")+"'");
                    if(degreeRows.Length>0)
                    {
                        degreeId = Convert.ToInt32(degreeRows[0]["ERD_id"]);
                    }
                    else
                    {
                        // New degree and part rows are tied to resultId, so the ShownEditor filter
                        // lists them under that result.
                        degreeTable.Rows.Add(tempId,degree,resultId);
                        degreeId=tempId;
                        tempId++;
                    }

                    DataRow[] partRows = partTable.Select("ERP_name='"+part.Replace("'", "''")+"'");
                    if(partRows.Length>0)
                    {
                        partId = Convert.ToInt32(partRows[0]["ERP_id"]);
                    }
                    else
                    {
                        partTable.Rows.Add(tempId, part, resultId);
                        partId = tempId;
                        tempId++;
                    }

                    resultData.Rows.Add(subItemName, resultId, degreeId, partId, itemId, subItemId, combination);                    
                }
            }

            //调试检查正确性
            checkEdit_right.Checked = Convert.ToBoolean(gridView_choosed.GetRowCellValue(currRow, "isRight"));
            textEdit_score.Text = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "score"));
            string picOption = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "pic"));
            string videoOption = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "video"));
            // A stored picture shows as strHasPic rather than a path, so insertChooseData does not
            // take it for a new file; deleting it sets strNoPic, which the edit branch reads as
            // removal.
            if (picOption == strShowPic)
            {
                labelControl_pic.Text = strHasPic;                
                simpleButton_delPic.Location = new Point(labelControl_pic.Location.X + labelControl_pic.Size.Width + 20, simpleButton_delPic.Location.Y);
                simpleButton_delPic.Visible = true;
            }
            else
            {
                labelControl_pic.Text = strNoPic;
                simpleButton_delPic.Visible = false;
            }
            if (videoOption == strShowVideo)
            {
                labelControl_video.Text = strHasVideo;
                simpleButton_delVideo.Location = new Point(labelControl_video.Location.X + labelControl_video.Size.Width + 20, simpleButton_delVideo.Location.Y);                
                simpleButton_delVideo.Visible = true;
            }
            else
            {
                labelControl_video.Text = strNoVideo;
                simpleButton_delVideo.Visible = false;
            }

            toEditMode();

        }        

        //添加检查项模式
        private void toAddMode()
        {
            // Restores add mode: button text, hidden abandon button, editMode off, currRow -1 and
            // cleared inputs.
            button_add.Text = "添加";
            button_abandon.Visible = false;
            editMode = false;
            currRow = -1;
            clearContent();
        }

        //修改检查项模式
        private void toEditMode()
        {
            // Only the buttons and editMode change; currRow and the inputs stay as the caller set
            // them.
            button_add.Text = "修改";
            button_abandon.Visible = true;
            editMode = true;

        }

        /// <summary>
        /// Drops pending edits without touching choosedData.
        /// </summary>
        private void button_abandon_Click(object sender, EventArgs e)
        {
            clearContent();
            toAddMode();
        }

        /// <summary>
        /// Changes only the label; the grid row follows when the edit is applied in
        /// insertChooseData.
        /// </summary>
        private void simpleButton_delPic_Click(object sender, EventArgs e)
        {
            labelControl_pic.Text = strNoPic;
            simpleButton_delPic.Visible = false;
        }

        private void simpleButton_delVideo_Click(object sender, EventArgs e)
        {
            labelControl_video.Text = strNoVideo;
            simpleButton_delVideo.Visible = false;
        }

        //通过itemId 获取cata2Id
        private int getCata2IdByItemId(int itemId)
        {
            // Returns 0 when the item is not found (ExecuteScalar yields null, which
            // Convert.ToInt32 maps to 0) or after a logged error.
            string sql = "select EI_ec2_id from ExamItem where EI_id=@itemId";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            int result=0;
            try
            {
                cmd.Parameters.Add("itemId", System.Data.DbType.Int32).Value = itemId;
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch(Exception e)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExamCata2, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExamCata2, e);
            }

            return result;
        }

        /// <summary>
        /// Same pattern: 0 when the second-level row is missing or the query fails.
        /// </summary>
        private int getCata1IdByCata2Id(int cata2Id)
        {
            string sql = "select EC2_ec1_id from ExamCatagory2 where EC2_id=@cata2Id";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            int result = 0;
            try
            {
                cmd.Parameters.Add("cata2Id", System.Data.DbType.Int32).Value = cata2Id;
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadExamCata1, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadExamCata1, e);
            }
            return result;
        }

        /// <summary>
        /// Pending change of a chosen row, stored as its int value in the 'flag' column: NONE 0,
        /// ADD 1, VALUE 2, PIC 3, VIDEO 4, VIDEOANDPIC 5. Save picks its statement from it; the
        /// transitions are in insertChooseData and gridView_choosed_CellValueChanged.
        /// </summary>
        private enum ModifyFlag
        {
            MODIFY_NONE, MODIFY_ADD, MODIFY_VALUE, MODIFY_PIC,MODIFY_VIDEO,MODIFY_VIDEOANDPIC
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container, disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the handlers used above, including the grid
        /// link and lookup events and the Load event that runs Exam_Load.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl_catagory = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_item = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_catagory2 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl_catagory = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControl_item = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControl_catagory2 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl_result = new DevExpress.XtraEditors.LabelControl();
            this.button_add = new System.Windows.Forms.Button();
            this.labelControl_choosed = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_choosed = new DevExpress.XtraGrid.GridControl();
            this.gridView_choosed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCata2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPicPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVideoPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colVideo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colModifyFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colResultFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCombination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_nextpage = new System.Windows.Forms.Button();
            this.labelControl_tutorial = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_result = new DevExpress.XtraGrid.GridControl();
            this.gridView_result = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_subItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_result = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_degree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_part = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_combination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.textEdit_tiwen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_tiwen = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tiwen_danwei = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_maibo_danwei = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_maibo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_maibo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_huxi_danwei = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_huxi = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_huxi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_xueya_danwei1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_xueya = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_xueya_youshangzhi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_xueya_youshangzhi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_xueya_youxiazhi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_xueya_danwei2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_xueya_youxiazhi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_xueya_zuoshangzhi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_xueya_danwei3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_xueya_zuoshangzhi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_xueya_zuoxiazhi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_xueya_danwei4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_xueya_zuoxiazhi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_tutorial_content = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_pic = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_uploadPic = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_right = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_score = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_score = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_tip_must = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_uploadVideo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_video = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_delVideo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_delPic = new DevExpress.XtraEditors.SimpleButton();
            this.button_abandon = new System.Windows.Forms.Button();
            this.memoEdit_Result = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tiwen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_maibo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_huxi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_youshangzhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_youxiazhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_zuoshangzhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_zuoxiazhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Result.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_catagory
            // 
            this.labelControl_catagory.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_catagory.Location = new System.Drawing.Point(25, 25);
            this.labelControl_catagory.Name = "labelControl_catagory";
            this.labelControl_catagory.Size = new System.Drawing.Size(90, 14);
            this.labelControl_catagory.TabIndex = 1;
            this.labelControl_catagory.Text = "检查一级类别";
            // 
            // labelControl_item
            // 
            this.labelControl_item.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_item.Location = new System.Drawing.Point(550, 25);
            this.labelControl_item.Name = "labelControl_item";
            this.labelControl_item.Size = new System.Drawing.Size(60, 14);
            this.labelControl_item.TabIndex = 2;
            this.labelControl_item.Text = "检查项目";
            // 
            // labelControl_catagory2
            // 
            this.labelControl_catagory2.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_catagory2.Location = new System.Drawing.Point(275, 25);
            this.labelControl_catagory2.Name = "labelControl_catagory2";
            this.labelControl_catagory2.Size = new System.Drawing.Size(90, 14);
            this.labelControl_catagory2.TabIndex = 3;
            this.labelControl_catagory2.Text = "检查二级类别";
            // 
            // listBoxControl_catagory
            // 
            this.listBoxControl_catagory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_catagory.Location = new System.Drawing.Point(25, 47);
            this.listBoxControl_catagory.Name = "listBoxControl_catagory";
            this.listBoxControl_catagory.Size = new System.Drawing.Size(230, 175);
            this.listBoxControl_catagory.TabIndex = 4;
            this.listBoxControl_catagory.SelectedIndexChanged += new System.EventHandler(this.listBoxControl_catagory_SelectedIndexChanged);
            // 
            // listBoxControl_item
            // 
            this.listBoxControl_item.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_item.Location = new System.Drawing.Point(550, 47);
            this.listBoxControl_item.Name = "listBoxControl_item";
            this.listBoxControl_item.Size = new System.Drawing.Size(459, 175);
            this.listBoxControl_item.TabIndex = 5;
            this.listBoxControl_item.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControl_item_MouseClick);
            // 
            // listBoxControl_catagory2
            // 
            this.listBoxControl_catagory2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.listBoxControl_catagory2.Location = new System.Drawing.Point(275, 47);
            this.listBoxControl_catagory2.Name = "listBoxControl_catagory2";
            this.listBoxControl_catagory2.Size = new System.Drawing.Size(255, 175);
            this.listBoxControl_catagory2.TabIndex = 6;
            this.listBoxControl_catagory2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControl_catagory2_MouseClick);
            // 
            // labelControl_result
            // 
            this.labelControl_result.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_result.Location = new System.Drawing.Point(25, 240);
            this.labelControl_result.Name = "labelControl_result";
            this.labelControl_result.Size = new System.Drawing.Size(60, 14);
            this.labelControl_result.TabIndex = 8;
            this.labelControl_result.Text = "检查结果";
            // 
            // button_add
            // 
            this.button_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_add.Location = new System.Drawing.Point(25, 511);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 9;
            this.button_add.Text = "添加";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // labelControl_choosed
            // 
            this.labelControl_choosed.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_choosed.Location = new System.Drawing.Point(25, 552);
            this.labelControl_choosed.Name = "labelControl_choosed";
            this.labelControl_choosed.Size = new System.Drawing.Size(150, 14);
            this.labelControl_choosed.TabIndex = 10;
            this.labelControl_choosed.Text = "已选择的检查项目列表";
            // 
            // gridControl_choosed
            // 
            this.gridControl_choosed.Location = new System.Drawing.Point(25, 579);
            this.gridControl_choosed.MainView = this.gridView_choosed;
            this.gridControl_choosed.Name = "gridControl_choosed";
            this.gridControl_choosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemHyperLinkEdit4});
            this.gridControl_choosed.Size = new System.Drawing.Size(984, 269);
            this.gridControl_choosed.TabIndex = 11;
            this.gridControl_choosed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_choosed});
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
            this.colCata2,
            this.colItem,
            this.colResult,
            this.colScore,
            this.colDel,
            this.colItemID,
            this.colPicPath,
            this.colVideoPath,
            this.colPic,
            this.colVideo,
            this.colModifyFlag,
            this.colIsRight,
            this.colResultFormat,
            this.colCombination});
            this.gridView_choosed.GridControl = this.gridControl_choosed;
            this.gridView_choosed.Name = "gridView_choosed";
            this.gridView_choosed.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_choosed.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_choosed.OptionsView.RowAutoHeight = true;
            this.gridView_choosed.OptionsView.ShowGroupPanel = false;
            this.gridView_choosed.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_choosed_CellValueChanged);
            // 
            // colCata2
            // 
            this.colCata2.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colCata2.AppearanceHeader.Options.UseFont = true;
            this.colCata2.Caption = "检查类别";
            this.colCata2.FieldName = "cata2Name";
            this.colCata2.Name = "colCata2";
            this.colCata2.OptionsColumn.AllowEdit = false;
            this.colCata2.OptionsColumn.ReadOnly = true;
            this.colCata2.OptionsFilter.AllowAutoFilter = false;
            this.colCata2.OptionsFilter.AllowFilter = false;
            this.colCata2.Visible = true;
            this.colCata2.VisibleIndex = 0;
            this.colCata2.Width = 90;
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
            this.colItem.VisibleIndex = 1;
            this.colItem.Width = 112;
            // 
            // colResult
            // 
            this.colResult.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colResult.AppearanceHeader.Options.UseFont = true;
            this.colResult.Caption = "检查结果";
            this.colResult.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colResult.FieldName = "result";
            this.colResult.Name = "colResult";
            this.colResult.OptionsColumn.AllowEdit = false;
            this.colResult.OptionsFilter.AllowAutoFilter = false;
            this.colResult.OptionsFilter.AllowFilter = false;
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 2;
            this.colResult.Width = 504;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // colScore
            // 
            this.colScore.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colScore.AppearanceHeader.Options.UseFont = true;
            this.colScore.Caption = "分值";
            this.colScore.FieldName = "score";
            this.colScore.Name = "colScore";
            this.colScore.OptionsFilter.AllowAutoFilter = false;
            this.colScore.OptionsFilter.AllowFilter = false;
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 3;
            this.colScore.Width = 45;
            // 
            // colDel
            // 
            this.colDel.Caption = " ";
            this.colDel.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colDel.FieldName = "del";
            this.colDel.Name = "colDel";
            this.colDel.OptionsFilter.AllowAutoFilter = false;
            this.colDel.OptionsFilter.AllowFilter = false;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 7;
            this.colDel.Width = 39;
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
            // colVideoPath
            // 
            this.colVideoPath.Caption = "videoPath";
            this.colVideoPath.FieldName = "videoPath";
            this.colVideoPath.Name = "colVideoPath";
            // 
            // colPic
            // 
            this.colPic.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colPic.AppearanceHeader.Options.UseFont = true;
            this.colPic.Caption = "图片";
            this.colPic.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colPic.FieldName = "pic";
            this.colPic.Name = "colPic";
            this.colPic.OptionsFilter.AllowAutoFilter = false;
            this.colPic.OptionsFilter.AllowFilter = false;
            this.colPic.Visible = true;
            this.colPic.VisibleIndex = 4;
            this.colPic.Width = 59;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "delPic", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "删除图片", null, null, true)});
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.SingleClick = true;
            this.repositoryItemHyperLinkEdit2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit2_OpenLink);
            this.repositoryItemHyperLinkEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit2_ButtonClick);
            // 
            // colVideo
            // 
            this.colVideo.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.colVideo.AppearanceHeader.Options.UseFont = true;
            this.colVideo.Caption = "视频";
            this.colVideo.ColumnEdit = this.repositoryItemHyperLinkEdit4;
            this.colVideo.FieldName = "video";
            this.colVideo.Name = "colVideo";
            this.colVideo.OptionsFilter.AllowAutoFilter = false;
            this.colVideo.OptionsFilter.AllowFilter = false;
            this.colVideo.Visible = true;
            this.colVideo.VisibleIndex = 5;
            this.colVideo.Width = 57;
            // 
            // repositoryItemHyperLinkEdit4
            // 
            this.repositoryItemHyperLinkEdit4.AutoHeight = false;
            this.repositoryItemHyperLinkEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "delVideo", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "删除视频", null, null, true)});
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            this.repositoryItemHyperLinkEdit4.SingleClick = true;
            this.repositoryItemHyperLinkEdit4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit4_OpenLink);
            this.repositoryItemHyperLinkEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit4_ButtonClick);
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
            this.colIsRight.VisibleIndex = 6;
            this.colIsRight.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colResultFormat
            // 
            this.colResultFormat.Caption = "resultFormat";
            this.colResultFormat.FieldName = "resultFormat";
            this.colResultFormat.Name = "colResultFormat";
            // 
            // colCombination
            // 
            this.colCombination.Caption = "combination";
            this.colCombination.FieldName = "combination";
            this.colCombination.Name = "colCombination";
            // 
            // button_ok
            // 
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Location = new System.Drawing.Point(25, 854);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 12;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_nextpage
            // 
            this.button_nextpage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nextpage.Location = new System.Drawing.Point(146, 854);
            this.button_nextpage.Name = "button_nextpage";
            this.button_nextpage.Size = new System.Drawing.Size(75, 23);
            this.button_nextpage.TabIndex = 13;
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
            this.labelControl_tutorial.TabIndex = 14;
            this.labelControl_tutorial.Text = "操作提示";
            // 
            // gridControl_result
            // 
            this.gridControl_result.Location = new System.Drawing.Point(25, 260);
            this.gridControl_result.MainView = this.gridView_result;
            this.gridControl_result.Name = "gridControl_result";
            this.gridControl_result.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3});
            this.gridControl_result.Size = new System.Drawing.Size(984, 204);
            this.gridControl_result.TabIndex = 16;
            this.gridControl_result.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_result});
            // 
            // gridView_result
            // 
            this.gridView_result.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_result.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_result.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(178, 180, 191);
            this.gridView_result.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_result.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_result.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.gridView_result.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.gridView_result.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_result.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView_result.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView_result.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_result.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_result.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(195, 197, 205);
            this.gridView_result.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_result.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_subItem,
            this.gridColumn_result,
            this.gridColumn_degree,
            this.gridColumn_part,
            this.gridColumn_combination});
            this.gridView_result.GridControl = this.gridControl_result;
            this.gridView_result.Name = "gridView_result";
            this.gridView_result.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_result.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_result.OptionsView.ShowGroupPanel = false;
            this.gridView_result.ShownEditor += new System.EventHandler(this.gridView_result_ShownEditor);
            // 
            // gridColumn_subItem
            // 
            this.gridColumn_subItem.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_subItem.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_subItem.Caption = "子检查项";
            this.gridColumn_subItem.FieldName = "subItem";
            this.gridColumn_subItem.Name = "gridColumn_subItem";
            this.gridColumn_subItem.OptionsColumn.AllowEdit = false;
            this.gridColumn_subItem.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_subItem.OptionsFilter.AllowFilter = false;
            this.gridColumn_subItem.Visible = true;
            this.gridColumn_subItem.VisibleIndex = 0;
            this.gridColumn_subItem.Width = 120;
            // 
            // gridColumn_result
            // 
            this.gridColumn_result.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_result.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_result.Caption = "症状";
            this.gridColumn_result.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn_result.FieldName = "result";
            this.gridColumn_result.Name = "gridColumn_result";
            this.gridColumn_result.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_result.OptionsFilter.AllowFilter = false;
            this.gridColumn_result.Visible = true;
            this.gridColumn_result.VisibleIndex = 1;
            this.gridColumn_result.Width = 425;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "请选择或输入症状";
            this.repositoryItemLookUpEdit1.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemLookUpEdit1.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.repositoryItemLookUpEdit1_ProcessNewValue);
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            // 
            // gridColumn_degree
            // 
            this.gridColumn_degree.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_degree.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_degree.Caption = "程度";
            this.gridColumn_degree.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.gridColumn_degree.FieldName = "degree";
            this.gridColumn_degree.Name = "gridColumn_degree";
            this.gridColumn_degree.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_degree.OptionsFilter.AllowFilter = false;
            this.gridColumn_degree.Visible = true;
            this.gridColumn_degree.VisibleIndex = 2;
            this.gridColumn_degree.Width = 176;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.repositoryItemLookUpEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemLookUpEdit2.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.repositoryItemLookUpEdit2_ProcessNewValue);
            // 
            // gridColumn_part
            // 
            this.gridColumn_part.AppearanceHeader.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn_part.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_part.Caption = "部位";
            this.gridColumn_part.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn_part.FieldName = "part";
            this.gridColumn_part.Name = "gridColumn_part";
            this.gridColumn_part.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_part.OptionsFilter.AllowFilter = false;
            this.gridColumn_part.Visible = true;
            this.gridColumn_part.VisibleIndex = 3;
            this.gridColumn_part.Width = 192;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.repositoryItemLookUpEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemLookUpEdit3.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.repositoryItemLookUpEdit3_ProcessNewValue);
            // 
            // gridColumn_combination
            // 
            this.gridColumn_combination.Caption = "gridColumn1";
            this.gridColumn_combination.FieldName = "combination";
            this.gridColumn_combination.Name = "gridColumn_combination";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.SingleClick = true;
            this.repositoryItemHyperLinkEdit3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit3_OpenLink);
            // 
            // textEdit_tiwen
            // 
            this.textEdit_tiwen.Location = new System.Drawing.Point(122, 257);
            this.textEdit_tiwen.Name = "textEdit_tiwen";
            this.textEdit_tiwen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_tiwen.Properties.Mask.EditMask = "#0.#";
            this.textEdit_tiwen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_tiwen.Size = new System.Drawing.Size(100, 20);
            this.textEdit_tiwen.TabIndex = 17;
            this.textEdit_tiwen.Visible = false;
            // 
            // labelControl_tiwen
            // 
            this.labelControl_tiwen.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_tiwen.Location = new System.Drawing.Point(51, 260);
            this.labelControl_tiwen.Name = "labelControl_tiwen";
            this.labelControl_tiwen.Size = new System.Drawing.Size(64, 20);
            this.labelControl_tiwen.TabIndex = 18;
            this.labelControl_tiwen.Text = "体温（T）";
            this.labelControl_tiwen.Visible = false;
            // 
            // labelControl_tiwen_danwei
            // 
            this.labelControl_tiwen_danwei.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_tiwen_danwei.Location = new System.Drawing.Point(229, 260);
            this.labelControl_tiwen_danwei.Name = "labelControl_tiwen_danwei";
            this.labelControl_tiwen_danwei.Size = new System.Drawing.Size(14, 20);
            this.labelControl_tiwen_danwei.TabIndex = 19;
            this.labelControl_tiwen_danwei.Text = "℃";
            this.labelControl_tiwen_danwei.Visible = false;
            // 
            // labelControl_maibo_danwei
            // 
            this.labelControl_maibo_danwei.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_maibo_danwei.Location = new System.Drawing.Point(227, 288);
            this.labelControl_maibo_danwei.Name = "labelControl_maibo_danwei";
            this.labelControl_maibo_danwei.Size = new System.Drawing.Size(34, 20);
            this.labelControl_maibo_danwei.TabIndex = 22;
            this.labelControl_maibo_danwei.Text = "次/分";
            this.labelControl_maibo_danwei.Visible = false;
            // 
            // labelControl_maibo
            // 
            this.labelControl_maibo.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_maibo.Location = new System.Drawing.Point(51, 288);
            this.labelControl_maibo.Name = "labelControl_maibo";
            this.labelControl_maibo.Size = new System.Drawing.Size(65, 20);
            this.labelControl_maibo.TabIndex = 21;
            this.labelControl_maibo.Text = "脉搏（P）";
            this.labelControl_maibo.Visible = false;
            // 
            // textEdit_maibo
            // 
            this.textEdit_maibo.Location = new System.Drawing.Point(120, 285);
            this.textEdit_maibo.Name = "textEdit_maibo";
            this.textEdit_maibo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_maibo.Properties.Mask.EditMask = "d";
            this.textEdit_maibo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_maibo.Size = new System.Drawing.Size(100, 20);
            this.textEdit_maibo.TabIndex = 20;
            this.textEdit_maibo.Visible = false;
            // 
            // labelControl_huxi_danwei
            // 
            this.labelControl_huxi_danwei.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_huxi_danwei.Location = new System.Drawing.Point(226, 314);
            this.labelControl_huxi_danwei.Name = "labelControl_huxi_danwei";
            this.labelControl_huxi_danwei.Size = new System.Drawing.Size(34, 20);
            this.labelControl_huxi_danwei.TabIndex = 25;
            this.labelControl_huxi_danwei.Text = "次/分";
            this.labelControl_huxi_danwei.Visible = false;
            // 
            // labelControl_huxi
            // 
            this.labelControl_huxi.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_huxi.Location = new System.Drawing.Point(51, 314);
            this.labelControl_huxi.Name = "labelControl_huxi";
            this.labelControl_huxi.Size = new System.Drawing.Size(65, 20);
            this.labelControl_huxi.TabIndex = 24;
            this.labelControl_huxi.Text = "呼吸（R）";
            this.labelControl_huxi.Visible = false;
            // 
            // textEdit_huxi
            // 
            this.textEdit_huxi.Location = new System.Drawing.Point(119, 311);
            this.textEdit_huxi.Name = "textEdit_huxi";
            this.textEdit_huxi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_huxi.Properties.Mask.EditMask = "d";
            this.textEdit_huxi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_huxi.Size = new System.Drawing.Size(100, 20);
            this.textEdit_huxi.TabIndex = 23;
            this.textEdit_huxi.Visible = false;
            // 
            // labelControl_xueya_danwei1
            // 
            this.labelControl_xueya_danwei1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_xueya_danwei1.Location = new System.Drawing.Point(226, 365);
            this.labelControl_xueya_danwei1.Name = "labelControl_xueya_danwei1";
            this.labelControl_xueya_danwei1.Size = new System.Drawing.Size(46, 20);
            this.labelControl_xueya_danwei1.TabIndex = 28;
            this.labelControl_xueya_danwei1.Text = "mmHg";
            this.labelControl_xueya_danwei1.Visible = false;
            // 
            // labelControl_xueya
            // 
            this.labelControl_xueya.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_xueya.Location = new System.Drawing.Point(51, 340);
            this.labelControl_xueya.Name = "labelControl_xueya";
            this.labelControl_xueya.Size = new System.Drawing.Size(74, 20);
            this.labelControl_xueya.TabIndex = 27;
            this.labelControl_xueya.Text = "血压（BP）";
            this.labelControl_xueya.Visible = false;
            // 
            // textEdit_xueya_youshangzhi
            // 
            this.textEdit_xueya_youshangzhi.Location = new System.Drawing.Point(119, 363);
            this.textEdit_xueya_youshangzhi.Name = "textEdit_xueya_youshangzhi";
            this.textEdit_xueya_youshangzhi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_xueya_youshangzhi.Properties.Mask.EditMask = "\\d+\\/\\d+";
            this.textEdit_xueya_youshangzhi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_xueya_youshangzhi.Size = new System.Drawing.Size(100, 20);
            this.textEdit_xueya_youshangzhi.TabIndex = 26;
            this.textEdit_xueya_youshangzhi.Visible = false;
            // 
            // labelControl_xueya_youshangzhi
            // 
            this.labelControl_xueya_youshangzhi.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_xueya_youshangzhi.Location = new System.Drawing.Point(68, 366);
            this.labelControl_xueya_youshangzhi.Name = "labelControl_xueya_youshangzhi";
            this.labelControl_xueya_youshangzhi.Size = new System.Drawing.Size(42, 20);
            this.labelControl_xueya_youshangzhi.TabIndex = 29;
            this.labelControl_xueya_youshangzhi.Text = "右上肢";
            this.labelControl_xueya_youshangzhi.Visible = false;
            // 
            // labelControl_xueya_youxiazhi
            // 
            this.labelControl_xueya_youxiazhi.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_xueya_youxiazhi.Location = new System.Drawing.Point(68, 418);
            this.labelControl_xueya_youxiazhi.Name = "labelControl_xueya_youxiazhi";
            this.labelControl_xueya_youxiazhi.Size = new System.Drawing.Size(42, 20);
            this.labelControl_xueya_youxiazhi.TabIndex = 32;
            this.labelControl_xueya_youxiazhi.Text = "右下肢";
            this.labelControl_xueya_youxiazhi.Visible = false;
            // 
            // labelControl_xueya_danwei2
            // 
            this.labelControl_xueya_danwei2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_xueya_danwei2.Location = new System.Drawing.Point(226, 417);
            this.labelControl_xueya_danwei2.Name = "labelControl_xueya_danwei2";
            this.labelControl_xueya_danwei2.Size = new System.Drawing.Size(46, 20);
            this.labelControl_xueya_danwei2.TabIndex = 31;
            this.labelControl_xueya_danwei2.Text = "mmHg";
            this.labelControl_xueya_danwei2.Visible = false;
            // 
            // textEdit_xueya_youxiazhi
            // 
            this.textEdit_xueya_youxiazhi.Location = new System.Drawing.Point(119, 415);
            this.textEdit_xueya_youxiazhi.Name = "textEdit_xueya_youxiazhi";
            this.textEdit_xueya_youxiazhi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_xueya_youxiazhi.Properties.Mask.EditMask = "\\d+\\/\\d+";
            this.textEdit_xueya_youxiazhi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_xueya_youxiazhi.Size = new System.Drawing.Size(100, 20);
            this.textEdit_xueya_youxiazhi.TabIndex = 30;
            this.textEdit_xueya_youxiazhi.Visible = false;
            // 
            // labelControl_xueya_zuoshangzhi
            // 
            this.labelControl_xueya_zuoshangzhi.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_xueya_zuoshangzhi.Location = new System.Drawing.Point(68, 392);
            this.labelControl_xueya_zuoshangzhi.Name = "labelControl_xueya_zuoshangzhi";
            this.labelControl_xueya_zuoshangzhi.Size = new System.Drawing.Size(42, 20);
            this.labelControl_xueya_zuoshangzhi.TabIndex = 35;
            this.labelControl_xueya_zuoshangzhi.Text = "左上肢";
            this.labelControl_xueya_zuoshangzhi.Visible = false;
            // 
            // labelControl_xueya_danwei3
            // 
            this.labelControl_xueya_danwei3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_xueya_danwei3.Location = new System.Drawing.Point(226, 391);
            this.labelControl_xueya_danwei3.Name = "labelControl_xueya_danwei3";
            this.labelControl_xueya_danwei3.Size = new System.Drawing.Size(46, 20);
            this.labelControl_xueya_danwei3.TabIndex = 34;
            this.labelControl_xueya_danwei3.Text = "mmHg";
            this.labelControl_xueya_danwei3.Visible = false;
            // 
            // textEdit_xueya_zuoshangzhi
            // 
            this.textEdit_xueya_zuoshangzhi.Location = new System.Drawing.Point(119, 389);
            this.textEdit_xueya_zuoshangzhi.Name = "textEdit_xueya_zuoshangzhi";
            this.textEdit_xueya_zuoshangzhi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_xueya_zuoshangzhi.Properties.Mask.EditMask = "\\d+\\/\\d+";
            this.textEdit_xueya_zuoshangzhi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_xueya_zuoshangzhi.Size = new System.Drawing.Size(100, 20);
            this.textEdit_xueya_zuoshangzhi.TabIndex = 33;
            this.textEdit_xueya_zuoshangzhi.Visible = false;
            // 
            // labelControl_xueya_zuoxiazhi
            // 
            this.labelControl_xueya_zuoxiazhi.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_xueya_zuoxiazhi.Location = new System.Drawing.Point(68, 444);
            this.labelControl_xueya_zuoxiazhi.Name = "labelControl_xueya_zuoxiazhi";
            this.labelControl_xueya_zuoxiazhi.Size = new System.Drawing.Size(42, 20);
            this.labelControl_xueya_zuoxiazhi.TabIndex = 38;
            this.labelControl_xueya_zuoxiazhi.Text = "左下肢";
            this.labelControl_xueya_zuoxiazhi.Visible = false;
            // 
            // labelControl_xueya_danwei4
            // 
            this.labelControl_xueya_danwei4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_xueya_danwei4.Location = new System.Drawing.Point(226, 443);
            this.labelControl_xueya_danwei4.Name = "labelControl_xueya_danwei4";
            this.labelControl_xueya_danwei4.Size = new System.Drawing.Size(46, 20);
            this.labelControl_xueya_danwei4.TabIndex = 37;
            this.labelControl_xueya_danwei4.Text = "mmHg";
            this.labelControl_xueya_danwei4.Visible = false;
            // 
            // textEdit_xueya_zuoxiazhi
            // 
            this.textEdit_xueya_zuoxiazhi.Location = new System.Drawing.Point(119, 441);
            this.textEdit_xueya_zuoxiazhi.Name = "textEdit_xueya_zuoxiazhi";
            this.textEdit_xueya_zuoxiazhi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEdit_xueya_zuoxiazhi.Properties.Mask.EditMask = "\\d+\\/\\d+";
            this.textEdit_xueya_zuoxiazhi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_xueya_zuoxiazhi.Size = new System.Drawing.Size(100, 20);
            this.textEdit_xueya_zuoxiazhi.TabIndex = 36;
            this.textEdit_xueya_zuoxiazhi.Visible = false;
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
            // labelControl_pic
            // 
            this.labelControl_pic.Appearance.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_pic.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl_pic.Location = new System.Drawing.Point(595, 479);
            this.labelControl_pic.Name = "labelControl_pic";
            this.labelControl_pic.Size = new System.Drawing.Size(36, 12);
            this.labelControl_pic.TabIndex = 43;
            this.labelControl_pic.Text = "无图像";
            // 
            // simpleButton_uploadPic
            // 
            this.simpleButton_uploadPic.Location = new System.Drawing.Point(496, 474);
            this.simpleButton_uploadPic.Name = "simpleButton_uploadPic";
            this.simpleButton_uploadPic.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_uploadPic.TabIndex = 42;
            this.simpleButton_uploadPic.Text = "上传结果图像";
            this.simpleButton_uploadPic.Click += new System.EventHandler(this.simpleButton_uploadPic_Click);
            // 
            // checkEdit_right
            // 
            this.checkEdit_right.Location = new System.Drawing.Point(25, 478);
            this.checkEdit_right.Name = "checkEdit_right";
            this.checkEdit_right.Properties.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.checkEdit_right.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_right.Properties.Caption = "此项目是否本病例的正确检查项目";
            this.checkEdit_right.Size = new System.Drawing.Size(254, 19);
            this.checkEdit_right.TabIndex = 39;
            // 
            // textEdit_score
            // 
            this.textEdit_score.Location = new System.Drawing.Point(355, 477);
            this.textEdit_score.Name = "textEdit_score";
            this.textEdit_score.Properties.Mask.EditMask = "-?\\d+";
            this.textEdit_score.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_score.Size = new System.Drawing.Size(100, 20);
            this.textEdit_score.TabIndex = 41;
            // 
            // labelControl_score
            // 
            this.labelControl_score.Appearance.Font = new System.Drawing.Font("幼圆", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl_score.Location = new System.Drawing.Point(319, 480);
            this.labelControl_score.Name = "labelControl_score";
            this.labelControl_score.Size = new System.Drawing.Size(30, 14);
            this.labelControl_score.TabIndex = 40;
            this.labelControl_score.Text = "分值";
            // 
            // labelControl_tip_must
            // 
            this.labelControl_tip_must.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl_tip_must.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.labelControl_tip_must.Location = new System.Drawing.Point(456, 480);
            this.labelControl_tip_must.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl_tip_must.Name = "labelControl_tip_must";
            this.labelControl_tip_must.Size = new System.Drawing.Size(7, 19);
            this.labelControl_tip_must.TabIndex = 44;
            this.labelControl_tip_must.Text = "*";
            // 
            // simpleButton_uploadVideo
            // 
            this.simpleButton_uploadVideo.Location = new System.Drawing.Point(496, 503);
            this.simpleButton_uploadVideo.Name = "simpleButton_uploadVideo";
            this.simpleButton_uploadVideo.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_uploadVideo.TabIndex = 45;
            this.simpleButton_uploadVideo.Text = "上传结果视频";
            this.simpleButton_uploadVideo.Click += new System.EventHandler(this.simpleButton_uploadVideo_Click);
            // 
            // labelControl_video
            // 
            this.labelControl_video.Appearance.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl_video.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl_video.Location = new System.Drawing.Point(595, 508);
            this.labelControl_video.Name = "labelControl_video";
            this.labelControl_video.Size = new System.Drawing.Size(36, 12);
            this.labelControl_video.TabIndex = 46;
            this.labelControl_video.Text = "无视频";
            // 
            // simpleButton_delVideo
            // 
            this.simpleButton_delVideo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_delVideo.Appearance.ForeColor = System.Drawing.Color.FromArgb(159, 80, 0);
            this.simpleButton_delVideo.Appearance.Options.UseBackColor = true;
            this.simpleButton_delVideo.Appearance.Options.UseForeColor = true;
            this.simpleButton_delVideo.Location = new System.Drawing.Point(722, 503);
            this.simpleButton_delVideo.Name = "simpleButton_delVideo";
            this.simpleButton_delVideo.Size = new System.Drawing.Size(33, 23);
            this.simpleButton_delVideo.TabIndex = 56;
            this.simpleButton_delVideo.Text = "删除";
            this.simpleButton_delVideo.Visible = false;
            this.simpleButton_delVideo.Click += new System.EventHandler(this.simpleButton_delVideo_Click);
            // 
            // simpleButton_delPic
            // 
            this.simpleButton_delPic.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_delPic.Appearance.ForeColor = System.Drawing.Color.FromArgb(159, 80, 0);
            this.simpleButton_delPic.Appearance.Options.UseBackColor = true;
            this.simpleButton_delPic.Appearance.Options.UseForeColor = true;
            this.simpleButton_delPic.Location = new System.Drawing.Point(722, 474);
            this.simpleButton_delPic.Name = "simpleButton_delPic";
            this.simpleButton_delPic.Size = new System.Drawing.Size(33, 23);
            this.simpleButton_delPic.TabIndex = 55;
            this.simpleButton_delPic.Text = "删除";
            this.simpleButton_delPic.Visible = false;
            this.simpleButton_delPic.Click += new System.EventHandler(this.simpleButton_delPic_Click);
            // 
            // button_abandon
            // 
            this.button_abandon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_abandon.Location = new System.Drawing.Point(119, 511);
            this.button_abandon.Name = "button_abandon";
            this.button_abandon.Size = new System.Drawing.Size(75, 23);
            this.button_abandon.TabIndex = 54;
            this.button_abandon.Text = "放弃修改";
            this.button_abandon.UseVisualStyleBackColor = true;
            this.button_abandon.Visible = false;
            this.button_abandon.Click += new System.EventHandler(this.button_abandon_Click);
            // 
            // memoEdit_Result
            // 
            this.memoEdit_Result.Location = new System.Drawing.Point(25, 260);
            this.memoEdit_Result.Name = "memoEdit_Result";
            this.memoEdit_Result.Size = new System.Drawing.Size(984, 208);
            this.memoEdit_Result.TabIndex = 57;
            this.memoEdit_Result.Visible = false;
            // 
            // Exam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = CaseRecord.Properties.Resources.background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.memoEdit_Result);
            this.Controls.Add(this.simpleButton_delVideo);
            this.Controls.Add(this.simpleButton_delPic);
            this.Controls.Add(this.button_abandon);
            this.Controls.Add(this.labelControl_video);
            this.Controls.Add(this.simpleButton_uploadVideo);
            this.Controls.Add(this.labelControl_tip_must);
            this.Controls.Add(this.labelControl_pic);
            this.Controls.Add(this.simpleButton_uploadPic);
            this.Controls.Add(this.checkEdit_right);
            this.Controls.Add(this.textEdit_score);
            this.Controls.Add(this.labelControl_score);
            this.Controls.Add(this.labelControl_tutorial_content);
            this.Controls.Add(this.labelControl_xueya_zuoxiazhi);
            this.Controls.Add(this.labelControl_xueya_danwei4);
            this.Controls.Add(this.textEdit_xueya_zuoxiazhi);
            this.Controls.Add(this.labelControl_xueya_zuoshangzhi);
            this.Controls.Add(this.labelControl_xueya_danwei3);
            this.Controls.Add(this.textEdit_xueya_zuoshangzhi);
            this.Controls.Add(this.labelControl_xueya_youxiazhi);
            this.Controls.Add(this.labelControl_xueya_danwei2);
            this.Controls.Add(this.textEdit_xueya_youxiazhi);
            this.Controls.Add(this.labelControl_xueya_youshangzhi);
            this.Controls.Add(this.labelControl_xueya_danwei1);
            this.Controls.Add(this.labelControl_xueya);
            this.Controls.Add(this.textEdit_xueya_youshangzhi);
            this.Controls.Add(this.labelControl_huxi_danwei);
            this.Controls.Add(this.labelControl_huxi);
            this.Controls.Add(this.textEdit_huxi);
            this.Controls.Add(this.labelControl_maibo_danwei);
            this.Controls.Add(this.labelControl_maibo);
            this.Controls.Add(this.textEdit_maibo);
            this.Controls.Add(this.labelControl_tiwen_danwei);
            this.Controls.Add(this.labelControl_tiwen);
            this.Controls.Add(this.textEdit_tiwen);
            this.Controls.Add(this.gridControl_result);
            this.Controls.Add(this.labelControl_tutorial);
            this.Controls.Add(this.button_nextpage);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.gridControl_choosed);
            this.Controls.Add(this.labelControl_choosed);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.labelControl_result);
            this.Controls.Add(this.listBoxControl_catagory2);
            this.Controls.Add(this.listBoxControl_item);
            this.Controls.Add(this.listBoxControl_catagory);
            this.Controls.Add(this.labelControl_catagory2);
            this.Controls.Add(this.labelControl_item);
            this.Controls.Add(this.labelControl_catagory);
            this.Name = "Exam";
            this.Size = new System.Drawing.Size(1400, 900);
            this.Load += new System.EventHandler(this.Exam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_catagory2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_choosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tiwen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_maibo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_huxi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_youshangzhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_youxiazhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_zuoshangzhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_xueya_zuoxiazhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_score.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Result.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl_catagory;
        private DevExpress.XtraEditors.LabelControl labelControl_item;
        private DevExpress.XtraEditors.LabelControl labelControl_catagory2;
        /// <summary>
        /// First-level list; its SelectedIndexChanged handler runs on every selection change,
        /// including ones made from code.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_catagory;
        /// <summary>
        /// Item list; its MouseClick handler, not a selection change, loads the result inputs.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_item;
        /// <summary>
        /// Second-level list, also driven by MouseClick.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl_catagory2;
        private DevExpress.XtraEditors.LabelControl labelControl_result;
        private System.Windows.Forms.Button button_add;
        private DevExpress.XtraEditors.LabelControl labelControl_choosed;
        /// <summary>
        /// Lower grid bound to choosedData; double-clicking it opens a row for editing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_choosed;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_choosed;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        /// <summary>
        /// Delete link in the 'del' column of the chosen grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_nextpage;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        /// <summary>
        /// Hidden column whose caption 'picPath' is matched by gridView_choosed_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPicPath;
        private DevExpress.XtraGrid.Columns.GridColumn colPic;
        /// <summary>
        /// Picture link of the chosen grid, with an extra button that clears the picture.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        /// <summary>
        /// Upper grid bound to resultData, with the three lookup editors as its result, degree and
        /// part columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_result;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_result;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_result;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        /// <summary>
        /// Vital-sign inputs switched by changeUI and hidden by default; their masks accept numbers
        /// or 'digits/digits'.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_tiwen;
        private DevExpress.XtraEditors.LabelControl labelControl_tiwen;
        private DevExpress.XtraEditors.LabelControl labelControl_tiwen_danwei;
        private DevExpress.XtraEditors.LabelControl labelControl_maibo_danwei;
        private DevExpress.XtraEditors.LabelControl labelControl_maibo;
        private DevExpress.XtraEditors.TextEdit textEdit_maibo;
        private DevExpress.XtraEditors.LabelControl labelControl_huxi_danwei;
        private DevExpress.XtraEditors.LabelControl labelControl_huxi;
        private DevExpress.XtraEditors.TextEdit textEdit_huxi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_danwei1;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya;
        private DevExpress.XtraEditors.TextEdit textEdit_xueya_youshangzhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_youshangzhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_youxiazhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_danwei2;
        private DevExpress.XtraEditors.TextEdit textEdit_xueya_youxiazhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_zuoshangzhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_danwei3;
        private DevExpress.XtraEditors.TextEdit textEdit_xueya_zuoshangzhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_zuoxiazhi;
        private DevExpress.XtraEditors.LabelControl labelControl_xueya_danwei4;
        private DevExpress.XtraEditors.TextEdit textEdit_xueya_zuoxiazhi;
        private DevExpress.XtraEditors.LabelControl labelControl_tutorial_content;
        private DevExpress.XtraGrid.Columns.GridColumn colCata2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_subItem;
        /// <summary>
        /// Result lookup: value ER_id, text ER_result; typed new text goes through its
        /// ProcessNewValue handler.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_degree;
        /// <summary>
        /// Degree lookup: value ERD_id, text ERD_name.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_part;
        /// <summary>
        /// Part lookup: value ERP_id, text ERP_name.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        /// <summary>
        /// Hidden column over 'flag'; its caption 'modifyFlag' is what
        /// gridView_choosed_CellValueChanged skips.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colModifyFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Holds strNoPic, strHasPic or a chosen file path; insertChooseData reads this text to
        /// decide what happened to the picture.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_pic;
        private DevExpress.XtraEditors.SimpleButton simpleButton_uploadPic;
        private DevExpress.XtraEditors.CheckEdit checkEdit_right;
        /// <summary>
        /// Score input with the regex mask '-?\d+'; insertChooseData requires it to be non-empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_score;
        private DevExpress.XtraEditors.LabelControl labelControl_score;
        private DevExpress.XtraEditors.LabelControl labelControl_tip_must;
        private DevExpress.XtraEditors.SimpleButton simpleButton_uploadVideo;
        /// <summary>
        /// Holds strNoVideo, strHasVideo or a chosen file path, read the same way as
        /// labelControl_pic.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_video;
        /// <summary>
        /// Hidden column whose caption 'videoPath' is matched by gridView_choosed_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVideoPath;
        private DevExpress.XtraGrid.Columns.GridColumn colVideo;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_delVideo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_delPic;
        /// <summary>
        /// Visible only in edit mode.
        /// </summary>
        private System.Windows.Forms.Button button_abandon;
        /// <summary>
        /// Hidden column over 'resultFormat', the stored '$' string.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colResultFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_combination;
        private DevExpress.XtraGrid.Columns.GridColumn colCombination;
        /// <summary>
        /// Free-text result box in the result grid's place; its visibility swaps with
        /// gridControl_result by category.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit_Result;

        #endregion
    }
}
