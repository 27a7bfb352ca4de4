/*
 * Edits the treatment part of a case record, keeping two in-memory lists bound to two grids that
 * share one screen position. Choosing "药物" shows category lists, a drug combo and six usage and
 * six dose slots that feed choosedMedicationData; any other method shows one free-text box that
 * feeds choosedManagementData, and only one grid is visible at a time. The fields
 * managementMethod, editMode and currRow are shared by the handlers: a double-click on a grid row
 * copies it into the inputs and enters edit mode, and button_add then either appends a row or
 * writes back to currRow before returning to add mode. Category and drug names are read from
 * DatabaseHelper.baseDataConn. SaveManagement and SaveMedication replace the record tables on
 * DatabaseHelper.recordDataConn inside transactions, and LoadFileInfo rebuilds both tables from
 * them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace CaseRecord
{
    public partial class Management : UserControl
    {
        /// <summary>
        /// Builds the controls, starts in medication mode and creates the two DataTables whose
        /// column order the positional Rows.Add calls further down depend on.
        /// </summary>
        public Management()
        {
            // Must run first: every control touched below, and every Click or Load handler, is
            // created and wired here.
            InitializeComponent();

            //双缓冲
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.OptimizedDoubleBuffer, true);

            // Medication mode matches the designer's starting layout, where the free-text box and
            // the management grid are hidden and the medication grid is shown.
            managementMethod = Method.Method_medication;
            // Every method-button handler sets activeButton.BackColor back to Transparent before
            // highlighting its own button, so activeButton has to be non-null before the first
            // click.
            activeButton = button_medication;
            activeButton.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);

            // 初始化已选择的处置方式
            choosedManagementData = new DataTable();
            // cataId stores the integer value of the Method enum, for example 2 for Method_diet,
            // and SaveManagement writes it to the cataId column.
            choosedManagementData.Columns.Add("cataId", typeof(int));
            // managementType holds the Chinese text from managementTypeArray, and the edit
            // double-click maps it back to a Method by text.
            choosedManagementData.Columns.Add("managementType", typeof(string));
            choosedManagementData.Columns.Add("method", typeof(string));
            choosedManagementData.Columns.Add("score", typeof(int));
            // The "del" cell carries the link text "删除" shown in the hyperlink column; clicking it
            // runs the delete handler for that grid.
            choosedManagementData.Columns.Add("del", typeof(string));
            choosedManagementData.Columns.Add("isRight", typeof(bool));
            // Binding the DataTable directly means any Rows.Add, RemoveAt or cell change shows up
            // in gridControl_choosed with no refresh.
            this.gridControl_choosed.DataSource = choosedManagementData;

            // 已选择治疗措施
            choosedMedicationData = new DataTable();
            choosedMedicationData.Columns.Add("medicationClass", typeof(string));
            choosedMedicationData.Columns.Add("medicationName", typeof(string));
            // medicationUsage and medicationDose hold the non-empty slot texts joined with "\n"
            // for the memo columns. The six numbered columns keep each slot separately so a row
            // can be edited and saved slot by slot.
            choosedMedicationData.Columns.Add("medicationUsage", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose", typeof(string));
            choosedMedicationData.Columns.Add("score", typeof(int));
            choosedMedicationData.Columns.Add("del", typeof(string));
            choosedMedicationData.Columns.Add("medicationId", typeof(int));
            choosedMedicationData.Columns.Add("isRight", typeof(bool));
            choosedMedicationData.Columns.Add("medicationUsage1", typeof(string));
            choosedMedicationData.Columns.Add("medicationUsage2", typeof(string));
            choosedMedicationData.Columns.Add("medicationUsage3", typeof(string));
            choosedMedicationData.Columns.Add("medicationUsage4", typeof(string));
            choosedMedicationData.Columns.Add("medicationUsage5", typeof(string));
            choosedMedicationData.Columns.Add("medicationUsage6", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose1", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose2", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose3", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose4", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose5", typeof(string));
            choosedMedicationData.Columns.Add("medicationDose6", typeof(string));
            // rightUsage and rightDose hold the 0-based index, from 0 to 5, of the slot whose
            // radio button was checked when the row was added.
            choosedMedicationData.Columns.Add("rightUsage", typeof(int));
            choosedMedicationData.Columns.Add("rightDose", typeof(int));

            this.gridControl_medication.DataSource = choosedMedicationData;
        }

        #region ==================常量定义==============================
        /// <summary>
        /// 处置方式
        /// </summary>
        private enum Method
        {
            /// <summary>
            /// The integer value of each member (0 to 10) indexes managementTypeArray and is stored
            /// as cataId. Reordering the members shifts both the display text and the stored
            /// category id.
            /// </summary>
            Method_medication,  // 药物
            Method_nursing,     // 护理
            Method_diet,        // 饮食及营养 
            Method_monitor,     // 监测及支持
            Method_operation,   // 介入及手术
            Method_special,     // 特殊处理
            Method_collaboration, // 会诊
            Method_education, // 宣教
            Method_recover, //康复
            Method_community, //社区
            Method_flup,    // 随访
        }

        /// <summary>
        /// 处置方式文字描述
        /// </summary>
        private string[] managementTypeArray = new string[] { "药物", "护理", "饮食及营养", "监测及支持", "介入及手术", "特殊处理", "会诊", "宣教", "康复", "社区资源", "随访" };
        #endregion

        /// <summary>
        /// 当前处置方式
        /// </summary>
        private Method managementMethod;

        /// <summary>
        /// 已选择的处置方式
        /// </summary>
        private DataTable choosedManagementData;

        /// <summary>
        /// 已选择的药物治疗措施
        /// </summary>
        private DataTable choosedMedicationData;

        /// <summary>
        /// 是否处于修改模式
        /// </summary>
        private bool editMode;

        /// <summary>
        /// 当前选中的处置方式按钮
        /// </summary>
        private Button activeButton;

        /// <summary>
        /// 正在修改的行
        /// </summary>
        private int currRow = -1;

        /// <summary>
        /// 取得管理方式一级类别
        /// </summary>
        private void Management_Load(object sender, EventArgs e)
        {
            // The first-level drug categories are loaded once, when the control loads. Changing
            // the method buttons afterwards only hides or shows the list.
            SetCata1List();
            // The tutorial text is read from a path relative to the process's current directory.
            // If the file is missing, the placeholder text set in the designer stays on screen.
            string tutorialPath = Environment.CurrentDirectory + @"/tutorial/management.txt";
            if (File.Exists(tutorialPath))
            {
                this.labelControl_tutorial_content.Text = File.ReadAllText(tutorialPath);
            }
            // One usage radio and one dose radio are preselected, so the "no correct usage/dose
            // chosen" checks in button_add only fail if these are unchecked some other way.
            this.radioButton_usage1.Checked = true;
            this.radioButton_dose1.Checked = true;
        }

        /// <summary>
        /// 设置一级列表
        /// </summary>
        private void SetCata1List()
        {
            // Reads every first-level category row. MC1_id becomes the list value and MC1_name the
            // display text.
            string commandStr = "select * from MedicationCatagory1";
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.baseDataConn);

            try
            {
                // The reader is fully drained by DataTable.Load and then closed, so the shared
                // base-data connection has no open reader when the next query runs.
                SQLiteDataReader rs = cmd.ExecuteReader();
                DataTable dataTable = new System.Data.DataTable();
                dataTable.Load(rs);
                rs.Close();
                this.listBoxControl_cata1.ValueMember = "MC1_id";
                this.listBoxControl_cata1.DisplayMember = "MC1_name";
                this.listBoxControl_cata1.DataSource = dataTable;
            }
            catch (Exception e)
            {
                // On failure the user sees a message and the error is logged. The list keeps
                // whatever items it held before, such as the designer's sample entries on first
                // load.
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadMedicineCata1, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadMedicineCata1, e);
            }
        }

        /// <summary>
        /// Only acts in medication mode. It reloads the second-level list for the clicked
        /// first-level category and clears the drug combo and all twelve usage and dose boxes, so
        /// no input is left over from the previous category.
        /// </summary>
        private void listBoxControl_cata1_Click(object sender, EventArgs e)
        {
            if (managementMethod == Method.Method_medication)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, which gives an empty
                // second-level list.
                int value = Convert.ToInt32(this.listBoxControl_cata1.SelectedValue);
                SetMedicationCata2List(value);
                // Setting DataSource to null empties the drug combo. SelectedIndex becomes -1, so
                // button_add refuses to add until a second-level category is clicked again.
                this.comboBox_medication_name.DataSource = null;
                this.textEdit_usage1.Text = "";
                this.textEdit_usage4.Text = "";
                this.textEdit_usage2.Text = "";
                this.textEdit_usage5.Text = "";
                this.textEdit_usage3.Text = "";
                this.textEdit_usage6.Text = "";
                this.textEdit_dose1.Text = "";
                this.textEdit_dose4.Text = "";
                this.textEdit_dose2.Text = "";
                this.textEdit_dose5.Text = "";
                this.textEdit_dose3.Text = "";
                this.textEdit_dose6.Text = "";
            }
        }

        /// <summary>
        /// 设置二级列表
        /// </summary>
        private void SetMedicationCata2List(int medicationCatagory)
        {
            // The category id is an int turned into text, so the statement only ever compares
            // MC2_catagory1_id against a number.
            string commandStr = "select * from MedicationCatagory2 where MC2_catagory1_id = " + Convert.ToString(medicationCatagory);
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.baseDataConn);

            try
            {
                SQLiteDataReader rs = cmd.ExecuteReader();
                DataTable dataTable = new System.Data.DataTable();
                dataTable.Load(rs);
                rs.Close();
                // ValueMember and DisplayMember are set before DataSource, so the list binds to
                // MC2_id and MC2_name as it fills.
                this.listBoxControl_cata2.ValueMember = "MC2_id";
                this.listBoxControl_cata2.DisplayMember = "MC2_name";
                this.listBoxControl_cata2.DataSource = dataTable;
            }
            catch (Exception e)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadMedicineCata2, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadMedicineCata2, e);
            }
        }

        /// <summary>
        /// 护理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_nursing_Click(object sender, EventArgs e)
        {
            // switchToHandle sets managementMethod, swaps the visible inputs and clears them. The
            // button highlight then moves from the previous activeButton to this one.
            switchToHandle(Method.Method_nursing);
            activeButton.BackColor = Color.Transparent;
            this.button_nursing.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_nursing;
            // Switching method while a row is being edited drops the edit: toAddMode resets
            // currRow to -1, and the inputs were already cleared by switchToHandle.
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 监测及支持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_monitor_Click(object sender, EventArgs e)
        {
            // Same steps as the nursing button, for Method_monitor: switch the inputs, move the
            // highlight, leave edit mode if it was on.
            switchToHandle(Method.Method_monitor);
            activeButton.BackColor = Color.Transparent;
            this.button_monitor.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_monitor;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 饮食及营养
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_diet_Click(object sender, EventArgs e)
        {
            // Same steps for Method_diet. The label above the text box becomes "饮食及营养-处置内容".
            switchToHandle(Method.Method_diet);
            activeButton.BackColor = Color.Transparent;
            this.button_diet.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_diet;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 介入及手术
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_operation_Click(object sender, EventArgs e)
        {
            // Same steps for Method_operation.
            switchToHandle(Method.Method_operation);
            activeButton.BackColor = Color.Transparent;
            this.button_operation.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_operation;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 特殊处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_special_Click(object sender, EventArgs e)
        {
            // Same steps for Method_special.
            switchToHandle(Method.Method_special);
            activeButton.BackColor = Color.Transparent;
            this.button_special.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_special;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 会诊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_collaboration_Click(object sender, EventArgs e)
        {
            // Same steps for Method_collaboration.
            switchToHandle(Method.Method_collaboration);
            activeButton.BackColor = Color.Transparent;
            this.button_collaboration.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_collaboration;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 宣教
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_education_Click(object sender, EventArgs e)
        {
            // Same steps for Method_education.
            switchToHandle(Method.Method_education);
            activeButton.BackColor = Color.Transparent;
            this.button_education.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_education;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 康复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_recover_Click(object sender, EventArgs e)
        {
            // Same steps for Method_recover.
            switchToHandle(Method.Method_recover);
            activeButton.BackColor = Color.Transparent;
            this.button_recover.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_recover;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 社区资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_community_Click(object sender, EventArgs e)
        {
            // Same steps for Method_community. managementTypeArray[9] gives the label text "社区资源".
            switchToHandle(Method.Method_community);
            activeButton.BackColor = Color.Transparent;
            this.button_community.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_community;
            if (editMode)
            {
                toAddMode();
            }
        }
        
        /// <summary>
        /// 随访
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_flup_Click(object sender, EventArgs e)
        {
            // Same steps for Method_flup, the last enum member at index 10.
            switchToHandle(Method.Method_flup);
            activeButton.BackColor = Color.Transparent;
            this.button_flup.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_flup;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// 药物
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_medication_Click(object sender, EventArgs e)
        {
            // switchToMedicine restores the category lists, drug combo and usage and dose groups
            // and clears the inputs. The lists keep their previous contents and selection.
            switchToMedicine();
            activeButton.BackColor = Color.Transparent;
            this.button_medication.BackColor = Color.FromArgb(0xe5, 0xe5, 0xe5);
            activeButton = this.button_medication;
            if (editMode)
            {
                toAddMode();
            }
        }

        /// <summary>
        /// The ItemCount check skips clicks on an empty second-level list, for example before any
        /// first-level category has been chosen.
        /// </summary>
        private void listBoxControl_cata2_Click(object sender, EventArgs e)
        {
            if (managementMethod == Method.Method_medication && this.listBoxControl_cata2.ItemCount > 0)
            {
                int value = Convert.ToInt32(this.listBoxControl_cata2.SelectedValue);
                // Fills the drug combo for the clicked second-level category and selects its first
                // drug, if there is one.
                SetMedicationNameCombo(value);
                // Reads the value of the drug SetMedicationNameCombo just selected.
                // Convert.ToInt32 gives 0 when the combo is empty.
                int medicationId = Convert.ToInt32(this.comboBox_medication_name.SelectedValue);
                SetMedicationUsageCombo(medicationId);
            }
        }
      
        /// <summary>
        /// 设置药物名称列表
        /// </summary>
        /// <param name="medicationId"></param>
        private void SetMedicationNameCombo(int medicationId)
        {
            // The argument is compared with MC_catagory2_id, so callers pass a second-level
            // category id (MC2_id) even though the parameter is named medicationId.
            string commandStr = "select MC_id, MC_name from Medication where MC_catagory2_id = " + Convert.ToString(medicationId);
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.baseDataConn);
            try
            {
                SQLiteDataReader rs = cmd.ExecuteReader();
                DataTable dataTable = new System.Data.DataTable();
                dataTable.Load(rs);
                rs.Close();
                this.comboBox_medication_name.ValueMember = "MC_id";
                this.comboBox_medication_name.DisplayMember = "MC_name";
                this.comboBox_medication_name.DataSource = dataTable;
                // With zero rows SelectedIndex stays -1, which button_add rejects with
                // Info_NoMedicine. Otherwise the first drug is preselected.
                if (dataTable.Rows.Count > 0)
                {
                    this.comboBox_medication_name.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_GetMedicineName, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_GetMedicineName, e);
            }
        }

        /// <summary>
        /// 设置药物用法列表
        /// </summary>
        private void SetMedicationUsageCombo(int medicationId)
        {
        }

        /// <summary>
        /// 调整组合文本框宽度
        /// </summary>
        /// <param name="box"></param>
        private void AdjustComboWidth(ComboBox box)
        {
            // Finds the widest item text by selecting each item in turn and measuring box.Text. As
            // a side effect this leaves the last item selected and raises SelectedIndexChanged
            // once per item.
            int width = 0;
            Graphics graphics = this.CreateGraphics();
            for (int i = 0; i < box.Items.Count; i++)
            {
                box.SelectedIndex = i;
                SizeF size = graphics.MeasureString(box.Text, box.Font);
                if (width < (int)size.Width)
                {
                    width = (int)size.Width;
                }
            }
            // The drop-down is never narrower than the box. For example, with a box width of 272
            // and a widest item of 310 pixels, DropDownWidth becomes 310; with a widest item of
            // 200 it stays 272.
            box.DropDownWidth = box.Width;
            if (box.DropDownWidth < width)
            {
                box.DropDownWidth = width;
            }
        }

        /// <summary>
        /// SelectedIndexChang选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_medication_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            Convert.ToInt32(comboBox_medication_name.SelectedValue);
        }

        /// <summary>
        /// 添加已选择的药物到列表中
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // Two branches share one button. Non-medication methods save the free text with a
            // score. Medication validates the drug, both usage and dose slot sets and their chosen
            // slots. Each branch either appends, overwrites a duplicate or writes back to currRow.
            if (managementMethod != Method.Method_medication)
            {
                #region 添加处置方式措施
                // The enum's integer value indexes the text array. For example, Method_diet (2)
                // gives "饮食及营养".
                string managementType = managementTypeArray[Convert.ToInt32(managementMethod)];
                string contentHandle = this.memoEdit_handle.Text.Trim();
                // Content is trimmed first, so text of only spaces counts as empty and stops the
                // add with a message.
                if (contentHandle == "")
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoManagement, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }
                if (this.textEdit_score.Text.Trim() == "")
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoScore, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }
                // textEdit_score's designer mask "-?\d+" allows only an optional minus and digits,
                // so a non-empty text parses. For example, "-5" gives -5. A value outside the
                // Int32 range makes Convert.ToInt32 throw.
                int score = Convert.ToInt32(this.textEdit_score.Text);
                bool isRight = this.checkEdit_right.Checked;

                // In add mode a duplicate is a row whose method text equals the trimmed content.
                // Confirming overwrites only score and isRight; its type and cataId stay as they
                // were. Cancelling adds nothing, because haveAdded is already true.
                if (!editMode)
                {
                    // 如果已经添加，提示是否覆盖
                    bool haveAdded = false;
                    foreach (DataRow row in choosedManagementData.Rows)
                    {
                        if (Convert.ToString(row["method"]) == contentHandle)
                        {
                            haveAdded = true;
                            if (MessageBox.Show(CaseRecord.Properties.Resources.Info_OverwriteManagement, CaseRecord.Properties.Resources.InfoTitle, MessageBoxButtons.OKCancel) != DialogResult.OK)
                            {
                                break;
                            }
                            row["score"] = score;
                            row["isRight"] = isRight;
                            break;
                        }
                    }
                    
                    if (!haveAdded)
                    {
                        // Values follow the column order from the constructor: cataId,
                        // managementType, method, score, del link text, isRight.
                        choosedManagementData.Rows.Add(Convert.ToInt32(managementMethod), managementType, contentHandle, score, "删除", isRight);
                        // Focuses the appended row, which is the last row because the grid has no
                        // sorting set here.
                        this.gridView_choosed.FocusedRowHandle = this.gridView_choosed.RowCount - 1;
                    }
                }
                else     
                {
                    //  如果currRow != -1时修改
                    if (currRow != -1)
                    {
                        // currRow is the grid row handle recorded by the double-click. Method
                        // text, score and isRight are replaced; type and cataId are not rewritten.
                        this.gridView_choosed.SetRowCellValue(currRow, "method", contentHandle);
                        this.gridView_choosed.SetRowCellValue(currRow, "score", score);
                        this.gridView_choosed.SetRowCellValue(currRow, "isRight", isRight);
                    }
                    // Leaves edit mode and resets currRow to -1, so the next click on the button
                    // adds again.
                    toAddMode();
                }

                // Puts the cursor back in the text box for the next entry. clearContent at the end
                // of the method then empties it.
                this.memoEdit_handle.Focus();
                #endregion
            }
            else
            {
                #region 添加药物治疗措施
                // 没有选择药物分类
                if (this.listBoxControl_cata2.SelectedValue == null)
                {
                    // SelectedValue is null when no second-level category has been picked or the
                    // list is empty.
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoMedicineCata2, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }

                // 没有选择药物
                if (comboBox_medication_name.SelectedIndex < 0)
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoMedicine, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }

                // 还没有填写评分时
                if (this.textEdit_score.Text.Trim() == "")
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoScore, CaseRecord.Properties.Resources.InfoTitle);
                    this.textEdit_score.Focus();
                    return;
                }

                #region 用法，剂量有没有
                // 第一条用法不能为空
                if (textEdit_usage1.Text.Trim() == "")
                {
                    // Slot 1 must be filled. Because of this, the joined usage text built below
                    // never starts with a newline.
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoUsage, CaseRecord.Properties.Resources.InfoTitle);
                    textEdit_usage1.Focus();
                    return;
                }

                // 第一条剂量不能为空
                if (textEdit_dose1.Text.Trim() == "")
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoDose, CaseRecord.Properties.Resources.InfoTitle);
                    textEdit_dose1.Focus();
                    return;
                }
                #endregion

                // Reached only after every check above passed, so the score text is non-empty and
                // matches the mask.
                int score = Convert.ToInt32(this.textEdit_score.Text);
                bool isRight = this.checkEdit_right.Checked;
                // The second-level category's display name is stored, not its id. Editing later
                // finds the ids again by looking up this name.
                string medicationClass = this.listBoxControl_cata2.Text;
                int medicationId = Convert.ToInt32(this.comboBox_medication_name.SelectedValue);
                string medicationName = this.comboBox_medication_name.Text;
                int rightUsage = -1;
                string medicationUsage = "";
                TextEdit[] textEditUsageArray = new TextEdit[] { textEdit_usage1, textEdit_usage2, textEdit_usage3, textEdit_usage4, textEdit_usage5, textEdit_usage6 };
                RadioButton[] radioButtonUsageArray = new RadioButton[] { radioButton_usage1, radioButton_usage2, radioButton_usage3, radioButton_usage4, radioButton_usage5, radioButton_usage6 };
                string[] nobr_usage = new string[6];
                // Walks the six slots in order. Each non-empty text is appended, with "\n" before
                // it when it is not slot 1. For example, "口服", "", "静脉" gives "口服\n静脉". The raw
                // trimmed texts, including empty ones, are kept in nobr_usage for the per-slot
                // columns.
                for (int loop = 0; loop < 6; ++loop)
                {
                    nobr_usage[loop] = textEditUsageArray[loop].Text.Trim();
                    if (nobr_usage[loop] != "")
                    {
                        // 将不为空的添加到medicationUsage中
                        if (loop > 0)
                        {
                            medicationUsage += "\n";
                        }
                        medicationUsage += nobr_usage[loop];
                    }

                    // 有没有正确的用法
                    if (radioButtonUsageArray[loop].Checked == true)
                    {
                        if (nobr_usage[loop] == "")
                        {
                            MessageBox.Show(CaseRecord.Properties.Resources.Info_NoCorrectUsage, CaseRecord.Properties.Resources.InfoTitle);
                            textEditUsageArray[loop].Focus();
                            return;
                        }
                        rightUsage = loop;
                    }

                }

                // 您还没有正确选择用法
                if (rightUsage == -1)
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoChooseCorrectUsage, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }

                string medicationDose = "";
                TextEdit[] textEditDoseArray = new TextEdit[] { textEdit_dose1, textEdit_dose2, textEdit_dose3, textEdit_dose4, textEdit_dose5, textEdit_dose6 };
                RadioButton[] radioButtonDoseArray = new RadioButton[] { radioButton_dose1, radioButton_dose2, radioButton_dose3, radioButton_dose4, radioButton_dose5, radioButton_dose6 };
                int rightDose = -1;
                string[] nobr_dose = new string[6];
                // Same join and chosen-slot check as for usage. Dose slot 1 was also required
                // above, so medicationDose never starts with a newline either.
                for (int loop = 0; loop < 6; ++loop)
                {
                    nobr_dose[loop] = textEditDoseArray[loop].Text.Trim();
                    if (nobr_dose[loop] != "")
                    {
                        // 将不为空的添加到medicationDose中
                        if (loop > 0)
                        {
                            medicationDose += "\n";
                        }
                        medicationDose += nobr_dose[loop];
                    }

                    // 有没有正确的剂量
                    if (radioButtonDoseArray[loop].Checked == true)
                    {
                        if (nobr_dose[loop] == "")
                        {
                            MessageBox.Show(CaseRecord.Properties.Resources.Info_NoCorrectDose, CaseRecord.Properties.Resources.InfoTitle);
                            textEditDoseArray[loop].Focus();
                            return;
                        }
                        rightDose = loop;
                    }
                }

                // 您还没有正确选择剂量
                if (rightDose == -1)
                {
                    MessageBox.Show(CaseRecord.Properties.Resources.Info_NoChooseCorrectDose, CaseRecord.Properties.Resources.InfoTitle);
                    return;
                }

                // In add mode a duplicate is a row with the same drug id. Confirming overwrites
                // score, isRight and every usage and dose field. Class and name are kept, and they
                // belong to the same drug anyway.
                if (!editMode)
                {
                    // 如果已经添加，提示是否覆盖
                    bool haveAdded = false;
                    foreach (DataRow row in choosedMedicationData.Rows)
                    {
                        if (Convert.ToInt32(row["medicationId"]) == medicationId)
                        {
                            haveAdded = true;
                            if (MessageBox.Show(CaseRecord.Properties.Resources.Info_OverwriteMedicine, CaseRecord.Properties.Resources.InfoTitle, MessageBoxButtons.OKCancel) != DialogResult.OK)
                            {
                                break;
                            }
                            row["score"] = score;
                            row["isRight"] = isRight;
                            row["medicationUsage"] = medicationUsage;
                            row["medicationUsage1"] = nobr_usage[0];
                            row["medicationUsage2"] = nobr_usage[1];
                            row["medicationUsage3"] = nobr_usage[2];
                            row["medicationUsage4"] = nobr_usage[3];
                            row["medicationUsage5"] = nobr_usage[4];
                            row["medicationUsage6"] = nobr_usage[5];
                            row["medicationDose"] = medicationDose;
                            row["medicationDose1"] = nobr_dose[0];
                            row["medicationDose2"] = nobr_dose[1];
                            row["medicationDose3"] = nobr_dose[2];
                            row["medicationDose4"] = nobr_dose[3];
                            row["medicationDose5"] = nobr_dose[4];
                            row["medicationDose6"] = nobr_dose[5];
                            row["rightUsage"] = rightUsage;
                            row["rightDose"] = rightDose;
                            break;
                        }
                    }

                    if (!haveAdded)
                    {
                        // The 22 values follow the column order from the constructor. The "删除"
                        // string fills the del link column.
                        choosedMedicationData.Rows.Add(medicationClass, medicationName, medicationUsage, medicationDose, score, "删除", medicationId, isRight, nobr_usage[0], nobr_usage[1], nobr_usage[2], nobr_usage[3], nobr_usage[4], nobr_usage[5], nobr_dose[0], nobr_dose[1], nobr_dose[2], nobr_dose[3], nobr_dose[4], nobr_dose[5], rightUsage, rightDose);
                        this.gridView_medication.FocusedRowHandle = this.gridView_medication.RowCount - 1;
                    }
                }
                else
                {
                    // currRow不为-1时修改
                    if (currRow != -1)
                    {
                        // Write-back goes through the grid view by row handle. Every field,
                        // including class, name and drug id, takes the current inputs.
                        this.gridView_medication.SetRowCellValue(currRow, "medicationClass", medicationClass);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationName", medicationName);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage", medicationUsage);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose", medicationDose);
                        this.gridView_medication.SetRowCellValue(currRow, "score", score);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationId", medicationId);
                        this.gridView_medication.SetRowCellValue(currRow, "isRight", isRight);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage1", nobr_usage[0]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage2", nobr_usage[1]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage3", nobr_usage[2]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage4", nobr_usage[3]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage5", nobr_usage[4]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationUsage6", nobr_usage[5]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose1", nobr_dose[0]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose2", nobr_dose[1]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose3", nobr_dose[2]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose4", nobr_dose[3]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose5", nobr_dose[4]);
                        this.gridView_medication.SetRowCellValue(currRow, "medicationDose6", nobr_dose[5]);
                        this.gridView_medication.SetRowCellValue(currRow, "rightUsage", rightUsage);
                        this.gridView_medication.SetRowCellValue(currRow, "rightDose", rightDose);
                    }

                    toAddMode();
                }
                #endregion
            }
            // Runs after either branch finishes. The early returns on failed checks skip it, so
            // the user's input stays in place for correction.
            clearContent();
        }

        /// <summary>
        /// 删除已添加的药物
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            // 提示是否删除
            if (MessageBox.Show(CaseRecord.Properties.Resources.Warn_DeleteThisLine, CaseRecord.Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // 删除选中的medicationID
                int[] selectedRows = this.gridView_medication.GetSelectedRows();
                // Uses the first selected grid row, reads its drug id and removes the first
                // DataTable row with that id. Because add mode allows only one row per drug, this
                // removes the clicked row.
                int medicationId = Convert.ToInt32(this.gridView_medication.GetRowCellValue(selectedRows[0], "medicationId"));
                for (int i = 0; i < choosedMedicationData.Rows.Count; ++i)
                {
                    if (Convert.ToInt32(choosedMedicationData.Rows[i]["medicationId"]) == medicationId)
                    {
                        choosedMedicationData.Rows.RemoveAt(i);
                        break;
                    }
                }
                // Any edit in progress is dropped, because removing a row can shift the handle
                // held in currRow.
                toAddMode();
            }
        }

        /// <summary>
        /// 删除已添加的处置方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit3_Click(object sender, EventArgs e)
        {
            // 提示是否删除
            if (MessageBox.Show(CaseRecord.Properties.Resources.Warn_DeleteThisLine, CaseRecord.Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // 删除选中的method
                int[] selectedRows = this.gridView_choosed.GetSelectedRows();
                // Matches on method text, which the add path keeps unique, and removes the first
                // row whose text is equal.
                string method = Convert.ToString(this.gridView_choosed.GetRowCellValue(selectedRows[0], "method"));
                for (int i = 0; i < choosedManagementData.Rows.Count; ++i)
                {
                    if (Convert.ToString(choosedManagementData.Rows[i]["method"]) == method)
                    {
                        choosedManagementData.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // && stops early: SaveMedication runs only if SaveManagement returned 0. Each method
            // commits its own transaction, so a medication failure still leaves the management
            // rows saved.
            if (SaveManagement() == 0 && SaveMedication() == 0)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Info_SaveManagementOK, CaseRecord.Properties.Resources.InfoTitle);
                LogHelper.Info(CaseRecord.Properties.Resources.Info_SaveManagementOK);
            } 
        }

        /// <summary>
        /// 保存处理方式
        /// </summary>
        public int SaveManagement()
        {
            #region 添加处置方式，操作必需一次执行成功
            // Replaces every row of the Management table with the current grid rows, all under one
            // transaction. Each row is written with caseID 0.
            string commandStr = "delete from management";
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.recordDataConn);            
            // The transaction is opened before the delete runs, so a failure during any insert
            // rolls back the delete as well.
            SQLiteTransaction txn = DatabaseHelper.recordDataConn.BeginTransaction();
            try
            {
                // 先删除
                cmd.ExecuteNonQuery();

                // 在增加
                commandStr = "insert into Management(caseID, cataId, managementType, management, score, isRight ) values(0, @cataId, @managementType, @management, @score, @isRight)";
                // One command is reused for every insert; the parameters are cleared and added
                // again for each row.
                cmd.CommandText = commandStr;
                foreach (DataRow row in choosedManagementData.Rows)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@cataId", DbType.Int32).Value = Convert.ToInt32(row["cataId"]);
                    cmd.Parameters.Add("@managementType", DbType.String).Value = Convert.ToString(row["managementType"]);
                    cmd.Parameters.Add("@management", DbType.String).Value = Convert.ToString(row["method"]);
                    cmd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                    cmd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                    cmd.ExecuteNonQuery();
                }
                txn.Commit();
            }
            catch (Exception e)
            {
                // Rolling back restores the rows deleted above. -1 tells button_ok to skip the
                // medication save and the success message.
                txn.Rollback();
                MessageBox.Show(CaseRecord.Properties.Resources.Err_SaveManagement, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_SaveManagement, e);
                return -1;
            }
            #endregion

            return 0;
        }

        /// <summary>
        /// 保存用药措施
        /// </summary>
        public int SaveMedication()
        {
            // One command text holds three delete statements, clearing usage, dose and medication
            // rows before the new rows are written.
            string commandStr = "delete from MedicationUsage; delete from MedicationDose; delete from medication;";
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.recordDataConn);
            // id is a sequence number given to the medication rows in DataTable order: 0, 1, 2 and
            // so on. Usage and dose rows store this number in their medicationID column, not the
            // drug's catalogue id; LoadMedicationInfo joins them back by it.
            int id = 0;
            string medicationSql = "insert into medication(id, caseID, medicationID, medication, score, isRight) values(@id, 0, @medicationID, @medication, @score, @isRight)";
            string medicationUsageSql = "insert into MedicationUsage(medicationID, usage, isRight) values(@medicationId, @usage, @isRight)";
            string medicationDoseSql = "insert into MedicationDose(medicationID, dose, isRight) values(@medicationId, @dose, @isRight)";
            SQLiteCommand medicationCmd = new SQLiteCommand(medicationSql, DatabaseHelper.recordDataConn);
            SQLiteCommand medicationUsageCmd = new SQLiteCommand(medicationUsageSql, DatabaseHelper.recordDataConn);
            SQLiteCommand medicationDoseCmd = new SQLiteCommand(medicationDoseSql, DatabaseHelper.recordDataConn);

            SQLiteTransaction tran = DatabaseHelper.recordDataConn.BeginTransaction();
            try
            {
                // 先把之前的删除
                cmd.ExecuteNonQuery();

                // Each DataTable row produces one medication insert, then one usage insert per
                // non-empty usage slot and one dose insert per non-empty dose slot.
                foreach (DataRow row in choosedMedicationData.Rows)
                {
                    medicationCmd.Parameters.Clear();
                    medicationCmd.Parameters.Add("@id", DbType.Int32).Value = id;
                    medicationCmd.Parameters.Add("@medicationID", DbType.Int32).Value = Convert.ToInt32(row["medicationId"]);
                    medicationCmd.Parameters.Add("@medication", DbType.String).Value = Convert.ToString(row["medicationName"]);
                    medicationCmd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                    medicationCmd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                    medicationCmd.ExecuteNonQuery();

                    // 插入MedicationUsage
                    int rightUsage = Convert.ToInt32(row["rightUsage"]);
                    // Slots are numbered 1 to 6 in column names but 0 to 5 in rightUsage, so the
                    // flag is set where rightUsage == loopUsage - 1. For example, rightUsage 2
                    // marks medicationUsage3. Empty slots are not written, so a gap between filled
                    // slots is not stored.
                    for (int loopUsage = 1; loopUsage < 7; ++loopUsage)
                    {
                        string colName = "medicationUsage" + Convert.ToString(loopUsage);
                        if (row[colName].ToString() != "")
                        {
                            medicationUsageCmd.Parameters.Clear();
                            medicationUsageCmd.Parameters.Add("@medicationId", DbType.Int32).Value = id;
                            medicationUsageCmd.Parameters.Add("@usage", DbType.String).Value = Convert.ToString(row[colName]);
                            if (rightUsage == loopUsage - 1)
                            {
                                medicationUsageCmd.Parameters.Add("@isRight", DbType.Boolean).Value = true;
                            }
                            else
                            {
                                medicationUsageCmd.Parameters.Add("@isRight", DbType.Boolean).Value = false;
                            }
                            medicationUsageCmd.ExecuteNonQuery();
                        }
                    }

                    // 插入MedicationDose
                    int rightDose = Convert.ToInt32(row["rightDose"]);
                    // Same per-slot insert for doses, marking the slot whose 0-based index equals
                    // rightDose.
                    for (int loopDose = 1; loopDose < 7; ++loopDose)
                    {
                        string colName = "medicationDose" + Convert.ToString(loopDose);
                        if (row[colName].ToString() != "")
                        {
                            medicationDoseCmd.Parameters.Clear();
                            medicationDoseCmd.Parameters.Add("@medicationId", DbType.Int32).Value = id;
                            medicationDoseCmd.Parameters.Add("@dose", DbType.String).Value = Convert.ToString(row[colName]);
                            if (rightDose == loopDose - 1)
                            {
                                medicationDoseCmd.Parameters.Add("@isRight", DbType.Boolean).Value = true;
                            }
                            else
                            {
                                medicationDoseCmd.Parameters.Add("@isRight", DbType.Boolean).Value = false;
                            }
                            medicationDoseCmd.ExecuteNonQuery();
                        }
                    }
                    // Advanced only after all of this row's usage and dose rows are written, so
                    // they share its id.
                    ++id;                    
                }

                // 提交修改
                tran.Commit();
            }
            catch (Exception e)
            {
                // 回滚数据库
                tran.Rollback();
                MessageBox.Show(CaseRecord.Properties.Resources.Err_SaveMedicine, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_SaveMedicine, e);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 读取病案
        /// </summary>
        public void LoadFileInfo()
        {
            // Refills both lists from the record database. Management rows are loaded first, then
            // medication rows, and the medication load also clears the inputs and leaves edit
            // mode.
            LoadManagementInfo();
            LoadMedicationInfo();
        }

        /// <summary>
        /// 读取病案处理方式信息
        /// </summary>
        private void LoadManagementInfo()
        {
            // Clearing first means a failed read leaves an empty list rather than mixing old and
            // new rows.
            choosedManagementData.Clear();

            string strSql = "select cataId, managementType, management, score, isRight from Management";
            SQLiteCommand cmd = new SQLiteCommand(strSql, DatabaseHelper.recordDataConn);

            try
            {
                SQLiteDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                    // Ordinals 0 to 4 follow the column order of the select list above.
                    int cataId = rs.GetInt32(0);
                    string managementType = rs.GetString(1);
                    string method = rs.GetString(2);
                    int score = rs.GetInt32(3);
                    bool isRight = rs.GetBoolean(4);

                    // The same positional order as button_add's Rows.Add: cataId, type, text,
                    // score, link text, isRight.
                    choosedManagementData.Rows.Add(cataId, managementType, method, score, "删除", isRight);
                }
                rs.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadManagement, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadManagement, e);
            }
        }

        /// <summary>
        /// 读取病案用药信息
        /// </summary>
        private void LoadMedicationInfo()
        {
            // Empties the list, the inputs and any edit state before reading, so currRow cannot
            // point into rows that are about to be replaced.
            choosedMedicationData.Clear();
            clearContent();
            toAddMode();

            string medicationSql = "select id, medicationID, medication, score, isRight from medication";
            string medicationUsageSql = "select usage, isRight from MedicationUsage where medicationID=@medicationId";
            string medicationDoseSql = "select dose, isRight from MedicationDose where medicationID=@medicationId";
            SQLiteCommand medicationCmd = new SQLiteCommand(medicationSql, DatabaseHelper.recordDataConn);
            SQLiteCommand medicationUsageCmd = new SQLiteCommand(medicationUsageSql, DatabaseHelper.recordDataConn);
            SQLiteCommand medicationDoseCmd = new SQLiteCommand(medicationDoseSql, DatabaseHelper.recordDataConn);

            try
            {
                SQLiteDataReader medicationRs = medicationCmd.ExecuteReader();
                while (medicationRs.Read())
                {
                    // id is the sequence number SaveMedication wrote. It is used only to fetch
                    // this drug's usage and dose rows.
                    int id = medicationRs.GetInt32(0);
                    int medicationId = medicationRs.GetInt32(1);
                    string medicationName = medicationRs.GetString(2);
                    int score = medicationRs.GetInt32(3);
                    bool isRight = medicationRs.GetBoolean(4);

                    // 根据medicationId取得medicationCata2
                    string medicationClass = getMedicationCata2ByMedicationId(medicationId);

                    // 根据id取得medicationUsage
                    medicationUsageCmd.Parameters.Clear();
                    medicationUsageCmd.Parameters.Add("@medicationId", DbType.Int32).Value = id;
                    SQLiteDataReader medicationUsageRs = medicationUsageCmd.ExecuteReader();
                    string medicationUsage = "";
                    string[] medicationUsageArray = new string[] { "", "", "", "", "", "" };
                    int  rightUsage = -1;
                    // Reads at most six usage rows into consecutive slots, in the order the query
                    // returns them, and joins them with "\n" as button_add does. rightUsage
                    // becomes the slot position of the row flagged true, so a save that skipped an
                    // empty slot comes back with the later slots moved up and the index moved to
                    // match.
                    for (int loopUsage = 0; loopUsage < 6 && medicationUsageRs.Read(); ++loopUsage)
                    {
                        medicationUsageArray[loopUsage] = medicationUsageRs.GetString(0);
                        if (medicationUsageRs.GetBoolean(1))
                        {
                            rightUsage = loopUsage;
                        }
                        if (loopUsage > 0)
                        {
                            medicationUsage += "\n";
                        }
                        medicationUsage += medicationUsageArray[loopUsage];
                    }
                    // Each per-drug reader is closed before the next query runs on the same
                    // connection, while the outer medication reader stays open.
                    medicationUsageRs.Close();

                    // 根据id取得medicationDose
                    medicationDoseCmd.Parameters.Clear();
                    medicationDoseCmd.Parameters.Add("@medicationId", DbType.Int32).Value = id;
                    SQLiteDataReader medicationDoseRs = medicationDoseCmd.ExecuteReader();
                    string medicationDose = "";
                    string[] medicationDoseArray = new string[] { "", "", "", "", "", "" };
                    int rightDose = -1;
                    // Same slot filling for doses. rightDose stays -1 when no returned row is
                    // flagged true.
                    for (int loopDose = 0; loopDose < 6 && medicationDoseRs.Read(); ++loopDose)
                    {
                        medicationDoseArray[loopDose] = medicationDoseRs.GetString(0);
                        if (medicationDoseRs.GetBoolean(1))
                        {
                            rightDose = loopDose;
                        }
                        if (loopDose > 0)
                        {
                            medicationDose += "\n";
                        }
                        medicationDose += medicationDoseArray[loopDose];
                    }
                    medicationDoseRs.Close();

                    // 22 positional values in constructor order. Unused slots are empty strings,
                    // just as button_add produces for blank boxes.
                    choosedMedicationData.Rows.Add(medicationClass, medicationName, medicationUsage, medicationDose, score, "删除", medicationId, isRight, medicationUsageArray[0], medicationUsageArray[1], medicationUsageArray[2], medicationUsageArray[3], medicationUsageArray[4], medicationUsageArray[5], medicationDoseArray[0], medicationDoseArray[1], medicationDoseArray[2], medicationDoseArray[3], medicationDoseArray[4], medicationDoseArray[5], rightUsage, rightDose);

                }

                medicationRs.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(CaseRecord.Properties.Resources.Err_LoadMedicine, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(CaseRecord.Properties.Resources.Err_LoadMedicine, e);
            }
        }

        /// <summary>
        /// 根据药物ID查找药物的分类
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string getMedicationCata2ByMedicationId(int id)
        {
            // Joins the drug to its second-level category and returns that category's name for the
            // drug id. The id is an int formatted into the text.
            string cataStr = "select c.MC2_name from MedicationCatagory2 c, Medication m where m.MC_id = " + Convert.ToString(id) + " and m.MC_catagory2_id = c.MC2_id";
            return DatabaseHelper.GetStringBySql_BaseData(cataStr, CaseRecord.Properties.Resources.Err_LoadMedicineCata2);
        }

        /// <summary>
        /// 切换处置方式
        /// </summary>
        private void switchToHandle(Method m)
        {
            // Sets the method and label, hides every medication-only control, shows the free-text
            // box and swaps the visible grid to the management list. It then clears the inputs and
            // focuses the text box.
            managementMethod = m;
            // For example, Method_nursing gives the label "护理-处置内容".
            this.labelControl_cata1.Text = managementTypeArray[Convert.ToInt32(m)] + "-处置内容";
            this.labelControl_tip_must1.Visible = true;
            // Puts the required-field asterisk 10 pixels to the right of the label's current
            // width. For example, the label at X 25 with width 60 puts it at X 95.
            this.labelControl_tip_must1.Location = new Point(this.labelControl_cata1.Location.X + this.labelControl_cata1.Size.Width + 10, this.labelControl_tip_must1.Location.Y);
            this.listBoxControl_cata1.Visible = false;
            this.labelControl_cata2.Visible = false;
            this.listBoxControl_cata2.Visible = false;
            this.labelControl_medication_name.Visible = false;
            this.labelControl_tip_name.Visible = false;
            this.radioButton_usage1.Visible = false;
            this.radioButton_usage2.Visible = false;
            this.radioButton_usage3.Visible = false;
            this.radioButton_usage4.Visible = false;
            this.radioButton_usage5.Visible = false;
            this.radioButton_usage6.Visible = false;
            this.radioButton_dose1.Visible = false;
            this.radioButton_dose2.Visible = false;
            this.radioButton_dose3.Visible = false;
            this.radioButton_dose4.Visible = false;
            this.radioButton_dose5.Visible = false;
            this.radioButton_dose6.Visible = false;
            this.labelControl_tip_usage.Visible = false;
            this.labelControl_tip_dose.Visible = false;
            this.comboBox_medication_name.Visible = false;
            this.textEdit_usage1.Visible = false;
            this.textEdit_usage4.Visible = false;
            this.textEdit_usage2.Visible = false;
            this.textEdit_usage5.Visible = false;
            this.textEdit_usage3.Visible = false;
            this.textEdit_usage6.Visible = false;
            this.textEdit_dose1.Visible = false;
            this.textEdit_dose4.Visible = false;
            this.textEdit_dose2.Visible = false;
            this.textEdit_dose5.Visible = false;
            this.textEdit_dose3.Visible = false;
            this.textEdit_dose6.Visible = false;
            this.groupBox_dose.Visible = false;
            this.groupBox_usage.Visible = false;
            this.memoEdit_handle.Visible = true;
            this.gridControl_medication.Visible = false;
            this.gridControl_choosed.Visible = true;
            // Clearing here is why the edit double-click refills the inputs only after calling
            // this method.
            clearContent();
            this.memoEdit_handle.Focus();
        }

        /// <summary>
        /// 切换至药物
        /// </summary>
        private void switchToMedicine()
        {
            // The reverse of switchToHandle: restores the category label text, shows the
            // medication controls and grid, hides the free-text box and clears the inputs.
            managementMethod = Method.Method_medication;
            this.labelControl_cata1.Text = "一级类别";
            this.labelControl_tip_must1.Visible = false;
            this.listBoxControl_cata1.Visible = true;
            this.labelControl_cata2.Visible = true;
            this.listBoxControl_cata2.Visible = true;
            this.labelControl_medication_name.Visible = true;
            this.labelControl_tip_name.Visible = true;
            this.radioButton_usage1.Visible = true;
            this.radioButton_usage2.Visible = true;
            this.radioButton_usage3.Visible = true;
            this.radioButton_usage4.Visible = true;
            this.radioButton_usage5.Visible = true;
            this.radioButton_usage6.Visible = true;
            this.radioButton_dose1.Visible = true;
            this.radioButton_dose2.Visible = true;
            this.radioButton_dose3.Visible = true;
            this.radioButton_dose4.Visible = true;
            this.radioButton_dose5.Visible = true;
            this.radioButton_dose6.Visible = true;
            this.labelControl_tip_usage.Visible = true;
            this.labelControl_tip_dose.Visible = true;
            this.comboBox_medication_name.Visible = true;
            this.textEdit_usage1.Visible = true;
            this.textEdit_usage4.Visible = true;
            this.textEdit_usage2.Visible = true;
            this.textEdit_usage5.Visible = true;
            this.textEdit_usage3.Visible = true;
            this.textEdit_usage6.Visible = true;
            this.textEdit_dose1.Visible = true;
            this.textEdit_dose4.Visible = true;
            this.textEdit_dose2.Visible = true;
            this.textEdit_dose5.Visible = true;
            this.textEdit_dose3.Visible = true;
            this.textEdit_dose6.Visible = true;
            this.groupBox_usage.Visible = true;
            this.groupBox_dose.Visible = true;
            this.memoEdit_handle.Visible = false;
            this.gridControl_medication.Visible = true;
            this.gridControl_choosed.Visible = false;
            clearContent();
        }

        /// <summary>
        /// 双击已添加项，进行编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_choosed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Handles a double-click anywhere on the management grid and loads its first selected
            // row for editing.
            int[] selectedRows = this.gridView_choosed.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return;
            }
            // currRow is set before toEditMode. toEditMode does not touch currRow, and button_add
            // later writes back to this handle.
            this.currRow = selectedRows[0];
            string type = Convert.ToString(this.gridView_choosed.GetRowCellValue(this.currRow, "managementType"));
            // The search starts at 1 because index 0 ("药物") only describes medication rows, which
            // live in the other table. If no text matches, the current mode stays as it is.
            for (int loop = 1; loop < managementTypeArray.Length; ++loop)
            {
                if (type == managementTypeArray[loop])
                {
                    switchToHandle((Method)loop);
                    break;
                }
            }
            // The inputs are filled after switchToHandle, because that call clears them.
            this.memoEdit_handle.Text = Convert.ToString(this.gridView_choosed.GetRowCellValue(this.currRow, "method"));
            this.checkEdit_right.Checked = Convert.ToBoolean(this.gridView_choosed.GetRowCellValue(this.currRow, "isRight"));
            this.textEdit_score.Text = Convert.ToString(this.gridView_choosed.GetRowCellValue(this.currRow, "score"));
            toEditMode();
            this.memoEdit_handle.Focus();
        }

        /// <summary>
        /// 清理内容显示
        /// </summary>
        private void clearContent()
        {
            // Resets the text inputs, the score and the right-answer checkbox, and selects the
            // first usage and dose radios. Category lists, the drug combo, mode and edit state are
            // left unchanged.
            this.memoEdit_handle.Text = "";
            this.textEdit_score.Text = "";
            this.textEdit_dose1.Text = "";
            this.textEdit_dose4.Text = "";
            this.textEdit_dose2.Text = "";
            this.textEdit_dose5.Text = "";
            this.textEdit_dose3.Text = "";
            this.textEdit_dose6.Text = "";
            this.textEdit_usage1.Text = "";
            this.textEdit_usage4.Text = "";
            this.textEdit_usage2.Text = "";
            this.textEdit_usage5.Text = "";
            this.textEdit_usage3.Text = "";
            this.textEdit_usage6.Text = "";
            this.checkEdit_right.Checked = false;
            this.radioButton_usage1.Checked = true;
            this.radioButton_dose1.Checked = true;
        }

        /// <summary>
        /// 进入添加模式
        /// </summary>
        private void toAddMode()
        {
            // Returns the button caption to "添加", hides the discard button and sets currRow to -1,
            // so no later add writes into an existing row.
            this.button_add.Text = "添加";
            this.button_abandon.Visible = false;
            editMode  = false;
            currRow = -1;
        }

        /// <summary>
        /// 进入修改模式
        /// </summary>
        private void toEditMode()
        {
            // Changes the button caption to "修改" and shows the discard button. The caller must set
            // currRow before calling this.
            this.button_add.Text = "修改";
            this.button_abandon.Visible = true;
            editMode = true;
        }

        /// <summary>
        /// 放弃修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_abandon_Click(object sender, EventArgs e)
        {
            // Discarding an edit clears the inputs and returns to add mode. The DataTable row is
            // left as it was.
            clearContent();
            toAddMode();
            this.memoEdit_handle.Focus();
        }

        /// <summary>
        /// 双击已添加项，进行编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_medication_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Handles a double-click on the medication grid and loads its first selected row back
            // into the category lists, drug combo, slots and radios.
            int[] selectedRows = this.gridView_medication.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return;
            }
            this.currRow = selectedRows[0];

            string medicationClass = Convert.ToString(this.gridView_medication.GetRowCellValue(this.currRow, "medicationClass"));
            // The row stores only the second-level category name, so the first-level id is found
            // by that name in the base data.
            int medicationCata1 = getCata1IdByCata2Name(medicationClass);
            // Setting SelectedValue does not run the list's Click handler, so the second-level
            // list is loaded explicitly on the next line.
            this.listBoxControl_cata1.SelectedValue = medicationCata1;
            SetMedicationCata2List(medicationCata1);
            int medicationCata2 = getCata2IdByName(medicationClass);
            // This runs after SetMedicationCata2List has loaded the list, so the id can be matched
            // against the items that are now present.
            this.listBoxControl_cata2.SelectedValue = medicationCata2;
            // SetMedicationNameCombo selects the first drug; the next lines then switch the
            // selection to the row's own drug.
            SetMedicationNameCombo(medicationCata2);
            int medicationId = Convert.ToInt32(this.gridView_medication.GetRowCellValue(this.currRow, "medicationId"));
            this.comboBox_medication_name.SelectedValue = medicationId;
            string[] usageArray = new string[6];
            // Copies the six per-slot column values back into the six usage boxes in slot order.
            // Empty slots come back as empty strings.
            for (int i = 1; i < 7; ++i)
            {
                string colName = "medicationUsage" + Convert.ToString(i);
                usageArray[i - 1] = Convert.ToString(this.gridView_medication.GetRowCellValue(this.currRow, colName));
            }
            this.textEdit_usage1.Text = usageArray[0];
            this.textEdit_usage2.Text = usageArray[1];
            this.textEdit_usage3.Text = usageArray[2];
            this.textEdit_usage4.Text = usageArray[3];
            this.textEdit_usage5.Text = usageArray[4];
            this.textEdit_usage6.Text = usageArray[5];
            int usageIndex = Convert.ToInt32(this.gridView_medication.GetRowCellValue(this.currRow, "rightUsage"));
            RadioButton[] usageButtonArray = new RadioButton[] { this.radioButton_usage1, this.radioButton_usage2, this.radioButton_usage3, this.radioButton_usage4, this.radioButton_usage5, this.radioButton_usage6 };
            // Checks the radio for the stored 0-based index, so rightUsage 2 selects
            // radioButton_usage3.
            usageButtonArray[usageIndex].Checked = true;
            string[] doseArray = new string[6];
            for (int i = 1; i < 7; ++i)
            {
                string colName = "medicationDose" + Convert.ToString(i);
                doseArray[i - 1] = Convert.ToString(this.gridView_medication.GetRowCellValue(this.currRow, colName));
            }
            this.textEdit_dose1.Text = doseArray[0];
            this.textEdit_dose2.Text = doseArray[1];
            this.textEdit_dose3.Text = doseArray[2];
            this.textEdit_dose4.Text = doseArray[3];
            this.textEdit_dose5.Text = doseArray[4];
            this.textEdit_dose6.Text = doseArray[5];
            int doseIndex = Convert.ToInt32(this.gridView_medication.GetRowCellValue(this.currRow, "rightDose"));
            RadioButton[] doseButtonArray = new RadioButton[] { this.radioButton_dose1, this.radioButton_dose2, this.radioButton_dose3, this.radioButton_dose4, this.radioButton_dose5, this.radioButton_dose6 };
            // Same for doses: rightDose selects one of the six dose radios.
            doseButtonArray[doseIndex].Checked = true;

            this.checkEdit_right.Checked = Convert.ToBoolean(this.gridView_medication.GetRowCellValue(this.currRow, "isRight"));
            this.textEdit_score.Text = Convert.ToString(this.gridView_medication.GetRowCellValue(this.currRow, "score"));
            // Edit mode is entered last, after all the inputs are filled.
            toEditMode();
        }

        /// <summary>
        /// 从数据库中根据药物二级分类名称查找其ID
        /// </summary>
        /// <param name="cata2Name"></param>
        /// <returns></returns>
        private int getCata2IdByName(string cata2Name)
        {
            // Returns the MC2_id whose name matches, using a bound parameter. ExecuteScalar gives
            // the first column of the first row; with no match it gives null, which
            // Convert.ToInt32 turns into 0.
            string commandStr = "select MC2_id from MedicationCatagory2 where MC2_name=@cata2Name";
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.baseDataConn);
            int id = 0;
            try
            {
                cmd.Parameters.Add("cata2Name", DbType.String).Value = cata2Name;
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                string titleStr = CaseRecord.Properties.Resources.Err_LoadMedicineCata2;
                MessageBox.Show(titleStr, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(titleStr, e);
            }
            // Returns 0 both when nothing matches and after a failure; the failure also shows a
            // message and writes a log entry.
            return id;
        }

        /// <summary>
        /// 从数据中根据药物二级分类名称查找一级分类ID 
        /// </summary>
        /// <param name="cata2Name"></param>
        /// <returns></returns>
        private int getCata1IdByCata2Name(string cata2Name)
        {
            // Joins the second-level category, by name, to its first-level row and returns MC1_id.
            // A missing name or an error gives 0, with a message and log entry in the error case.
            string commandStr = "select c1.MC1_id from MedicationCatagory1 c1, MedicationCatagory2 c2 where c2.MC2_name=@cata2Name and c2.MC2_catagory1_id=c1.MC1_id";
            SQLiteCommand cmd = new SQLiteCommand(commandStr, DatabaseHelper.baseDataConn);
            int id = 0;

            try
            {
                cmd.Parameters.Add("cata2Name", DbType.String).Value = cata2Name;
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                string titleStr = CaseRecord.Properties.Resources.Err_LoadMedicineCata1;
                MessageBox.Show(titleStr, CaseRecord.Properties.Resources.ErrTitle);
                LogHelper.Error(titleStr, e);
            }
            return id;
        }
    }
}
