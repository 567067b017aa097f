/*
 * Static helpers for the SQLite database whose file path is held in DataSource. Connections are
 * built from ConnectionString. The query helpers either create, open and close their own
 * connection or work on one the caller passes in. setPara binds positional values to a command,
 * typed through getDbType, and then prepares it. getFnames stores a reader's column names in the
 * shared Flnames list. DataSource must be set before any helper that builds its own connection is
 * called.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Collections;

using System.Data.SQLite;

namespace IxsaZa
{
    public class DataManage
    {
        public static string password = "<password>";

        /// <summary>
        /// Empty until assigned. ConnectionString reads it on every call, so a change affects only
        /// connections built afterwards.
        /// </summary>
        private static string dataSource = string.Empty;

        public static string DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        #region public static string ConnectionString()
        /// <summary>
        /// 初始化ConnectionString
        /// </summary>
        /// <returns>コネクションストリング</returns>
        public static string ConnectionString()
        {
            string connectionString = @"Data Source={0};Pooling={1};FailIfMissing={2};password={3};";

            // With DataSource "app.db" this yields Data
            // Source=app.db;Pooling=True;FailIfMissing=False;password=..., since bool values
            // format as True or False; FailIfMissing=False lets SQLite create the file when it is
            // absent.
            return string.Format(connectionString, DataSource, true, false, "<db-password>");
        }
        #endregion

        #region public static SQLiteCommand setPara(SQLiteCommand cmd, object[] arg)
        /// <summary>
        /// パラメータをセットする。
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="arg">引数配列</param>
        /// <returns></returns>
        public static SQLiteCommand setPara(SQLiteCommand cmd, object[] arg)
        {
            // コマンドのパラメータをクリアする。
            cmd.Parameters.Clear();
            // Values are added in array order and without names, so they bind to the SQL's
            // placeholders by position; an empty array leaves the command with no parameters.
            for (int i = 0; i < arg.Length; i++) // 引数分だけSQLiteParameterをセットする。
            {
                SQLiteParameter sqlPara = cmd.CreateParameter();
                // If a value has an unsupported type, ArgumentException is thrown here, leaving
                // the parameters added so far in place and the command unprepared.
                sqlPara.DbType = getDbType(arg[i]); // 引数の型からDbTypeをセットする。
                sqlPara.Value = arg[i]; // 値をセットする。
                cmd.Parameters.Add(sqlPara); // パラメータに追加する。
            }
            cmd.Prepare(); // 値のバインド完了してからPrepare

            return cmd; // パラメータがセットされたSQLiteCommand
        }
        #endregion

        /// <summary>
        /// Maps a value's runtime type to a DbType: int to Int32, string to String, and float or
        /// double both to Double. Any other type, null included, throws ArgumentException, so long,
        /// decimal, DateTime or byte[] values cannot pass through setPara.
        /// </summary>
        public static DbType getDbType(object unknown)
        {
            if (unknown is System.Int32)
            {
                return DbType.Int32;
            }
            else if (unknown is System.String)
            {
                return DbType.String;
            }
            else if (unknown is System.Single || unknown is System.Double)
            {
                return DbType.Double;
            }
            else
            {   //　パラメータの型からループ抜けた場合
                throw new System.ArgumentException("渡された引数の型が処理できない形式です");
            }
        }

        /// <summary>
        /// Shared by all callers and replaced as a whole by each getFnames call, so it reflects
        /// only the most recent reader passed in; null until the first call.
        /// </summary>
        public static System.Collections.ArrayList Flnames;
        public static void getFnames(SQLiteDataReader sqlReader)
        {// sqlReaderのフィールド名をFlnamesにセットする
            ArrayList fieldNames = new ArrayList();
            // A reader with no columns yields an empty list.
            for (int i = 0; i < sqlReader.FieldCount; i++)
            {
                fieldNames.Add(sqlReader.GetName(i));
            }
            Flnames = fieldNames;
        }

        #region public static SQLiteConnection SQLiteConnection()
        public static SQLiteConnection SQLiteConnection()
        {
            string ConnectionStr = ConnectionString();
            // Returned closed; the caller owns it and must open and dispose it.
            SQLiteConnection myConnection = new SQLiteConnection();
            myConnection.ConnectionString = ConnectionStr;
            return myConnection;
        }
        #endregion

        #region public static SQLiteConnection SQLiteConnection(string ConnectionStr)
        public static SQLiteConnection SQLiteConnection(string ConnectionStr)
        {
            SQLiteConnection myConnection = new SQLiteConnection(ConnectionStr);
            return myConnection;
        }
        #endregion

        #region public static SQLiteCommand SQLiteCommand()
        public static SQLiteCommand SQLiteCommand()
        {
            SQLiteCommand myCommand = new SQLiteCommand();
            return myCommand;
        }
        #endregion

        #region public static SQLiteCommand SQLiteCommand(string sql)
        public static SQLiteCommand SQLiteCommand(string sql)
        {
            SQLiteCommand myCommand = new SQLiteCommand(sql);
            // The connection comes unopened from SQLiteConnection(), so the caller must open it
            // before executing and close it afterwards.
            myCommand.Connection = SQLiteConnection();
            return myCommand;
        }
        #endregion

        #region public static SQLiteCommand SQLiteCommand(string sql, SQLiteConnection Connection)
        public static SQLiteCommand SQLiteCommand(string sql, SQLiteConnection Connection)
        {
            SQLiteCommand myCommand = new SQLiteCommand(sql, Connection);
            return myCommand;
        }
        #endregion

        #region SQLiteGetTable
        public static DataTable SQLiteGetTable(string sql)
        {
            DataTable dt = new DataTable();
            SQLiteConnection Connection = SQLiteConnection();
            // This private connection is closed in finally, so it is released even if the SQL
            // fails; the filled table remains usable after the close.
            Connection.Open();
            try
            {
                SQLiteCommand myCommand = new SQLiteCommand(sql, Connection);
                SQLiteDataAdapter adpt = new SQLiteDataAdapter(myCommand);
                adpt.Fill(dt);
            }
            finally
            {
                Connection.Close();
            }
            return dt;
        }
        #endregion

        #region public static DataTable SQLiteGetTable(string sql, SQLiteConnection Connection)
        /// <summary>
        /// Leaves the caller's connection in its given state: DbDataAdapter.Fill opens a closed
        /// connection itself and closes it again, and leaves an already open one open.
        /// </summary>
        public static DataTable SQLiteGetTable(string sql, SQLiteConnection Connection)
        {
            DataTable dt = new DataTable();

            SQLiteCommand myCommand = new SQLiteCommand(sql, Connection);
            SQLiteDataAdapter adpt = new SQLiteDataAdapter(myCommand);
            adpt.Fill(dt);
            return dt;
        }
        #endregion

        #region public static int SQLiteExecuteNonQuery(string sql)
        public static int SQLiteExecuteNonQuery(string sql)
        {
            SQLiteConnection Connection = SQLiteConnection();

            // Each call uses its own connection, so consecutive calls never share a transaction;
            // the result is the affected row count from ExecuteNonQuery.
            Connection.Open();
            try
            {
                SQLiteCommand myCommand = new SQLiteCommand(sql, Connection);
                return myCommand.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }
        #endregion

        #region public static int SQLiteExecuteNonQuery(string sql, SQLiteConnection Connection)
        public static int SQLiteExecuteNonQuery(string sql, SQLiteConnection Connection)
        {
            // Opens the caller's connection and closes it again in finally, so the connection is
            // closed after this call however it returns; for several statements in one transaction
            // use the overload taking a SQLiteTransaction.
            Connection.Open();
            try
            {
                SQLiteCommand myCommand = new SQLiteCommand(sql, Connection);
                return myCommand.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }
        #endregion

        #region public static int SQLiteExecuteNonQuery(string sql, SQLiteConnection Connection, SQLiteTransaction trans)
        /// <summary>
        /// Neither opens nor closes anything: the connection must already be open and trans must
        /// belong to it. Commit or rollback is left to the caller, so several statements can share
        /// one transaction.
        /// </summary>
        public static int SQLiteExecuteNonQuery(string sql, SQLiteConnection Connection, SQLiteTransaction trans)
        {
            SQLiteCommand myCommand = new SQLiteCommand(sql, Connection, trans);
            return myCommand.ExecuteNonQuery();
        }
        #endregion
    }
}
