/*
 * A WinForms user control for editing a case's interview items (question, answer, score and a
 * correct flag), arranged as a tree. The items are held in an in-memory DataTable bound to the
 * tree list, and Save writes them to the SQLite interview table. Each row carries a modifyFlag:
 * the add, double-click edit, drag and cell-edit handlers move it from none to add or modify, and
 * removed ids already in the database are queued in delData. Save applies the queued deletes,
 * inserts and updates in one transaction, then resets the flags and clears the queue; LoadFileInfo
 * rebuilds all state from the database. Before a delete, two delegate fields that callers assign
 * are asked whether any id in the subtree is still referenced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SQLite;
using System.Collections;
using System.Data.Common;

/**
 * 问诊项模块
 */
namespace CaseRecord
{
    public partial class Interview : System.Windows.Forms.UserControl
    {
        public Interview()
        {
            InitializeComponent();
            // 解决界面闪烁
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // recordIndex is the id given to the next added row; LoadFileInfo raises it above the
            // largest stored id so new ids do not collide with loaded ones.
            recordIndex = 0;

            // The column order matters: every Rows.Add and Nodes.Add in this class passes a
            // positional array in the order id, question, answer, score, del, parentID, isRight,
            // modifyFlag. The names match the tree columns' FieldName values.
            choosedData = new DataTable();
            choosedData.Columns.Add("id", typeof(int));
            choosedData.Columns.Add("question", typeof(string));
            choosedData.Columns.Add("answer", typeof(string));
            choosedData.Columns.Add("score", typeof(int));
            choosedData.Columns.Add("del", typeof(string));
            // parentID -1 marks a top-level item; any other value is the id of the parent row.
            choosedData.Columns.Add("parentID", typeof(int));
            choosedData.Columns.Add("isRight", typeof(bool));   // 问题是否正确
            choosedData.Columns.Add("modifyFlag", typeof(int));
            treeList_choosed.DataSource = choosedData;

            // delData collects the ids of removed rows that exist in the database, so the next
            // Save can delete them; rows only added in memory are never queued.
            delData = new ArrayList();
        }

        private void button_nextpage_Click(object sender, EventArgs e)
        {
            // Navigation is handed to the hosting MainForm, which is reached through the parent's
            // form.
            MainForm mainForm = this.Parent.FindForm() as MainForm;
            mainForm.ShowExamPage();
        }

        /**
         * 加载时将操作提示填入TutorialLabel中
         */
        private void Interview_Load(object sender, EventArgs e)
        {
            // The path is built from the current working directory. If the file is absent, the
            // label keeps the placeholder text set in InitializeComponent.
            string path = Environment.CurrentDirectory + "/tutorial" + "/interview.txt";
            if (File.Exists(path))
            {
                labelControl_tutorial_content.Text = File.ReadAllText(path);
            }
        }

