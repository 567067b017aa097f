/*
 * Holds the SQLite table definitions for seven tables and inserts a fixed set of starting rows.
 * The constructor fills the public FirstDa list with one CREATE TABLE statement per table, and
 * getFirstDa hands that list to the caller to run; nothing here executes those statements.
 * CreateDatas opens a connection from DataManage and runs two multi-row inserts inside one
 * transaction. It either commits both inserts or rolls both back and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace IxsaZa
{
    /// <summary>
    /// 起動設定のデータベースを生成するクラス
    /// </summary>
    public class FirstDB
    {
        /// <summary>
        /// データベースを作るSQLリスト
        /// </summary>
        public List<String> FirstDa;

        /// <summary>
        /// Constracterの初期化
        /// </summary>
        public FirstDB()
        {
            // Statements are added in a fixed order, but none declares a foreign key, so the order
            // does not matter. Each CREATE TABLE fails if its table already exists, because no IF
            // NOT EXISTS is given.
            FirstDa = new List<string>();
            FirstDa.Add("CREATE TABLE m_company ( company_id varchar(20) NOT NULL, "
                + "company_name varchar(100), addr1 varchar(20), addr2 varchar(100), "
                + "addr3 varchar(100), tel   varchar(100), fax   varchar(100), "
                + "prt_flg varchar(1), bkname varchar(100), stname varchar(100), "
                + "kin_typ varchar(1), kouza varchar(100), yobi_1 varchar(100), "
                + "yobi_2 varchar(100), yobi_3 varchar(100), up_date varchar(100), "
                + "PRIMARY KEY (company_id) )");
            FirstDa.Add("CREATE TABLE m_cust ( cust_id varchar(10) NOT NULL, "
                + "cust_name varchar(100), addr1 varchar(20), addr2 varchar(100), "
                + "addr3 varchar(100), tel   varchar(100), fax   varchar(100), "
                + "buka varchar(50), tanto varchar(50), shime varchar(2), "
                + "nyukin varchar(1), nyukinD varchar(2), hasu varchar(1), "
                + "note varchar(300), yobi_1 varchar(100), yobi_2 varchar(100), "
                + "yobi_3 varchar(100), yobi_4 varchar(100), yobi_5 varchar(100), "
                + "yobi_6 varchar(100), up_date varchar(100), PRIMARY KEY (cust_id) " 
                + " )");
            // mt_no is an INTEGER PRIMARY KEY AUTOINCREMENT, so SQLite assigns a new, never-reused
            // number when a header row is inserted without one. mt_date is text, and the search
            // screen compares it as a yyyyMMdd string.
            FirstDa.Add("CREATE TABLE t_mitsu_h ( mt_no INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, " 
                + "mt_date varchar(50), cust_id varchar(10), cust_name varchar(100), "
                + "ken_mei varchar(50), kigen_d varchar(10), zei_ritu REAL, "
                + "tanto_prt smallint DEFAULT 0, tanto_name varchar(50), "
                + "s_kei numeric(10,0) DEFAULT 0, sum_zei numeric(10,0) DEFAULT 0, "
                + "nebiki numeric(10,0) DEFAULT 0, sum_kin numeric(10,0) DEFAULT 0, "
                + "note varchar(500), yobi_1 varchar(100), yobi_2 varchar(100), "
                + "yobi_3 varchar(100), up_date varchar(50) )");
            // Detail rows are keyed by the header number plus a line number, so one header owns
            // many lines and each (mt_no, md_no) pair can occur only once. The link to t_mitsu_h
            // exists only by value, so deleting a header does not remove its lines by itself.
            FirstDa.Add("CREATE TABLE t_mitsu_d ( mt_no INTEGER NOT NULL, md_no INTEGER NOT NULL, "
                + "item_name varchar(100), suryo REAL, unit_name varchar(100), "
                + "tanka REAL, kazei smallint DEFAULT 0, row_kin numeric(10,0) DEFAULT 0, "
                + "row_note varchar(50), yobi_1 varchar(100), yobi_2 varchar(100), "
                + "yobi_3 varchar(100), up_date varchar(50), "
                + "PRIMARY KEY ( mt_no, md_no)  )");

            // Follows the t_mitsu_h layout and adds keshi_kin, comp_flg and nk_no. nk_no is text
            // here, while t_nyukin.nk_no is an integer key.
            FirstDa.Add("CREATE TABLE t_sei_h ( sei_no INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, " 
                + "sei_date varchar(50), cust_id varchar(10), cust_name varchar(100), "
                + "ken_mei varchar(50), kigen_d varchar(10), zei_ritu REAL, "
                + "tanto_prt smallint DEFAULT 0, tanto_name varchar(50), "
                + "s_kei numeric(10,0) DEFAULT 0, sum_zei numeric(10,0) DEFAULT 0, "
                + "nebiki numeric(10,0) DEFAULT 0, sum_kin numeric(10,0) DEFAULT 0, "
                + "keshi_kin numeric(10,0) DEFAULT 0, comp_flg smallint DEFAULT 0, "
                + "nk_no varchar(10), note varchar(500), yobi_1 varchar(100), "
                + "yobi_2 varchar(100), yobi_3 varchar(100), up_date varchar(50) )");
            // Same shape as t_mitsu_d, keyed by (sei_no, md_no).
            FirstDa.Add("CREATE TABLE t_sei_d ( sei_no INTEGER NOT NULL, md_no INTEGER NOT NULL, "
                + "item_name varchar(100), suryo REAL, unit_name varchar(100), "
                + "tanka REAL, kazei smallint DEFAULT 0, row_kin numeric(10,0) DEFAULT 0, "
                + "row_note varchar(50), yobi_1 varchar(100), yobi_2 varchar(100), "
                + "yobi_3 varchar(100), up_date varchar(50), "
                + "PRIMARY KEY ( sei_no, md_no)  )");

            // Amount columns here use numeric(15,0) rather than the numeric(10,0) of the header
            // tables.
            FirstDa.Add("CREATE TABLE t_nyukin ( nk_no INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, "
                + "cust_id varchar(10), nk_date varchar(50), nk_kin numeric(15,0) DEFAULT 0, "
                + "sousai numeric(15,0) DEFAULT 0, chosei numeric(15,0) DEFAULT 0, "
                + "kin_zan numeric(15,0) DEFAULT 0, note varchar(200), yobi_1 varchar(100), "
                + "yobi_2 varchar(100), yobi_3 varchar(100), nyobi_1 numeric(15,0) DEFAULT 0, "
                + "nyobi_2 numeric(15,0) DEFAULT 0, nyobi_3 numeric(15,0) DEFAULT 0, "
                + "up_date varchar(50) )");
        }

        /// <summary>
        /// SQLの取得
        /// </summary>
        /// <returns></returns>
        public List<string> getFirstDa()
        {
            // Returns the field itself rather than a copy, so changes the caller makes to the list
            // show up in FirstDa.
            return FirstDa;
        }

        /// <summary>
        /// 初期データ生成
        /// </summary>
        public void CreateDatas()
        {
            // insert_sql is reused for each statement in turn.
            string insert_sql = "";
            //sqlite取得
            SQLiteConnection con = DataManage.SQLiteConnection();
            //トランザクション
            SQLiteTransaction tran = null;
            try
            {
                //接続開始
                con.Open();

                //トランザクション開始
                tran = con.BeginTransaction();

                //insert文を実行
                SQLiteCommand com = con.CreateCommand();

                //m_kintaiに勤怠データをセットする
                //insert文
                insert_sql = "insert into m_kintai values ("
                        + "null,'001','所定労働日数',0,0),"
                        + "(null,'002','出勤日数',0,0),(null,'003','有給日数',0,0),(null,'004','有給残日数',0,0),"
                        + "(null,'005','欠勤日数',0,0),(null,'006','特別休暇日数',0,0),(null,'007','休日出勤日数',0,0),"
                        + "(null,'008','振替代休日数',0,0),(null,'009','所定労働時間',1,0),(null,'010','実労働時間',1,0),"
                        + "(null,'011','普通残業時間',1,1),(null,'012','深夜残業時間',1,1),(null,'013','休日出勤時間',1,1),"
                        + "(null,'014','休日深夜残業時間',1,1),(null,'015','遅刻早退回数',0,1),(null,'016','遅刻早退時間',1,1)";
                // One statement inserts all sixteen rows, so either every row goes in or the
                // statement fails as a whole.
                com.CommandText = insert_sql;
                com.ExecuteNonQuery();
                //m_etcに年末調整還付等データをセットする
                insert_sql = "insert into m_etc values ("
                    + "null,'001','年末調整還付',0,1,1,1,0),"
                    + "(null,'002','年末調整徴収',1,1,0,0,0),(null,'003','その他',0,1,1,1,1)";
                // The three m_etc rows run in the same transaction, so a failure here also undoes
                // the m_kintai rows when the catch rolls back.
                com.CommandText = insert_sql;
                com.ExecuteNonQuery();
                // Committed here, so a failed commit is rolled back and passed on as well.
                tran.Commit();
                tran = null;
            }
            catch (System.Exception)
            {
                // The work is rolled back and the exception goes on to the caller.
                //異常が発生したらロールバックを行う。
                if (tran != null)
                {
                    tran.Rollback();
                    tran = null;
                }
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                //異常が発生しなかったならコミットを行う
                // By now the try has committed tran or the catch has rolled it back, and both
                // cleared it.
                if (tran != null)
                {
                    tran.Commit();
                }
                // The connection is closed on every path, including after a rethrow.
                con.Close();
            }
        }
    }
}
