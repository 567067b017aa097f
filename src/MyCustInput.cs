/*
 * Edits one customer row in m_cust through a form with two modes: new entry, where the code box is
 * editable, and edit, where it is read-only. setNull_CustInfo clears the boxes into new-entry
 * mode, and getCust_Info fills them from the table and locks the code. The OK click validates with
 * ErrCHK, then inserts or updates depending on that read-only flag. On success it locks the code
 * and sets Common.CUST_OK, which the closing handler checks before it lets the user close the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace IxsaZa
{
    /// <summary>
    /// 得意先入力画面
    /// </summary>
    public partial class MyCustInput : Form
    {
        public MyCustInput()
        {
            InitializeComponent();
            // With Manual, the form appears at its Location property instead of at a position
            // Windows picks.
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // The form opens in new-entry mode, so its first save is an INSERT.
            setNull_CustInfo();
        }

        //*************************************************
        //　新規入力のために初期化
        //*************************************************
        public void setNull_CustInfo()
        {
            // The code can be typed only for a new customer.
            TB_cust_id.ReadOnly = false;
            TB_cust_id.Text = "";
            TB_cust_name.Text = "";
            TB_addr1.Text = "〒";
            TB_addr2.Text = "";
            TB_addr3.Text = "";
            TB_tel.Text = "";
            TB_fax.Text = "";
            TB_buka.Text = "";
            TB_tanto.Text = "";
            TB_shime.Text = "";
            TB_nyukin.Text = "";
            TB_nyukinD.Text = "";
            // Index 0 needs the list to hold at least one item; it is the hasu value a new
            // customer saves unless it is changed.
            DL_hasu.SelectedIndex = 0;
            TB_note.Text = "";
        }

        //*************************************************
        //　得意先情報読込
        //*************************************************
        public void getCust_Info(string cust_id)
        {
            SQLiteDataReader dr = null;
            SQLiteConnection con = DataManage.SQLiteConnection();
            try
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con);
                cmd.CommandText = "select * from m_cust where cust_id = ?";
                object[] para = { cust_id };
                cmd = DataManage.setPara(cmd, para);
                dr = cmd.ExecuteReader();
                // Only the first matching row is read; when none matches, every box and the
                // read-only state stay as they were.
                if (dr.Read())
                {
                    TB_cust_id.Text = dr["cust_id"].ToString();
                    // Locking the code makes the next OK click take the UPDATE branch.
                    TB_cust_id.ReadOnly = true;
                    TB_cust_name.Text = dr["cust_name"].ToString();
                    TB_addr1.Text = dr["addr1"].ToString();
                    TB_addr2.Text = dr["addr2"].ToString();
                    TB_addr3.Text = dr["addr3"].ToString();
                    TB_tel.Text = dr["tel"].ToString();
                    TB_fax.Text = dr["fax"].ToString();
                    TB_buka.Text = dr["buka"].ToString();
                    TB_tanto.Text = dr["tanto"].ToString();
                    TB_shime.Text = dr["shime"].ToString();
                    TB_nyukin.Text = dr["nyukin"].ToString();
                    TB_nyukinD.Text = dr["nyukinD"].ToString();
                    // hasu holds the index of 四捨五入, 切り捨て or 切り上げ.
                    DL_hasu.SelectedIndex = int.Parse(dr["hasu"].ToString());
                    TB_note.Text = dr["note"].ToString();
                }
            }
            catch
            {
                // Any failure ends here, including a hasu value int.Parse cannot read, and the
                // boxes stay filled up to the failing column.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // dr is still null if the query never ran, so the reader is closed only when it
                // exists, and before its connection.
                if (dr != null)
                    dr.Close();
                con.Close();
            }
        }

        //*************************************************
        // 入力チェック
        //*************************************************
        private bool ErrCHK()
        {
            // The checks run in order and stop at the first failure, so only one warning is shown;
            // the code is trimmed before testing, but the name is compared as typed.
            if (TB_cust_id.Text.Trim().Equals(""))
            {
                MessageBox.Show("得意先コードを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (TB_cust_name.Text.Equals(""))
            {
                MessageBox.Show("得意先名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The invoice screen reads both with Int32.Parse to set the payment due date.
            int work;
            // Only whether both values parse matters: work is overwritten and never read, so "31"
            // passes while "末" or an empty box fails.
            if (!int.TryParse(TB_nyukin.Text, out work) || !int.TryParse(TB_nyukinD.Text, out work))
            {
                MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        //*************************************************
        // 保存クリック時の処理
        //*************************************************
        private void BT_OK_Click(object sender, EventArgs e)
        {
            if (!ErrCHK()) return;

            string sql;
            // An editable code box means a customer not yet saved; after a load or a successful
            // save it is read-only, so the UPDATE branch runs.
            if (!TB_cust_id.ReadOnly)
            {
                sql = "INSERT INTO m_cust ( cust_name, addr1, addr2, addr3, tel, fax, buka, tanto, "
                    + "shime, nyukin, nyukinD, hasu, note, up_date, cust_id ) "
                    + "Values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
            }
            else
            {
                sql = "UPDATE m_cust SET cust_name = ?, addr1 = ?, addr2 = ?, addr3 = ?, tel = ?, "
                    + "fax = ?, buka = ?, tanto = ?, shime = ?, nyukin = ?, nyukinD = ?, hasu = ?, "
                    + "note = ?, up_date = ? WHERE cust_id = ?";
            }

            SQLiteConnection con = DataManage.SQLiteConnection();
            SQLiteTransaction tran = null;
            try
            {
                con.Open();
                tran = con.BeginTransaction();
                SQLiteCommand cmd = con.CreateCommand();
                // Both statements take the values in the same order, with cust_id last.
                object[] info = { TB_cust_name.Text,
                                TB_addr1.Text,
                                TB_addr2.Text,
                                TB_addr3.Text,
                                TB_tel.Text,
                                TB_fax.Text,
                                TB_buka.Text,
                                TB_tanto.Text,
                                TB_shime.Text,
                                TB_nyukin.Text,
                                TB_nyukinD.Text,
                                DL_hasu.SelectedIndex.ToString(),
                                TB_note.Text,
                                DateTime.Now.ToShortDateString(),
                                TB_cust_id.Text.Trim() };
                // In info, up_date is today in the current culture's short date format, and hasu
                // is stored as index text, e.g. "2" for the third item.
                cmd.CommandText = sql;
                cmd = DataManage.setPara(cmd, info);
                // Whatever the database refuses throws here, so the commit is skipped.
                cmd.ExecuteNonQuery();
                // Committed here, so a failed commit is rolled back and reported as well.
                tran.Commit();
                tran.Dispose();
                tran = null;
            }
            catch
            {
                if (tran != null)
                {
                    tran.Rollback();
                    tran.Dispose();
                    tran = null;
                }
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips the code lock and CUST_OK, so a failed new customer stays
                // in new-entry mode and can be retried with another code.
                return;
            }
            finally
            {
                // By now the try has committed tran or the catch has rolled it back, and both
                // cleared it.
                if (tran != null)
                {
                    tran.Commit();
                    tran.Dispose();
                }
                con.Close();
            }
            // The stored code was trimmed, so the box is trimmed to match what the table now
            // holds.
            TB_cust_id.Text = TB_cust_id.Text.Trim();
            TB_cust_id.ReadOnly = true;
            // This flag lets MyCustInput_FormClosing close the form without a warning.
            Common.CUST_OK = true;
            MessageBox.Show("反映しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        //*************************************************
        // 閉じる時の処理
        //*************************************************
        private void MyCustInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Common.CUST_OK)
            {
                MessageBox.Show("得意先を登録してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The warning shows for every close reason, but only a close by the user is
                // cancelled; other reasons, such as the application exiting, still close the form.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
