/*
 * Keeps two shared static SQLite connections: a base-data connection that Init opens once from
 * BaseData.db in the working directory, and a record connection that CreateRecordTables expects to
 * be open already. CreateRecordTables runs a script file's whole text as one command, while
 * GetStringBySql_BaseData reads a single string through the base connection.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using CaseRecord.Properties;
namespace CaseRecord
{
    static class DatabaseHelper
    {
        //db连接
        public static SQLiteConnection baseDataConn;
        public static SQLiteConnection recordDataConn;


        /// <summary>
        /// 初始化BaseData数据库
        /// </summary>
        public static void Init()
        {
            // The null check makes repeated Init calls reuse the first connection; Release leaves
            // the field set, so Init afterwards does not reopen it.
            if (baseDataConn == null)
            {
                string dbPath = System.Environment.CurrentDirectory + "/BaseData.db";
                string connStr = "Data Source = " + dbPath;
                baseDataConn = new SQLiteConnection(connStr);
                baseDataConn.Open();
            }         
        }

        public static void Release()
        {
            // Only open connections are closed, so calling Release before Init or twice does
            // nothing.
            if (baseDataConn != null && baseDataConn.State == ConnectionState.Open)
            {
                baseDataConn.Close();
            }
            if (recordDataConn != null && recordDataConn.State == ConnectionState.Open)
            {
                recordDataConn.Close();
            }
        }

        /// <summary>
        /// 创建表
        /// </summary>
        public static void CreateRecordTables()
        {
            string completePath = System.Environment.CurrentDirectory + "/recordData.sql";
            
            // Exceptions from reading or executing the script are not caught here.
            string dbcreatesql = File.ReadAllText(completePath);  
            SQLiteCommand createCmd = new SQLiteCommand(dbcreatesql, recordDataConn);
            createCmd.ExecuteNonQuery();

        }
        /// <summary>
        /// 根据sql查询str
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string GetStringBySql_BaseData(string sql,string errMsg)
        {
            string recStr = "";
            SQLiteCommand cmd = new SQLiteCommand(sql, DatabaseHelper.baseDataConn);
            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first column of the first row is used; no rows leaves the empty
                    // string.
                    if (reader.Read())
                    {
                        recStr = reader.GetString(0);
                    }
                }
            }
            catch(Exception ex)
            {
                // After a failure the empty string is still returned, so callers cannot tell an
                // error from an empty result.
                MessageBox.Show(errMsg, Resources.ErrTitle);
                LogHelper.Error(errMsg, ex);
            }

            return recStr;
        }

    }
}