        /**
         * 点击添加事件按钮
         */
        private void button_add_Click(object sender, EventArgs e)
        {
            // Question, answer and score are checked in that order. The first empty one shows a
            // message and returns before the table or the editors are touched.
            if (memoEdit_question.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Info_NoQuestion, Properties.Resources.InfoTitle);
                return;
            }
            if (memoEdit_answer.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Info_NoAwnser, Properties.Resources.InfoTitle);
                return;
            }
            if (textEdit_score.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Info_NoScore, Properties.Resources.InfoTitle);
                return;
            }
            string question = memoEdit_question.Text.Trim();
            string answer = memoEdit_answer.Text.Trim();
            // The score editor's mask "-?\d+" limits the text to an optional minus sign followed
            // by digits before it is converted.
            int score = Convert.ToInt32(textEdit_score.Text);
            bool isRight = checkEdit_right.Checked;

            if (!editMode)
            {
                // In add mode, an entry whose trimmed question exactly matches an existing row is
                // treated as an overwrite of that row, not as a new row.
                bool repeat = false;
                // 先查找是否已经添加过此问题
                foreach (DataRow row in choosedData.Rows)
                {
                    if (Convert.ToString(row["question"]) == question)
                    {
                        repeat = true;
                        // If the user cancels, repeat stays true, so no new row is added either.
                        // The entry is dropped, and the editors are still cleared below.
                        if (MessageBox.Show(Properties.Resources.Info_OverwriteInterview, Properties.Resources.InfoTitle, MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            break;
                        }
                        row["answer"] = answer;
                        row["score"] = score;
                        row["isRight"] = isRight;
                        // Only unchanged rows become MODIFY. A row still flagged ADD keeps ADD, so
                        // Save inserts it rather than updating a row the database does not have.
                        if (Convert.ToInt32(row["modifyFlag"]) == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                        {
                            row["modifyFlag"] = ModifyFlag.MODIFY_MODIFY;
                        }
                        break;
                    }
                }
                if (!repeat)
                {
                    // 添加到列表
                    choosedData.Rows.Add(new object[] { recordIndex++, question, answer, score, "删除", -1, isRight, ModifyFlag.MODIFY_ADD });
                    treeList_choosed.FocusedNode = treeList_choosed.Nodes.LastNode;
                }
            }
            else    // 编辑="修改"模式下的“添加”相当于“修改”
            {
                // Edit mode overwrites the row chosen by the double-click; with no currRow nothing
                // changes, but the form still returns to add mode.
                if (currRow != null)
                {
                    currRow["question"] = question;
                    currRow["answer"] = answer;
                    currRow["isRight"] = isRight;
                    currRow["score"] = score;
                    if (Convert.ToInt32(currRow["modifyFlag"]) == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                    {
                        currRow["modifyFlag"] = ModifyFlag.MODIFY_MODIFY;
                    }
                }
                toAddMode();
            }

            clearContent();
            memoEdit_question.Focus();
        }

        /**
         * 删除问题
         */
        private void repositoryItemHyperLinkEdit_del_Click(object sender, EventArgs e)
        {
            // The focused node and all of its descendants are collected breadth-first, so ids[0]
            // is always the focused node itself.
            TreeListNode currFocus = treeList_choosed.FocusedNode;
            ArrayList ids = new ArrayList();
            Queue<TreeListNode> bfSearchQueue = new Queue<TreeListNode>();

            bfSearchQueue.Enqueue(currFocus);
            while (bfSearchQueue.Count > 0) 
            {
                TreeListNode now = bfSearchQueue.Dequeue();
                ids.Add(now.GetValue("id"));
                foreach (TreeListNode child in now.Nodes)
                {
                    bfSearchQueue.Enqueue(child);
                }
            }
            // Both checks receive the whole subtree's ids. If either reports a use, nothing is
            // deleted or queued.
            if (checkDelFromDiff(ids))
            {
                MessageBox.Show(Properties.Resources.Info_InterviewUseInDifferentiation, Properties.Resources.InfoTitle);
                return;
            }
            if (checkDelFromDiag(ids))
            {
                MessageBox.Show(Properties.Resources.Info_InterviewUseInDiagnose, Properties.Resources.InfoTitle);
                return;
            }
            string warnStr = Properties.Resources.Warn_DeleteThisLine;
            if (currFocus.HasChildren)
            {
                warnStr += Properties.Resources.Warn_DelInterviewChild;
            }
            if (MessageBox.Show(
                warnStr, Properties.Resources.WarnTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Rows flagged ADD were never written to the database, so only the other rows are
                // queued for deletion.
                int modifyFlag = Convert.ToInt32(currFocus.GetValue("modifyFlag"));
                if (modifyFlag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                {
                    // 待进行操作
                    delData.Add(Convert.ToInt32(currFocus.GetValue("id")));
                }
                // The loop starts at 1 because index 0 is the focused node, which is handled
                // above.
                for (int i = 1; i < ids.Count; i++)
                {
                    TreeListNode child = treeList_choosed.FindNodeByFieldValue("id", ids[i]);
                    modifyFlag = Convert.ToInt32(child.GetValue("modifyFlag"));
                    if (modifyFlag != Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                    {
                        delData.Add(Convert.ToInt32(child.GetValue("id")));
                    }
                }
                treeList_choosed.DeleteSelectedNodes();
                toAddMode();
            }
        }

        /**
         * 点击确定按钮事件
         */
        private void button_ok_Click(object sender, EventArgs e)
        {
            // 将数据写入数据库
            if (Save() == 0)
            {
                MessageBox.Show(Properties.Resources.Info_SaveInterviewOK, Properties.Resources.InfoTitle);
                LogHelper.Info(Properties.Resources.Info_SaveInterviewOK);
            }

        }

        /// <summary>
        /// Returns 0 on success and -1 on failure. Queued deletes run first, then each row is
        /// inserted or updated according to its flag, all inside one transaction. The three
        /// commands are reused, so their parameters are cleared before each execution.
        /// </summary>
        public int Save()
        {
            string delSql = "delete from interview where id = @id";
            SQLiteCommand delCmd = new SQLiteCommand(delSql, DatabaseHelper.recordDataConn);

            // 新增数据库语句
            string addSql = "insert into interview values(@id, 0, @question, @answer, @score, @parentID, @isRight)";
            string updateSql = "update interview set question=@question, answer=@answer, score=@score, parentID=@parentID, isRight=@isRight where id=@id";
            SQLiteCommand addCmd = new SQLiteCommand(addSql, DatabaseHelper.recordDataConn);
            SQLiteCommand updateCmd = new SQLiteCommand(updateSql, DatabaseHelper.recordDataConn);

            DbTransaction tran = DatabaseHelper.recordDataConn.BeginTransaction();

            try
            {
                foreach (int id in delData)
                {
                    delCmd.Parameters.Clear();
                    delCmd.Parameters.Add("@id", DbType.Int32).Value = id;
                    delCmd.ExecuteNonQuery();
                }

                int modifyFlag;
                foreach (DataRow row in choosedData.Rows)
                {
                    modifyFlag = Convert.ToInt32(row["modifyFlag"]);
                    if (modifyFlag != Convert.ToInt32(ModifyFlag.MODIFY_NONE))
                    {
                        if (modifyFlag == Convert.ToInt32(ModifyFlag.MODIFY_ADD))
                        {
                            addCmd.Parameters.Clear();
                            addCmd.Parameters.Add("@id", DbType.Int32).Value = Convert.ToInt32(row["id"]);
                            addCmd.Parameters.Add("@question", DbType.String).Value = Convert.ToString(row["question"]);
                            addCmd.Parameters.Add("@answer", DbType.String).Value = Convert.ToString(row["answer"]);
                            addCmd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            addCmd.Parameters.Add("@parentID", DbType.Int32).Value = Convert.ToInt32(row["parentID"]);
                            addCmd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                            addCmd.ExecuteNonQuery();
                        }
                        else if (modifyFlag == Convert.ToInt32(ModifyFlag.MODIFY_MODIFY))
                        {
                            updateCmd.Parameters.Clear();
                            updateCmd.Parameters.Add("@question", DbType.String).Value = Convert.ToString(row["question"]);
                            updateCmd.Parameters.Add("@answer", DbType.String).Value = Convert.ToString(row["answer"]);
                            updateCmd.Parameters.Add("@score", DbType.Int32).Value = Convert.ToInt32(row["score"]);
                            updateCmd.Parameters.Add("@parentID", DbType.Int32).Value = Convert.ToInt32(row["parentID"]);
                            updateCmd.Parameters.Add("@isRight", DbType.Boolean).Value = Convert.ToBoolean(row["isRight"]);
                            updateCmd.Parameters.Add("@id", DbType.Int32).Value = Convert.ToInt32(row["id"]);
                            updateCmd.ExecuteNonQuery();
                        }
                    }
                }
                tran.Commit();
            }
            catch (Exception e)
            {
                // After a rollback the flags and delData are left as they were, so a later Save
                // retries the same pending changes.
                tran.Rollback();
                MessageBox.Show(Properties.Resources.Err_SaveInterview, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_SaveInterview, e);
                return -1;
            }

            // This runs only after a commit: memory now matches the database, so every flag
            // returns to NONE and the delete queue is emptied.
            foreach (DataRow row in choosedData.Rows)
            {
                row["modifyFlag"] = Convert.ToInt32(ModifyFlag.MODIFY_NONE);
            }
            delData.Clear();
            return 0;
        }

        /// <summary>
        /// A delegate that returns true when any of the given interview ids is still referenced,
        /// which blocks the deletion.
        /// </summary>
        public delegate bool InterviewUsed(ArrayList delInterviewIds);
        public InterviewUsed checkDelFromDiff;
        public InterviewUsed checkDelFromDiag;

        /**
         * 读文件更新界面信息
         */
        public void LoadFileInfo()
        {
            // Resets the table, the editors, the edit mode, recordIndex and the delete queue, so
            // any unsaved changes are discarded before reloading.
            choosedData.Clear();
            clearContent();
            toAddMode();
            recordIndex = 0;
            delData.Clear();

            string sql = "select id, question, answer, score, parentID, isRight from interview";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.recordDataConn);

            try
            {
                LinkedList<object> parentNotFoundList = new LinkedList<object>();
                SQLiteDataReader nodeReader = cmd.ExecuteReader();
                while (nodeReader.Read())
                {
                    int id = nodeReader.GetInt32(0);
                    string question = nodeReader.GetString(1);
                    string answer = nodeReader.GetString(2);
                    int score = nodeReader.GetInt32(3);
                    int parentID = nodeReader.GetInt32(4);
                    bool isRight = nodeReader.GetBoolean(5);

                    // Keeps recordIndex at the largest id read plus one; ids read in the order 3,
                    // 7, 5 leave it at 8.
                    if (id >= recordIndex) 
                    {
                        recordIndex = id + 1;
                    }
                    // Top-level rows are added directly. A child goes under its parent if that
                    // parent is already in the tree; otherwise the child is parked until the
                    // parent appears.
                    if (parentID == -1)
                    {
                        treeList_choosed.Nodes.Add(new object[] 
                            { id, question, answer, score, "删除", parentID, isRight, ModifyFlag.MODIFY_NONE });
                    }
                    else
                    {
                        // 找到父亲节点
                        TreeListNode parentNode = treeList_choosed.FindNodeByFieldValue("id", parentID);
                        if (parentNode == null)
                        {   // 尝试添加到临时解析列表
                            parentNotFoundList.AddLast(new object[]
                            { id, question, answer, score, "删除", parentID, isRight, ModifyFlag.MODIFY_NONE });
                        }
                        else
                        {
                            parentNode.Nodes.Add(new object[] 
                        { id, question, answer, score, "删除", parentID, isRight, ModifyFlag.MODIFY_NONE });
                        }
                    }
                    
                }
                nodeReader.Close();

                // Parked entries are retried from the front; an entry whose parent is still
                // missing goes to the back. tryTime counts consecutive misses and resets after any
                // success, so the loop stops once a full pass places nothing. For example, with
                // two orphans left (curNum 2), two misses reach tryTime 2 and the loop reports the
                // error. Any entries still parked are then left out of the tree.
                int tryTime = 0;
                while (parentNotFoundList.Count > 0)
                {
                    int curNum = parentNotFoundList.Count;
                    object[] resource = (object[])parentNotFoundList.First.Value;
                    parentNotFoundList.RemoveFirst();
                    int parentID = Convert.ToInt32(resource[5]);
                    // 找到父亲节点
                    TreeListNode parentNode = treeList_choosed.FindNodeByFieldValue("id", parentID);
                    if (parentNode == null)
                    {   // 再次尝试加入列表
                        parentNotFoundList.AddLast(resource);
                        tryTime++;
                    }
                    else
                    {
                        parentNode.Nodes.Add(resource);
                        tryTime = 0;
                    }
                    if (tryTime >= curNum)
                    {   // 剩余节点都找不到父亲节点
                        MessageBox.Show(Properties.Resources.Err_InterviewData, Properties.Resources.ErrTitle);
                        LogHelper.Error(Properties.Resources.Err_InterviewData);
                        break;
                    }
                }

                treeList_choosed.ExpandAll();

            }
            catch (Exception err)
            {
                MessageBox.Show(Properties.Resources.Err_LoadInterview, Properties.Resources.ErrTitle);
                LogHelper.Error(Properties.Resources.Err_LoadInterview, err);
            }
        }

        private void treeList_choosed_DragDrop(object sender, DragEventArgs e)
        {
            // The drop point is converted to client coordinates to find the target node. Dropping
            // on empty space leaves the hierarchy unchanged.
            TreeListHitInfo hi = treeList_choosed.CalcHitInfo(treeList_choosed.PointToClient(new Point(e.X, e.Y)));
            TreeListNode parentNode = hi.Node;
            // 放在空白处（没有目标问题）不改变层次
            if (parentNode == null)
            {
                return;
            }
            DataRow parentRow = (treeList_choosed.GetDataRecordByNode(parentNode) as DataRowView).Row;

            TreeListNode childNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            DataRow childRow = (treeList_choosed.GetDataRecordByNode(childNode) as DataRowView).Row;
            // The dragged row's parentID is set to the target's id, and an unchanged row is
            // flagged MODIFY so that Save writes the new parentID.
            childRow["parentID"] = parentRow["id"];
            if (Convert.ToInt32(childRow["modifyFlag"]) == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
            {
                childRow["modifyFlag"] = ModifyFlag.MODIFY_MODIFY;
            }
        }

        private void treeListItemDoubleClicked(object sender, EventArgs e)
        {
            TreeListNode currentDoubleClickedNode = treeList_choosed.FocusedNode;
            // The data source is a DataTable, so the bound record is a DataRowView whose Row is
            // kept as currRow. In edit mode, the add button writes the editor values back to this
            // row.
            currRow = (treeList_choosed.GetDataRecordByNode(currentDoubleClickedNode) as DataRowView).Row;
            memoEdit_question.Text = currRow["question"].ToString();
            memoEdit_answer.Text = currRow["answer"].ToString();
            textEdit_score.Text = currRow["score"].ToString();
            checkEdit_right.Checked = Convert.ToBoolean(currRow["isRight"]);
            toEditMode();
            memoEdit_question.Focus();
        }

        private void button_abandon_click(object sender, EventArgs e)
        {
            // Discards the editor contents without touching currRow's data and returns to add
            // mode.
            clearContent();
            toAddMode();
            memoEdit_question.Focus();
        }

        private void clearContent()
        {
            memoEdit_question.Text = "";
            memoEdit_answer.Text = "";
            textEdit_score.Text = "";
            checkEdit_right.Checked = false;
        }

        /**
         * 转换为"添加"模式
         */
        private void toAddMode()
        {
            button_add.Text = "添加";
            button_abandon.Visible = false;
            editMode = false;
            // currRow is cleared so that a later edit cannot write into a previously chosen row.
            currRow = null;
        }

        /**
         * 转换为"修改"模式
         */
        private void toEditMode()
        {
            // currRow is not set here; the double-click handler sets it before switching modes.
            button_add.Text = "修改";
            button_abandon.Visible = true;
            editMode = true;
        }

        private void treeList_choosed_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes to the flag column itself are ignored. Edits to the other cells mark an
            // unchanged focused row as MODIFY, while ADD rows keep ADD; in the grid only score and
            // isRight allow editing.
            if (e.Column.Caption == "modifyFlag")
            {
                return;
            }
            int modifyFlag = Convert.ToInt32(treeList_choosed.FocusedNode.GetValue("modifyFlag"));
            if (modifyFlag == Convert.ToInt32(ModifyFlag.MODIFY_NONE))
            {
                treeList_choosed.FocusedNode.SetValue("modifyFlag", ModifyFlag.MODIFY_MODIFY);
            }
        }

        /**
        * 定义一个枚举类型表示问诊项数据的修改状态
        */
        private enum ModifyFlag
        {
            /// <summary>
            /// These values are stored as ints in the modifyFlag column. NONE means the row matches
            /// the database, ADD means it exists only in memory, and MODIFY means it exists but has
            /// changed.
            /// </summary>
            MODIFY_NONE = 0,
            MODIFY_ADD,
            MODIFY_MODIFY
        }

        /**
         * DataTable 用来存储Case记录的问诊项
         */
        DataTable choosedData;
        int recordIndex;
        DataRow currRow;  // 正在编辑的行
        /// <summary>
        /// editMode is switched only by toAddMode and toEditMode, and button_add_Click reads it to
        /// choose between adding and overwriting.
        /// </summary>
        bool editMode;   // true表示现在显示“修改”，表单中的内容可编辑修改
        /// <summary>
        /// Holds int ids in the order they were queued; it is cleared only by a successful Save or
        /// by LoadFileInfo.
        /// </summary>
        ArrayList delData;  // 待进行数据库操作
    }
}
