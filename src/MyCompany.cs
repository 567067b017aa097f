/*
 * Edits a single company record in the SQLite table m_company. On load, the first row is read into
 * the controls, and OK writes them back inside a transaction. The hidden TB_comID decides the
 * path: it is filled only from a loaded row, so when it is empty, OK inserts and a user close is
 * refused, and otherwise OK updates. The check box enables the bank-account group and is stored as
 * prt_flg. The tax-rate box is filtered per keystroke and normalised when it loses focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace IxsaZa
{
    public partial class MyCompany : Form
    {
        public MyCompany()
        {
            InitializeComponent();
            // With Manual placement, the form appears at whatever Location is assigned to it
            // instead of a position chosen by Windows Forms.
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        }

        //*************************************************
        //　自社情報読込
        //*************************************************
        private void Load_data()
        {
            // This is set before reading, so the account type shows the first item when the table
            // has no row or the read fails.
            DL_TYP.SelectedIndex = 0;
            SQLiteDataReader dr = null;
            SQLiteConnection con = DataManage.SQLiteConnection();
            try
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con);
                cmd.CommandText = "select * from m_company";
                dr = cmd.ExecuteReader();
                // Only the first row is used. With no row, TB_comID stays empty, which sends OK
                // down the INSERT path and makes FormClosing block a user close.
                if (dr.Read())
                {
                    TB_comID.Text = dr["company_id"].ToString();
                    TB_Campany.Text = dr["company_name"].ToString();
                    TB_addr1.Text = dr["addr1"].ToString();
                    TB_addr2.Text = dr["addr2"].ToString();
                    TB_addr3.Text = dr["addr3"].ToString();
                    TB_tel.Text = dr["tel"].ToString();
                    TB_fax.Text = dr["fax"].ToString();
                    // A DBNull converts to an empty string, so a missing flag counts as off and
                    // leaves the account group disabled.
                    if ("1".Equals(dr["prt_flg"].ToString()))
                    {
                        CB_PrintBk.Checked = true;
                        GB_kouza.Enabled = true;
                    }
                    else
                    {
                        CB_PrintBk.Checked = false;
                        GB_kouza.Enabled = false;
                    }
                    TB_bkname.Text = dr["bkname"].ToString();
                    TB_stname.Text = dr["stname"].ToString();
                    // An empty, non-numeric or out-of-range kin_typ throws here, which skips the
                    // remaining fields and shows the error message.
                    DL_TYP.SelectedIndex = int.Parse(dr["kin_typ"].ToString());
                    TB_koza.Text = dr["kouza"].ToString();
                    // The insert mapping in BT_OK_Click stores the tax rate in yobi_1 and the
                    // account holder name in yobi_2.
                    TB_zei.Text = dr["yobi_1"].ToString();
                    TB_koza_meigi.Text = dr["yobi_2"].ToString();
                }
            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // dr is still null if Open or ExecuteReader failed.
                if (dr != null)
                    dr.Close();
                con.Close();
            }
        }

        //*************************************************
        // ロード時の処理
        //*************************************************
        private void MyCompany_Load(object sender, EventArgs e)
        {
            Load_data();
        }

        //*************************************************
        // 振込先指定処理
        //*************************************************
        private void CB_PrintBk_CheckedChanged(object sender, EventArgs e)
        {
            // This applies the same enable rule that Load_data uses after reading prt_flg.
            if (CB_PrintBk.Checked) { GB_kouza.Enabled = true; }
            else { GB_kouza.Enabled = false; }
        }

        //*************************************************
        // 入力チェック
        //*************************************************
        private bool ErrCHK()
        {
            // Only the company name is required; every other field may be saved empty.
            if (TB_Campany.Text.Equals(""))
            {
                MessageBox.Show("会社名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }



        //*************************************************
        // ＯＫクリック時の処理
        //*************************************************
        private void BT_OK_Click(object sender, EventArgs e)
        {
            SQLiteTransaction tran = null;

            if (!ErrCHK()) return;
            // Both paths use this fixed ID: the INSERT stores it, and the UPDATE's WHERE matches
            // it, not the value loaded into TB_comID.
            string comID = "A001";

            //SQL作成＋パラメーター設定
            string sql = "";
            // An empty TB_comID means Load_data found no row, so a new one is inserted.
            if (TB_comID.Text.Equals(""))
            {
                sql = "INSERT INTO m_company "+
                                "( company_id, "+
                                "company_name, "+
                                "addr1, "+
                                "addr2, "+
                                "addr3, "+
                                "tel, "+
                                "fax, "+
                                "prt_flg, "+
                                "bkname, "+
                                "stname, "+
                                "kin_typ, "+
                                "kouza, "+
                                "yobi_1, "+
                                "yobi_2, "+
                                "up_date ) "+
                                "Values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, "+
                                "?, ?, ?, ?, ?, ? )";
            }
            else
            {
                // Placeholders are positional, so the value array below must follow this SET order
                // with the ID last, for the WHERE clause.
                sql = "UPDATE m_company " +
                        "SET company_name = ?," +
                        "addr1     = ?," +
                        "addr2     = ?," +
                        "addr3     = ?," +
                        "tel     = ?," +
                        "fax     = ?," +
                        "prt_flg     = ?," +
                        "bkname     = ?," +
                        "stname     = ?," +
                        "kin_typ     = ?," +
                        "kouza     = ?," +
                        "yobi_1     = ?," +
                        "yobi_2     = ?," +
                        "up_date     = ?" +
                        "WHERE   company_id  = ?";
            }

            SQLiteConnection con = DataManage.SQLiteConnection();
            try
            {
                con.Open();
                tran = con.BeginTransaction();
                SQLiteCommand cmd = con.CreateCommand();
                // The flag is stored as the string "1" or "0", which is the form Load_data
                // compares against.
                string prt = "0";
                if (CB_PrintBk.Checked) { prt = "1"; }
                if (TB_comID.Text.Equals(""))
                {
                    // The array order matches the INSERT column list. kin_typ is stored as the
                    // combo's index (0 to 2), which Load_data reads back with int.Parse, and
                    // up_date is the current date as a short date string in the current culture.
                    object[] info ={comID,
                                TB_Campany.Text,
                                TB_addr1.Text,
                                TB_addr2.Text,
                                TB_addr3.Text,
                                TB_tel.Text,
                                TB_fax.Text,
                                prt,
                                TB_bkname.Text,
                                TB_stname.Text,
                                DL_TYP.SelectedIndex,
                                TB_koza.Text,
                                TB_zei.Text,
                                TB_koza_meigi.Text,
                                DateTime.Now.ToShortDateString()};
                    cmd.CommandText = sql;
                    // The command returned by setPara replaces cmd, and that command is the one
                    // executed.
                    cmd = DataManage.setPara(cmd, info);
                }
                else
                {
                    object[] info = { TB_Campany.Text,
                                TB_addr1.Text,
                                TB_addr2.Text,
                                TB_addr3.Text,
                                TB_tel.Text,
                                TB_fax.Text,
                                prt,
                                TB_bkname.Text,
                                TB_stname.Text,
                                DL_TYP.SelectedIndex,
                                TB_koza.Text,
                                TB_zei.Text,
                                TB_koza_meigi.Text,
                                DateTime.Now.ToShortDateString(),
                                comID};
                    cmd.CommandText = sql;
                    cmd = DataManage.setPara(cmd, info);
                }
                // The affected-row count is not checked, so an UPDATE that matches no row still
                // reaches the commit and the success message.
                cmd.ExecuteNonQuery();
                // Committed before the message, so a failed commit is rolled back and reported.
                tran.Commit();
                tran.Dispose();
                tran = null;
                MessageBox.Show("反映しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch
            {
                // tran is null when the failure happened before BeginTransaction, for example in
                // Open, so there is nothing to roll back.
                if (tran != null)
                {
                    tran.Rollback();
                    tran.Dispose();
                    tran = null;
                }
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // The form is disposed after every save attempt, successful or not, so OK is a
                // one-shot action for this instance.
                Dispose();
            }
        }

        //*************************************************
        // 閉じる時の処理
        //*************************************************
        private void MyCompany_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This requires the form to be an MDI child; every sibling named "MENU" is made
            // visible again.
            foreach (Form f in this.MdiParent.MdiChildren)
            {
                if (f.Name == "MENU")
                {
                    f.Visible = true;
                }
            }
        }

        private void MyCompany_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The warning is shown for every close while no record exists, but only user-initiated
            // closes are cancelled; other close reasons go ahead.
            if (TB_comID.Text.Equals(""))
            {
                MessageBox.Show("会社情報を登録してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                }
            }
        }

        private void TB_zei_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (8) and '.' pass through; any other key is swallowed by setting
            // Handled.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        private void TB_zei_Leave(object sender, EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            if ("".Equals(tbox.Text)) return;
            // The key filter lets through a second point, and pasted text is not filtered.
            decimal rate;
            if (!decimal.TryParse(tbox.Text, out rate))
            {
                MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbox.Text = "";
                return;
            }
             // The value is rewritten with at most three decimals and no trailing zeros: "0.080"
             // becomes "0.08", ".5" becomes "0.5", and "0.1234" becomes "0.123".
             tbox.Text = String.Format("{0:0.###}", rate);
        }
    }
}
