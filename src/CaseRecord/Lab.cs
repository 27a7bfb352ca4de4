/*
 * Lets a user build the list of lab examination results for the open case record. Three cascading
 * list boxes choose a first-level category, a second-level category and an item, and the item's
 * reference values and unit are shown; the user then enters result text, a score, a correct-answer
 * check and an optional picture and video, and adds them to the grid. The grid is bound to
 * choosedData, whose flag column records for each row whether it is unchanged, new, or which of
 * its parts changed, while delData keeps the item ids of stored rows the user removed. Save
 * replays these pending changes into the Lab table inside one transaction and then marks every row
 * unchanged, and LoadFileInfo rebuilds the grid from that table. Double-clicking a row sets
 * editMode and currRow so the same add button rewrites that row, and toAddMode returns to adding.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Data.Common;

using DevExpress.XtraGrid.Columns;
using System.IO;
using DevExpress.XtraEditors;

namespace CaseRecord
{
    /**************************************************************************
     * class Lab
     *************************************************************************/
    public partial class Lab : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Picture state texts, compared by value. labelControl_pic holds strNoPic when no picture
        /// is chosen, strHasPic when the row being edited already has a picture, and otherwise the
        /// full path of a newly chosen file. The grid's pic column holds strAddPic or strShowPic.
        /// The designer's initial labelControl_pic text matches strNoPic, so a fresh control starts
        /// in the no-picture state.
        /// </summary>
        private static string strNoPic = "无图像";
        private static string strHasPic = "已添加";
        private static string strAddPic = "添加图片";
        private static string strShowPic = "显示";
        /// <summary>
        /// Video state texts, used for labelControl_video and the grid's video column exactly as
        /// the picture texts above are used for pictures. The designer's initial labelControl_video
        /// text matches strNoVideo.
        /// </summary>
        private static string strNoVideo = "无视频";
        private static string strHasVideo = "已添加";
        private static string strAddVideo = "添加视频";
        private static string strShowVideo = "显示";
        /// <summary>
        /// Pending-change state of one grid row, stored as an int in the flag column. NONE means
        /// the row matches the Lab table and Save skips it. ADD means the row is not stored yet and
        /// gets an insert. VALUE updates result, score and isRight. PIC, VIDEO and VIDEOANDPIC
        /// update those three fields plus the picture, the video, or both.
        /// </summary>
        private enum ModifyFlag
        {
            MODIFY_NONE = 0,
            MODIFY_ADD = 1,
            MODIFY_VALUE = 2,
            MODIFY_PIC = 3,
            MODIFY_VIDEO = 4,
            MODIFY_VIDEOANDPIC = 5
        }

        /**********************************************************************
         * 引用其它控件页面的方法
         *********************************************************************/
        public LabUsed checkDelFromDiff;
        /// <summary>
        /// Both delegates are invoked with an item id before a grid row is deleted, and a true
        /// result blocks the deletion with a message. They are assigned from outside this class and
        /// must be set before the delete link is clicked.
        /// </summary>
        public LabUsed checkDelFromDiag;

        /**********************************************************************
         * functions
         *********************************************************************/
        #region
        /*
         * 构造函数
         */
        public Lab()
        {
            // Must run first because it creates gridControl_choosed, which is bound to choosedData
            // below.
            InitializeComponent();
            // Turns on buffered user painting so the control redraws as a whole, which matters
            // here because the form has a stretched background image.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // The column order is relied on: the Rows.Add calls in button_add_Click and
            // LoadFileInfo pass values by position in exactly this order. The names also match the
            // FieldName of each grid column set in the designer, which is how the columns find
            // their data.
            choosedData = new DataTable();
            choosedData.Columns.Add("item", typeof(string));
            choosedData.Columns.Add("result", typeof(string));
            // Typed int so the value from textEdit_score and the value read from the Lab table are
            // stored the same way.
            choosedData.Columns.Add("score", typeof(int));
            choosedData.Columns.Add("del", typeof(string));
            choosedData.Columns.Add("itemId", typeof(int));
            // picPath holds the local path of a picture not yet written to the database; it stays
            // empty for a picture already stored, and pic holds the link text shown in the grid.
            choosedData.Columns.Add("picPath", typeof(string));
            choosedData.Columns.Add("pic", typeof(string));

            // videoPath and video follow the same rule as picPath and pic.
            choosedData.Columns.Add("videoPath", typeof(string));
            choosedData.Columns.Add("video", typeof(string));

            // Holds a ModifyFlag value as an int; Save switches on it.
            choosedData.Columns.Add("flag", typeof(int));
            choosedData.Columns.Add("isRight", typeof(bool));
            // Binding is done here and not in the designer, so every grid edit goes straight into
            // choosedData.
            gridControl_choosed.DataSource = choosedData;

            // Item ids of stored rows removed from the grid. Save deletes these before it writes
            // the remaining rows.
            delData = new ArrayList();
        }

        /*
         * 跳转到下一页
         */
        private void button_nextpage_Click(object sender, EventArgs e)
        {
            // Needs a Parent inside a MainForm; the next page is opened by calling
            // ShowDiagnosisPage on that form.
            MainForm mainWnd = this.Parent.FindForm() as MainForm;
            mainWnd.ShowDiagnosisPage();
        }

        /*
         * 窗体载入时执行
         */
        private void Lab_Load(object sender, EventArgs e)
        {
            // The category list is bound first, which raises SelectedIndexChanged and fills the
            // second-level list, the item list and the reference labels in turn.
            InitLabCatagoryList();
            // The tutorial text is read from tutorial/lab.txt under the current directory. When
            // that file is missing, the text set in the designer stays.
            string filePath = Environment.CurrentDirectory + "/tutorial/lab.txt";
            if (File.Exists(filePath))
            {
                labelControl_tutorial_content.Text = File.ReadAllText(filePath);
            }
        }
        #endregion

        #region
        // --------------------------------该段代码包含选择检查项目功能-------------------------
        // 初始化一级类型列表
        private void InitLabCatagoryList()
        {
            // Every first-level category is loaded; each row supplies the value and display
            // columns named below.
            string selectStr = "select * from LabCatagory1";
            SQLiteCommand cmd = new SQLiteCommand(selectStr, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable datatable = new DataTable();
                datatable.Load(reader);
                reader.Close();

                listBoxControl_catagory.ValueMember = "LC1_id";
                listBoxControl_catagory.DisplayMember = "LC1_name";
                // 这一行的语句要放在上面两行后面，否则无效
                listBoxControl_catagory.DataSource = datatable;
            }
            catch (Exception ex)
            {
                // On failure the list stays unbound and the error is both shown and logged, so
                // later reads of SelectedValue get no category.
                MessageBox.Show(Properties.Resources.Err_LoadLabCata1, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadLabCata1, ex);
            }
        }

        /*
         * 种类一选完后执行的语句
         */        
        private void listBoxControl_catagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Start of the cascade. The second-level list is rebound first, and only then is its
            // SelectedValue read, so the item list and reference come from the newly bound
            // second-level list.
            int labCatagory1 = Convert.ToInt32(listBoxControl_catagory.SelectedValue);
            SetCatagory2List(labCatagory1);

            // 设置检查项目列表
            int labCatagory2 = Convert.ToInt32(listBoxControl_catagory2.SelectedValue);
            SetLabItemList(labCatagory2);

            // 显示参考结果
            int labItem = Convert.ToInt32(listBoxControl_item.SelectedValue);
            ShowReferenceResult(labItem);
        }

        /*
         * 设置catagory2列表
         */
        private void SetCatagory2List(int catagory)
        {
            // Second-level categories are filtered by the parent id chosen in the first list.
            string selectStr = "select * from LabCatagory2 where LC2_lc1_id = " + catagory;
            SQLiteCommand cmd = new SQLiteCommand(selectStr, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable datatable = new DataTable();
                datatable.Load(reader);
                reader.Close();

                listBoxControl_catagory2.ValueMember = "LC2_id";
                listBoxControl_catagory2.DisplayMember = "LC2_name";
                // 这一行的语句要放在上面两行后面，否则无效
                listBoxControl_catagory2.DataSource = datatable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_LoadLabCata2, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadLabCata2, ex);
            }
        }

        /// <summary>
        /// This list reacts to MouseClick, not to a selection change, so setting its selection in
        /// code does not cascade. That is why the double-click handler calls SetLabItemList and
        /// ShowReferenceResult itself.
        /// </summary>
        private void listBoxControl_catagory2_MouseClick(object sender, MouseEventArgs e)
        {
            // 读取种类二
            int labCatagory2 = Convert.ToInt32(listBoxControl_catagory2.SelectedValue);
            SetLabItemList(labCatagory2);

            // 显示参考结果
            int labItem = Convert.ToInt32(listBoxControl_item.SelectedValue);
            ShowReferenceResult(labItem);
        }

        /*
         * 设置检查项目列表
         */
        private void SetLabItemList(int catagory)
        {
            string selectStr = "select * from LabItem";
            // The id labCatagoryCommon (9999) is not looked up as a category. It selects every
            // item with LI_isCommon = 1 instead, and any other id filters by LI_catagory2_id.
            if (catagory == labCatagoryCommon)
            {
                selectStr += " where LI_isCommon = 1";
            }
            else
            {
                selectStr = selectStr + " where LI_catagory2_id = " + Convert.ToString(catagory);
            }
            
            SQLiteCommand cmd = new SQLiteCommand(selectStr, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                DataTable datatable = new DataTable();
                datatable.Load(reader);
                reader.Close();

                // The item list's values are LabItem ids, which button_add_Click stores in the
                // itemId column.
                listBoxControl_item.ValueMember = "LI_id";
                listBoxControl_item.DisplayMember = "LI_name";
                // 这一行的语句要放在上面两行后面，否则无效
                listBoxControl_item.DataSource = datatable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_LoadLabItem, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadLabItem, ex);
            }
        }

        /*
         * 选择项目一后，显示参考值
         */        
        private void listBoxControl_item_MouseClick(object sender, MouseEventArgs e)
        {
            // Choosing a different item clears any result text typed for the previous one before
            // its reference values are shown.
            int labItem = Convert.ToInt32(listBoxControl_item.SelectedValue);
            memoEdit_Result.Text = "";
            ShowReferenceResult(labItem);
        }

        private void ShowReferenceResult(int labItem)
        {
            // Every LabReference row for the item is collected. Two rows "A" and "B" give
            // "A\nB\n", shown on separate lines in labelControl_ref_value.
            string selectStr = "select LRF_value from LabReference where LRF_li_id = " + labItem;
            SQLiteCommand cmd = new SQLiteCommand(selectStr, DatabaseHelper.baseDataConn);
            bool hasRecord = false;
            string value = "";
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    hasRecord = true;
                    value = value + reader.GetString(0) + "\n";
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                // An error is shown and logged here, and hasRecord stays false, so the label falls
                // back to the no-value text below.
                MessageBox.Show(Properties.Resources.Err_GetLabResultRef, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetLabResultRef, ex);
            }
            if (hasRecord)
            {
                labelControl_ref_value.Text = value;
            }
            else
            {
                labelControl_ref_value.Text = "无";
            }

            // 得到单位名称
            selectStr = "select LI_unit from LabItem where LI_Id = " + labItem;
            // The same command object is reused with new text for the unit query.
            cmd.CommandText = selectStr;
            string unit = "";
            try
            {
                SQLiteDataReader r = cmd.ExecuteReader();
                // Only the first matching row is read; unit stays empty when the item has no row.
                if (r.Read())
                {
                    unit = r.GetString(0);
                }
                r.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_GetLabResultUnit, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_GetLabResultUnit, ex);
            }
            // The unit label is cleared first, so an item without a unit does not keep the
            // previous item's unit.
            labelControl_Ref.Text = "";
            if (unit.Trim() != "")
            {
                // The label is the resource prefix, then the unit, then a closing parenthesis.
                labelControl_Ref.Text = Properties.Resources.Text_LabResultUnit + unit + ")";
            }
        }
        #endregion

        #region
        // --------------------------------该段代码包含对检查结果（表格）的操作-------------------------

        /*
         * 将值添加到表格
         */
        private void button_add_Click(object sender, EventArgs e)
        {
            // 获取当前检查项目的名字
            int itemId = Convert.ToInt32(listBoxControl_item.SelectedValue);
            // Text is the display member of the selected item, which is its LI_name.
            string itemName = listBoxControl_item.Text;
            // 获取当前值,
            string result = memoEdit_Result.Text;
            // A result made only of spaces counts as empty; focus returns to the editor so the
            // user can fix it at once.
            if (result.Trim() == "")
            {
                MessageBox.Show(Properties.Resources.Info_NoLabResult, Properties.Resources.InfoTitle);
                // 停在出错的地方，以便更方便的修改
                memoEdit_Result.Focus();
                return;
            }
            // 获取当前项目的分值
            if (textEdit_score.Text.Trim() == "")
            {
                MessageBox.Show(Properties.Resources.Info_NoScore, Properties.Resources.InfoTitle);
                textEdit_score.Focus();
                return;
            }
            // The RegEx mask -?\d+ on textEdit_score allows only an optional minus sign and
            // digits, so "-5" converts to -5 here.
            int score = Convert.ToInt32(textEdit_score.Text);
            bool isRight = checkEdit_right.Checked;

            // 通过判断pic的值是否是strNoPic，从而知道是否显示(默认不显示)。
            string picPath = "";
            // The label is a path only when it holds neither state text. strHasPic means the
            // edited row keeps its stored picture, and picPath stays empty then.
            if (labelControl_pic.Text != strNoPic && labelControl_pic.Text != strHasPic)
            {
                picPath = labelControl_pic.Text;
            }

            // 通过判断video的值是否是strNoVideo，从而知道是否显示(默认不显示)。
            string videoPath = "";
            if (labelControl_video.Text != strNoVideo && labelControl_video.Text != strHasVideo)
            {
                videoPath = labelControl_video.Text;
            }

            // Add mode appends a new row or overwrites the row with the same item; edit mode
            // rewrites the row at currRow.
            if (!editMode)
            {         

                // 检查该检查项目是否已经存在表格中
                bool hasExists = false;
                // Item ids are kept unique in add mode: an existing row for the same item is
                // overwritten after confirmation, not duplicated.
                foreach (DataRow row in choosedData.Rows)
                {
                    if (Convert.ToInt32(row["itemId"]) == itemId)
                    {
                        hasExists = true;
                        // If the user cancels, hasExists is still true, so the loop ends and
                        // nothing is added or changed.
                        if (MessageBox.Show(Properties.Resources.Info_OverwriteLab, Properties.Resources.InfoTitle, MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            break;
                        }
                        // This path leaves picture and video alone; only result, score and isRight
                        // are overwritten.
                        row["result"] = result;
                        row["score"] = score;
                        row["isRight"] = isRight;
                        // Only NONE is raised to VALUE. An ADD row is still inserted with all
                        // fields, and the PIC, VIDEO and VIDEOANDPIC updates also write result,
                        // score and isRight.
                        if (Convert.ToInt32(row["flag"]) == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                        {
                            row["flag"] = Convert.ToInt32(ModifyFlag.MODIFY_VALUE);
                        }
                        break;
                    }
                }
                if (!hasExists)
                {
                    // The link texts tell the grid handlers whether a picture or video exists: a
                    // chosen path shows the show-link, and no path shows the add-link.
                    string picStr = strAddPic;
                    if (picPath != "")
                    {
                        picStr = strShowPic;
                    }

                    string videoStr = strAddVideo;
                    if (videoPath != "")
                    {
                        videoStr = strShowVideo;
                    }

                    // Values follow the column order set in the constructor; a new row starts with
                    // flag ADD and the delete link text.
                    choosedData.Rows.Add(new object[] { itemName, result, score, "删除", 
                            itemId, picPath, picStr, videoPath, videoStr, 
                            ModifyFlag.MODIFY_ADD, isRight});

                    // Focuses the newly appended last row.
                    gridView_choosed.FocusedRowHandle = gridView_choosed.RowCount - 1;
                }
            }
            else
            {
                // Edit mode without a remembered row changes no row, but still returns to add mode
                // below.
                if (currRow != -1)                    
                {
                    int flag = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "flag"));
                    // ADD rows keep ADD because the insert writes every field anyway.
                    if (flag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                    {
                        // The picture counts as changed when a new file was chosen, or when the
                        // row showed a picture and the user reset the label to strNoPic with the
                        // delete button. The label value strHasPic counts as unchanged.
                        bool isModifyPic = ((picPath != "") || (gridView_choosed.GetRowCellValue(currRow, "pic").ToString() == strShowPic && labelControl_pic.Text == strNoPic));
                        // Same test for the video.
                        bool isModifyVideo = ((videoPath != "") || (gridView_choosed.GetRowCellValue(currRow, "video").ToString() == strShowVideo && labelControl_video.Text == strNoVideo));
                        // modified changed to modified or modified to added
                        if (!isModifyPic && !isModifyVideo && flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                        {
                            // Reached only for a NONE row whose media did not change. A VALUE row
                            // with no media change enters the else branch with both tests false
                            // and stays VALUE.
                            flag = Convert.ToInt32(ModifyFlag.MODIFY_VALUE);
                        }
                        else
                        {
                            // Picture changes combine with the current flag. A NONE or VALUE row
                            // with a new picture becomes PIC, and a VIDEO row becomes VIDEOANDPIC.
                            if (isModifyPic)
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
                            // Applied after the picture step, so a NONE row with both a new
                            // picture and a new video goes NONE to PIC, then PIC to VIDEOANDPIC.
                            if (isModifyVideo)
                            {
                                if (flag == Convert.ToInt32(ModifyFlag.MODIFY_PIC))
                                {
                                    flag = Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC);
                                }
                                else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VALUE) || flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                                {
                                    flag = Convert.ToInt32(ModifyFlag.MODIFY_VIDEO);
                                }

                            }
                        }
                    }

                    // 赋值
                    #region 图片操作
                    // 修改了图片
                    if (picPath != "")
                    {
                        // The new path goes into picPath so that Save can read the file, and the
                        // link text changes to show it.
                        gridView_choosed.SetRowCellValue(currRow, "picPath", picPath);
                        gridView_choosed.SetRowCellValue(currRow, "pic", strShowPic);
                    }

                    // 点击添加图片，但是没有添加图片就选择了确定
                    if (gridView_choosed.GetRowCellValue(currRow, "pic").ToString() == strShowPic && labelControl_pic.Text == strNoPic)
                    {
                        // A shown picture with the label at strNoPic means the user removed it.
                        // picPath and the link are reset, and under the PIC flag Save writes the
                        // row with no picture bytes.
                        gridView_choosed.SetRowCellValue(currRow, "picPath", "");
                        gridView_choosed.SetRowCellValue(currRow, "pic", strAddPic);
                    }
                    #endregion

                    #region 视频操作
                    // 修改了视频
                    if (videoPath != "")
                    {
                        gridView_choosed.SetRowCellValue(currRow, "videoPath", videoPath);
                        gridView_choosed.SetRowCellValue(currRow, "video", strShowVideo);
                    }

                    // 点击添加视频，但是没有添加视频就选择了确定
                    if (gridView_choosed.GetRowCellValue(currRow, "video").ToString() == strShowVideo && labelControl_video.Text == strNoVideo)
                    {
                        gridView_choosed.SetRowCellValue(currRow, "videoPath", "");
                        gridView_choosed.SetRowCellValue(currRow, "video", strAddVideo);
                    }
                    #endregion

                    // flag可能发生了变化所以单独处理
                    gridView_choosed.SetRowCellValue(currRow, "item", itemName);
                    // The remaining cells are copied from the editors.
                    gridView_choosed.SetRowCellValue(currRow, "result", result);
                    gridView_choosed.SetRowCellValue(currRow, "score", score);
                    gridView_choosed.SetRowCellValue(currRow, "itemId", itemId);
                    // Written after the picPath and videoPath cells, whose changes pass through
                    // gridView_choosed_CellValueChanged and may rewrite the flag, so the value
                    // computed above is the one that stays.
                    gridView_choosed.SetRowCellValue(currRow, "flag", flag);
                    gridView_choosed.SetRowCellValue(currRow, "isRight", isRight);
                }
                // Leaves edit mode and forgets currRow, also clearing the editors.
                toAddMode();
            }
            
            // 添加后将内容清空，方便下次添加
            clearContent();
        }

        /*
         * 删除表格中的检查项目
         */
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // The row is taken from the grid's first selected row, which is the one whose delete
            // link was clicked.
            int[] selectRow = gridView_choosed.GetSelectedRows();
            int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectRow[0], "itemId"));

            // 若是已有的，则不能删除，要提示可能被使用了
            if (checkDelFromDiff(itemId))
            {
                // The item is in use elsewhere, so the row stays and nothing is queued.
                MessageBox.Show(Properties.Resources.Info_LabUsedInDifferentiation, Properties.Resources.InfoTitle);
                return;
            }
            if (checkDelFromDiag(itemId))
            {
                MessageBox.Show(Properties.Resources.Info_LabUsedInDiagnose, Properties.Resources.InfoTitle);
                return;
            }

            // Nothing changes unless the user confirms.
            if (MessageBox.Show(Properties.Resources.Warn_DeleteThisLine, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int flag = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectRow[0], "flag"));

                // 将即将删除的记录加入記錄删除记录的变量，方便在点击确定的时候将最终数据保存
                if (flag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                {
                    // Only stored rows are queued for deletion; an ADD row never reached the
                    // database, so removing it from the table is enough.
                    delData.Add(itemId);
                }
                // 从表格中删除该项目
                for (int i = 0; i < choosedData.Rows.Count; ++i)
                {
                    // Removes the first row with this item id; ids are unique in add mode, so this
                    // is the clicked row.
                    if (Convert.ToInt32(choosedData.Rows[i]["itemId"]) == itemId)
                    {
                        choosedData.Rows.RemoveAt(i);
                        break;
                    }
                }
                // 如果这时是编辑状态，则应该切换到添加状态
                toAddMode();
            }
        }

        /*
         * 数据表格作的修改都保存
         */
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Save already reports failures itself, so only success is shown and logged here.
            if (Save() == 0)
            {
                MessageBox.Show(Properties.Resources.Info_SaveLabOK);
                LogHelper.Info(Properties.Resources.Info_SaveLabOK);
            }
        }

        /// <summary>
        /// Writes all pending grid changes to the Lab table of the record database. It returns 0 on
        /// success and -1 after a rollback.
        /// </summary>
        public int Save()
        {

            int ret = 0;
            // Inserted rows always get caseId 0.
            string sql_add = "insert into Lab(caseId, itemID, itemName, result, score, isRight, videoExName, video, picture) values(0, @itemId, @itemName, @result, @score, @isRight, @videoExName, @video, @pic)";
            string sql_update_result_score_Pic = "update Lab set result=@result, score=@score, isRight=@isRight, picture=@pic where itemID=@itemId";
            string sql_update_result_score_video = "update Lab set result=@result, score=@score, isRight=@isRight, videoExName=@videoExName, video=@video where itemID=@itemId";
            string sql_update_result_score_pic_video = "update Lab set result=@result, score=@score, isRight=@isRight, videoExName=@videoExName, video=@video, picture=@pic where itemID=@itemId";
            string sql_update_result_score = "update Lab set result=@result, score=@score, isRight=@isRight where itemID=@itemId";
            string sql_del = "delete from Lab where itemID=@itemId";

            // One prepared command for each kind of write; the row's flag picks which one runs.
            SQLiteCommand cmdAdd = new SQLiteCommand(sql_add, DatabaseHelper.recordDataConn);
            SQLiteCommand cmdUpdateSPic = new SQLiteCommand(sql_update_result_score_Pic, DatabaseHelper.recordDataConn);
            SQLiteCommand cmdUpdateSVideo = new SQLiteCommand(sql_update_result_score_video, DatabaseHelper.recordDataConn);
            SQLiteCommand cmdUpdateSPicVideo = new SQLiteCommand(sql_update_result_score_pic_video, DatabaseHelper.recordDataConn);
            SQLiteCommand cmdUpdateS = new SQLiteCommand(sql_update_result_score, DatabaseHelper.recordDataConn);
            SQLiteCommand cmdDel = new SQLiteCommand(sql_del, DatabaseHelper.recordDataConn);

            // Deletes, inserts and updates run in one transaction, so a failure in any row leaves
            // the table as it was.
            DbTransaction trans = DatabaseHelper.recordDataConn.BeginTransaction();
            try
            {
                // 先执行删除操作
                foreach (int itemId in delData)
                {
                    cmdDel.Parameters.Add("@itemId", DbType.Int32).Value = itemId;
                    cmdDel.ExecuteNonQuery();
                }
                
                foreach (DataRow row in choosedData.Rows)
                {
                    // Rows that are unchanged are skipped.
                    int flag = Convert.ToInt32(row["flag"]);
                    
                    // 若不是不变和删除，则操作。
                    if (flag != Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                    {
                        // picture
                        byte[] picByte = null;
                        // A non-empty picPath means a file chosen since the last load or save; its
                        // bytes are read here. An empty picPath leaves picByte null.
                        string picPath = Convert.ToString(row["picPath"]).Trim();
                        if (picPath != "")
                        {
                            Image image = Image.FromFile(picPath);
                            MemoryStream ms = new MemoryStream();
                            // The image is written back out in the format it was read in.
                            image.Save(ms, image.RawFormat);
                            // After Save the stream position is at its end, so it is rewound
                            // before the bytes are copied out.
                            picByte = new byte[ms.Length];
                            // 这个必须有，否则保存的数据是空
                            ms.Position = 0;
                            ms.Read(picByte, 0, picByte.Length);
                            ms.Close();
                            image.Dispose();
                        }
                        
                        // video
                        byte[] videoByte = null;
                        string videoPath = Convert.ToString(row["videoPath"]).Trim();
                        string videoExName = "";
                        if (videoPath != "")
                        {
                            // The whole video file is read into memory in one array of its length.
                            FileInfo videoFile = new FileInfo(videoPath);

                            //读取文件内容到字节数组
                            int datalen = (int)videoFile.Length;
                            videoByte = new byte[datalen];
                            FileStream fs = new FileStream(videoPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                            fs.Read(videoByte, 0, datalen);
                            fs.Close();

                            //获得原始视频文件的扩展名
                            videoExName = Path.GetExtension(videoPath);
                        }

                        // VALUE updates only result, score and isRight.
                        if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VALUE))
                        {
                            cmdUpdateS.Parameters.Add("@result", DbType.String).Value = Convert.ToString(row["result"]);
                            cmdUpdateS.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            cmdUpdateS.Parameters.Add("@itemId", DbType.Int32).Value = Convert.ToInt32(row["itemId"]);
                            cmdUpdateS.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                            cmdUpdateS.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_PIC))
                        {
                            cmdUpdateSPic.Parameters.Add("@result", DbType.String).Value = Convert.ToString(row["result"]);
                            cmdUpdateSPic.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            cmdUpdateSPic.Parameters.Add("@itemId", DbType.Int32).Value = Convert.ToInt32(row["itemId"]);
                            cmdUpdateSPic.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                            // picByte is null here when the row's picture was removed, since
                            // picPath was reset to empty.
                            cmdUpdateSPic.Parameters.Add("@pic", DbType.Binary).Value = picByte;
                            cmdUpdateSPic.ExecuteNonQuery();
                        } 
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEO))
                        {
                            cmdUpdateSVideo.Parameters.Add("@result", DbType.String).Value = Convert.ToString(row["result"]);
                            cmdUpdateSVideo.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            cmdUpdateSVideo.Parameters.Add("@itemId", DbType.Int32).Value = Convert.ToInt32(row["itemId"]);
                            cmdUpdateSVideo.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);

                            cmdUpdateSVideo.Parameters.Add("@videoExName", DbType.String).Value = videoExName;
                            // videoByte and videoExName stay null and empty when the row's video
                            // was removed.
                            cmdUpdateSVideo.Parameters.Add("@video", DbType.Binary).Value = videoByte;

                            cmdUpdateSVideo.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC))
                        {
                            cmdUpdateSPicVideo.Parameters.Add("@result", DbType.String).Value = Convert.ToString(row["result"]);
                            cmdUpdateSPicVideo.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            cmdUpdateSPicVideo.Parameters.Add("@itemId", DbType.Int32).Value = Convert.ToInt32(row["itemId"]);
                            cmdUpdateSPicVideo.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);

                            cmdUpdateSPicVideo.Parameters.Add("@videoExName", DbType.String).Value = videoExName;
                            cmdUpdateSPicVideo.Parameters.Add("@video", DbType.Binary).Value = videoByte;
                            cmdUpdateSPicVideo.Parameters.Add("@pic", DbType.Binary).Value = picByte;
                            cmdUpdateSPicVideo.ExecuteNonQuery();
                        }
                        else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                        {
                            // An ADD row writes every field, including the item name, and any
                            // picture and video it has.
                            cmdAdd.Parameters.Add("@result", DbType.String).Value = Convert.ToString(row["result"]);
                            cmdAdd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            cmdAdd.Parameters.Add("@itemId", DbType.Int32).Value = Convert.ToInt32(row["itemId"]);
                            cmdAdd.Parameters.Add("@itemName", DbType.String).Value = Convert.ToString(row["item"]);
                            cmdAdd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);

                            cmdAdd.Parameters.Add("@videoExName", DbType.String).Value = videoExName;
                            cmdAdd.Parameters.Add("@video", DbType.Binary).Value = videoByte;
                            cmdAdd.Parameters.Add("@pic", DbType.Binary).Value = picByte;
                            cmdAdd.ExecuteNonQuery();
                        }
                    }
                }
                // Committed only after every row has been written.
                trans.Commit();

                // 置赋值为不变
                foreach (DataRow row in choosedData.Rows)
                {
                    // The flags are reset and delData is cleared only after the commit, so the
                    // grid and the database agree again.
                    row["flag"] = Convert.ToInt32(ModifyFlag.MODIFY_NONE);
                }
                delData.Clear();
            }
            catch (Exception ex)
            {
                // After a rollback the flags and delData are left as they were, so the same
                // pending changes are written on the next Save.
                trans.Rollback();
                MessageBox.Show(Properties.Resources.Err_SaveLab);
                LogHelper.Error(Properties.Resources.Err_SaveLab, ex);
                ret = -1;
            }

            return ret;
        }

        /*
         * 从记录数据库中读取数据
         */
        public void LoadFileInfo()
        {
            // Everything pending is dropped: the rows, the editors, edit mode and the queued
            // deletions.
            choosedData.Clear();
            clearContent();
            toAddMode();
            delData.Clear();

            // Picture and video are read only to test for NULL; their bytes are fetched again when
            // the user opens the link.
            string sql_sel = "select itemID, result, score, isRight, picture, video from lab";

            SQLiteCommand cmdSel = new SQLiteCommand(sql_sel, DatabaseHelper.recordDataConn);
            try
            {
                SQLiteDataReader reader = cmdSel.ExecuteReader();
                while (reader.Read())
                {
                    // 将数据加入表格中
                    int itemId = reader.GetInt32(0);
                    string result = reader.GetString(1);
                    int score = reader.GetInt32(2);
                    bool isRight = reader.GetBoolean(3);
                    // A NULL picture gives the add-link and a stored one the show-link. picPath
                    // stays empty, which OpenLink reads as a picture stored in the database.
                    string picStr = reader.IsDBNull(4) ? strAddPic : strShowPic;
                    string videoStr = reader.IsDBNull(5) ? strAddVideo : strShowVideo;
                    // The name comes from the base-data database, since the Lab row is read
                    // without itemName here.
                    string itemName = getItemById(itemId);
                    // Loaded rows start as NONE because they match the table.
                    choosedData.Rows.Add(new object[] { itemName, result, score, "删除", 
                        itemId, "", picStr, "", videoStr, ModifyFlag.MODIFY_NONE, isRight});
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.Err_LoadLab);
                LogHelper.Error(Properties.Resources.Err_LoadLab, ex);
            }
        }

        private string getItemById(int id)
        {
            // Looks up the item's display name in LabItem through the shared helper, which takes
            // the error text to report on failure.
            string sql = "select LI_name from LabItem where LI_id = " + Convert.ToString(id);
            return DatabaseHelper.GetStringBySql_BaseData(sql, Properties.Resources.Err_LoadLabItem);
        }
        #endregion

        #region
        // --------------------处理有关图片的操作--------------------------
        private void repositoryItemHyperLinkEdit3_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Handles a click on the picture link of the selected row. The show-link opens a
            // viewer, and the add-link lets the user pick a file.
            int[] selectedRow = gridView_choosed.GetSelectedRows();
            string picStr = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRow[0], "pic"));
            if (picStr == strShowPic) 
            {
                showPicture showPic = new showPicture();
                string picPath = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRow[0], "picPath"));
                // An empty path with the show-link means the picture is stored in the Lab table.
                // The viewer gets a query and 2 here, and a local file path and 1 otherwise.
                if (picPath == "")
                {
                    int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectedRow[0], "itemId"));
                    string sql = "select picture from Lab where itemID=" + itemId;
                    showPic.SetPicture(sql, 2);
                }
                else
                {
                    showPic.SetPicture(picPath, 1);
                }
                
                showPic.ShowDialog();
                showPic.Dispose();
            }
            else if(picStr == strAddPic)
            {
                // A picked file sets the link to show and stores the path. The picPath change
                // passes through gridView_choosed_CellValueChanged, which marks a stored row PIC
                // or VIDEOANDPIC.
                string str = addPicture();
                if (str != "")
                {
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "pic", strShowPic);
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "picPath", str);
                }
            }
            // Marks the click as handled so the hyperlink editor does not try to open the link
            // text itself.
            e.Handled = true;
        }

        /// <summary>
        /// Runs when the delete button set on this editor in the designer is clicked. The picture
        /// is only removed when the row shows one and the user confirms.
        /// </summary>
        private void repositoryItemHyperLinkEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int[] selectedRow = gridView_choosed.GetSelectedRows();
            string picStr = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRow[0], "pic"));
            if (picStr == strShowPic && MessageBox.Show(Properties.Resources.Warn_DelPic, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Resetting both cells gives the state that OpenLink treats as having no picture,
                // so the next click on the link offers to add one.
                gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "pic", strAddPic);
                gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "picPath", "");
            }
        }

        /*
         * 单元格值改变时执行该函数，该函数的唯一用途是给表格的“标志”列赋值，
         * 以标志该值是新增、修改、不变
         */ 
        private void gridView_choosed_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // 图片对于标志无影响
            if (e.Column.Caption == "图片" || e.Column.Caption == "视频" || e.Column.Caption == "modifyFlag")
            {
                // The display-text columns and the flag column are ignored, matched by caption.
                // Ignoring the flag column also stops the handler's own flag writes below from
                // running it again. Renaming a caption in the designer changes which branch runs.
                return;
            }
            // The flag is read from the focused row, which is the row being edited in the grid.
            int flag = Convert.ToInt32(gridView_choosed.GetRowCellValue(gridView_choosed.FocusedRowHandle, "flag"));
            // ADD rows keep ADD since the insert writes every field.
            if (flag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
            {
                // 修改图片
                if (e.Column.Caption == "picPath")
                {
                    // A picture change on a row already marked VIDEO or VIDEOANDPIC becomes
                    // VIDEOANDPIC; any other flag becomes PIC, so a VALUE row with a new picture
                    // becomes PIC and its update still writes the values.
                    if (flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEO) || flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC))
                    {
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC));
                    }
                    else
                    {
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_PIC));
                    }
                }
                else if (e.Column.Caption == "videoPath")
                {
                    // The same rule for videos, with PIC taking the role of VIDEO.
                    if (flag == Convert.ToInt32(ModifyFlag.MODIFY_PIC) || flag == Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC))
                    {
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VIDEOANDPIC));
                    }
                    else
                    {
                        gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VIDEO));
                    }
                }
                // 其他项修改，对于不变的flag则改为修改结果
                else if (flag == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                {
                    // Any other edited cell, such as score edited in the grid, raises only NONE to
                    // VALUE and leaves media flags alone.
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "flag", Convert.ToInt32(ModifyFlag.MODIFY_VALUE));
                }
            }
        }

        private string addPicture()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Accepts jpeg, jpg, bmp and png files.
            ofd.Filter = "图片(*.jpg;*.bmp;*png)|*.jpeg;*.jpg;*.bmp;*.png";
            string fileName = "";
            string fullFileName = "";
            //调用OPenFileDialog选择文件
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The full path is built only when the user confirms, so a cancelled dialog
                // returns an empty string, which every caller treats as nothing chosen.
                fileName = ofd.FileName;
                //获取文件绝对路径
                fullFileName = Path.GetFullPath(fileName);
                //关闭流
                Stream stream = ofd.OpenFile();
                stream.Flush();
                stream.Close();
            }
            return fullFileName;
        }

        /*
         * 添加图片按钮的单击事件
         */
        private void simpleButton_uploadPic_Click(object sender, EventArgs e)
        {
            string str = addPicture();
            if (str != "")
            {
                // The label now holds the path, which button_add_Click takes as the picture to
                // add.
                labelControl_pic.Text = str;
                // The delete button is placed 20 pixels past the label's end. A label at X 593
                // that is 200 wide puts it at X 813; the Y position does not change.
                simpleButton_delPic.Location = new Point(labelControl_pic.Location.X + labelControl_pic.Size.Width + 20, simpleButton_delPic.Location.Y);
                simpleButton_delPic.Visible = true;
            }
        }

        private void clearContent()
        {
            // 添加后将内容清空，方便下次添加
            memoEdit_Result.Text = "";
            textEdit_score.Text = "";
            checkEdit_right.Checked = false;
            labelControl_pic.Text = strNoPic;
            labelControl_video.Text = strNoVideo;
            simpleButton_delPic.Visible = false;
            simpleButton_delVideo.Visible = false;
        }
        #endregion

        #region
        // --------------------处理有关视频的操作--------------------------
        private string addVideo()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Only .flv files can be chosen.
            ofd.Filter = "视频(*.flv)|*.flv";
            string fileName = "";
            string fullFileName = "";
            //调用OPenFileDialog选择文件
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // As in addPicture, an empty string comes back when the dialog is cancelled.
                fileName = ofd.FileName;
                //获取文件绝对路径
                fullFileName = Path.GetFullPath(fileName);
                //关闭流
                Stream stream = ofd.OpenFile();
                stream.Flush();
                stream.Close();
            }
            return fullFileName;
        }

        /// <summary>
        /// Video counterpart of the picture link handler: the show-link opens a player and the
        /// add-link picks a file.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            int[] selectedRow = gridView_choosed.GetSelectedRows();
            string videoStr = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRow[0], "video"));
            if (videoStr == strShowVideo)
            {
                showVideo showVideo = new showVideo();
                string path = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRow[0], "videoPath"));
                // An empty path with the show-link means the video is stored in the Lab table. The
                // query selects the extension together with the bytes, and 2 is passed with it,
                // while a local path goes with 1.
                if (path == "")
                {
                    int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(selectedRow[0], "itemId"));
                    string sql = "select videoExName, video from Lab where itemID=" + itemId;
                    showVideo.SetVideo(sql, 2);
                }
                else
                {
                    showVideo.SetVideo(path, 1);
                }

                showVideo.ShowDialog();
                showVideo.Dispose();
            }
            else if(videoStr == strAddVideo)
            {
                string str = addVideo();
                if (str != "")
                {
                    // Storing videoPath goes through gridView_choosed_CellValueChanged, which
                    // marks a stored row VIDEO or VIDEOANDPIC.
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "video", strShowVideo);
                    gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "videoPath", str);
                }
            }
            // Stops the hyperlink editor from acting on the link text itself.
            e.Handled = true;
        }

        /// <summary>
        /// Runs for the delete button on the video editor; it acts only when a video is shown and
        /// the user confirms.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int[] selectedRow = gridView_choosed.GetSelectedRows();
            string videoStr = Convert.ToString(gridView_choosed.GetRowCellValue(selectedRow[0], "video"));
            if (videoStr == strShowVideo && MessageBox.Show(Properties.Resources.Warn_DelVideo, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "video", strAddVideo);
                gridView_choosed.SetRowCellValue(gridView_choosed.FocusedRowHandle, "videoPath", "");
            }
        }

        /*
         * 添加视频按钮的单击事件
         */
        private void simpleButton_uploadVideo_Click(object sender, EventArgs e)
        {
            string str = addVideo();
            if (str != "")
            {
                // The label now holds the path, which button_add_Click takes as the video to add.
                labelControl_video.Text = str;
                // Placed 20 pixels to the right of the label's current end, as for the picture.
                simpleButton_delVideo.Location = new Point(labelControl_video.Location.X + labelControl_video.Size.Width + 20, simpleButton_delVideo.Location.Y);
                simpleButton_delVideo.Visible = true;
            }
        }
        #endregion

        #region
        // -----------------------------编辑项目功能---------------------------
        /*
         * 编辑已有的项目
         */
        private void gridControl_choosed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no selected row does nothing.
            int[] selectedRow = gridView_choosed.GetSelectedRows();
            if (selectedRow.Length == 0)
            {
                return;
            }
            // Remembered so that button_add_Click writes back to this row in edit mode.
            currRow = selectedRow[0];
            string result = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "result"));
            int itemId = Convert.ToInt32(gridView_choosed.GetRowCellValue(currRow, "itemId"));
            // 找到二级类别id
            int cata2 = getCata2IdByItemId(itemId);
            int cata1 = getCata1IdByCata2Id(cata2);
            // The list is set to the value 2 before cata1, so the SelectedIndexChanged cascade
            // also runs when cata1 was already selected, as long as an entry 2 exists and cata1 is
            // not 2.
            listBoxControl_catagory.SelectedValue = 2;
            listBoxControl_catagory.SelectedValue = cata1;
            listBoxControl_catagory2.SelectedValue = cata2;
            // Setting the second-level list in code raises no MouseClick, so the item list is
            // rebuilt here before the item is selected.
            SetLabItemList(cata2);
            listBoxControl_item.SelectedValue = itemId;
            // Called directly because selecting the item in code does not raise its MouseClick
            // handler.
            ShowReferenceResult(itemId);
            // Filled after the lists, because the cascade above can clear the result text.
            memoEdit_Result.Text = result;
            checkEdit_right.Checked = Convert.ToBoolean(gridView_choosed.GetRowCellValue(currRow, "isRight"));
            textEdit_score.Text = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "score"));

            string pic = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "pic"));
            string video = Convert.ToString(gridView_choosed.GetRowCellValue(currRow, "video"));
            if (pic == strShowPic)
            {
                // strHasPic stands for "keep the stored picture", and button_add_Click does not
                // take it as a path.
                labelControl_pic.Text = strHasPic;
                simpleButton_delPic.Location = new Point(labelControl_pic.Location.X + labelControl_pic.Size.Width + 20, simpleButton_delPic.Location.Y);
                simpleButton_delPic.Visible = true;
            }
            else
            {
                labelControl_pic.Text = strNoPic;
                simpleButton_delPic.Visible = false;
            }
            if (video == strShowVideo)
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
            // Turns the add button into the modify button; the fields are filled before this.
            toEditMode();
        }

        private void toAddMode()
        {
            // Leaves edit mode. currRow is set back to -1 and the editors are cleared.
            button_add.Text = "添加";
            button_abandon.Visible = false;
            editMode = false;
            currRow = -1;
            clearContent();
        }

        private void toEditMode()
        {
            // Turns the add button into the modify button and shows the abandon button; currRow
            // must already be set.
            button_add.Text = "修改";
            button_abandon.Visible = true;
            editMode = true;
        }

        private void button_abandon_Click(object sender, EventArgs e)
        {
            // Discards the editors' content without changing the row being edited.
            clearContent();
            toAddMode();
        }
        #endregion

        #region
        // -----------------------------其他功能---------------------------
        private void simpleButton_delPic_Click(object sender, EventArgs e)
        {
            // In edit mode this reset, with the row still showing its picture, makes
            // button_add_Click remove the picture and mark the row PIC.
            labelControl_pic.Text = strNoPic;
            simpleButton_delPic.Visible = false;
        }

        private void simpleButton_delVideo_Click(object sender, EventArgs e)
        {
            // Works the same way for the video.
            labelControl_video.Text = strNoVideo;
            simpleButton_delVideo.Visible = false;
        }

        /*
             * 获取一个项目的二级类别
             */ 
            private int getCata2IdByItemId(int itemId)
            {
                // Returns the item's second-level category id.
                string sql = "select LI_catagory2_id from LabItem where LI_id=@itemId";
                SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
                int cata2Id = 0;
                try
                {
                    cmd.Parameters.Add("itemId", DbType.Int32).Value = itemId;
                    // ExecuteScalar gives null when no row matches, and Convert.ToInt32 turns that
                    // into 0; a failed query also leaves 0.
                    cata2Id = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Properties.Resources.Err_LoadLabCata2, Properties.Resources.ErrTitle);
                    LogHelper.Error(Properties.Resources.Err_LoadLabCata2, ex);
                }

                return cata2Id;
            }

            /*
             * 通过二级类型获取一级类型
             */
            private int getCata1IdByCata2Id(int cata2Id)
            {
                // Returns the first-level category of a second-level one, 0 when none is found or
                // the query fails.
                string sql = "select LC2_lc1_id from LabCatagory2 where LC2_id=@cata2Id";
                SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
                int cata1Id = 0;
                try
                {
                    cmd.Parameters.Add("cata2Id", DbType.Int32).Value = cata2Id;
                    cata1Id = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Properties.Resources.Err_LoadLabCata1, Properties.Resources.ErrTitle);
                    LogHelper.Error(Properties.Resources.Err_LoadLabCata1, ex);
                }
                return cata1Id;
            }
        #endregion
    }
}
