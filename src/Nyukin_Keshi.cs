/*
 * Records a customer payment and the invoices it settles, stored in SQLite. Choosing a customer
 * loads that customer's open invoices and the balance left by the latest earlier payment, and the
 * amount boxes are added into a payment total. Ticking invoices sums their amounts, and a chain of
 * TextChanged handlers turns payment total minus ticked sum into the new leftover balance.
 * getNyukinInfo fills the form from a saved payment for editing and setDefaultInfo clears it for a
 * new one; OK validates the figures, then writes the payment and every listed invoice's settled
 * flag in one transaction. Throughout, an empty payment number box means a new payment and a
 * filled one means an existing payment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SQLite;
using System.Text;

namespace IxsaZa
{
    /// <summary>
    /// 入金消込フォーム
    /// </summary>
    public partial class Nyukin_Keshi : Form
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Nyukin_Keshi()
        {
            // Builds the controls and wires their event handlers, so it has to run before any
            // other member touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// フォームのロードイベント
        /// </summary>
        private void Nyukin_Keshi_Load(object sender, EventArgs e)
        {
            // The designer starts the picker at its minimum date, so each load replaces that with
            // today.
            DT_nyukin_D.Value = System.DateTime.Today;

            //顧客取得
            DL_cust_id.DataSource = getCustid();
            // Binding the customer table here is what fills the dropdown; each item is a
            // DataRowView whose ID and NAME columns the other methods read back.
            DL_cust_id.DisplayMember = "NAME";        //コンボボックスの表示フィールド
            DL_cust_id.ValueMember = "ID";          //コンボボックスの値フィールド

            DT_nyukin_D.Focus();
        }

        /// <summary>
        /// 顧客情報取得
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable getCustid()
        {
            // 顧客取得
            System.Data.DataTable cust_datatable = new System.Data.DataTable();
            // Both columns are strings, so later lookups compare IDs as strings, as setCustID does
            // with Equals.
            cust_datatable.Columns.Add("ID", typeof(string));         //ID列を作成
            cust_datatable.Columns.Add("NAME", typeof(string));   //NAME列を作成

            //コマンドを作成
            string SQL = "select cust_id, cust_name from m_cust ";
            SQLiteDataReader sdr = null;
            // A new connection is opened and closed on every call; none is kept on the form.
            SQLiteConnection currentConnection = DataManage.SQLiteConnection();
            try
            {
                currentConnection.Open();
                SQLiteCommand sqlcmd = new SQLiteCommand(currentConnection);
                sqlcmd.CommandText = SQL;
                sdr = sqlcmd.ExecuteReader();
                while (sdr.Read())
                {
                    DataRow dr = cust_datatable.NewRow();
                    //データ行に値を設定
                    dr["ID"] = sdr["cust_id"].ToString();     //ID列に値を設定
                    // NAME right-aligns the ID in four characters, then adds two spaces and the
                    // name, so ID 12 with name ABC gives "  12  ABC". The selection handler cuts
                    // the first six characters off this text, which matches IDs of up to four
                    // characters.
                    dr["NAME"] = string.Format("{0, 4}", sdr["cust_id"].ToString()) + "  " + sdr["cust_name"].ToString();
                    //データ行をデータテーブルに追加
                    cust_datatable.Rows.Add(dr);
                }
                // Marks the rows as unchanged, so the table reports no pending row changes.
                cust_datatable.AcceptChanges();
            }
            catch
            {
                // On a read failure the user is told, and the rows read before the failure are
                // still returned, so the dropdown may hold a partial list or none.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sdr != null)
                {
                    sdr.Close();
                    sdr.Dispose();
                }
                currentConnection.Close();
            }
            // The table is returned even after an error, so the caller always receives a table
            // with both columns.
            return cust_datatable;
        }

        /// <summary>
        /// 得意先コードが変わったらの処理
        /// </summary>
        private void DL_cust_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is read without a range check, so this handler expects to run only
            // while an item is selected.
            DataRowView selectedRow = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];
            string nameText = selectedRow["NAME"].ToString();
            // Drops the six-character ID prefix built in getCustid, leaving the customer name.
            TB_cust_name.Text = nameText.Substring(6);

            // The grid is loaded before cal_Kin, because cal_Kin sums the rows that setDGV_nyukin
            // has just put in.
            setDGV_nyukin(selectedRow["ID"].ToString());
            cal_Kin();

            DT_nyukin_D.Focus();
        }

        /// <summary>
        /// 顧客情報をセット
        /// </summary>
        /// <param name="cust_id">顧客ID</param>
        private void setCustID(string cust_id)
        {
            // Finds the first item whose ID equals cust_id and selects it; with no match the
            // selection stays as it was, and no event fires.
            DataRowView selectedRow = null;
            for (int i = 0; i < DL_cust_id.Items.Count; i++)
            {
                selectedRow = (DataRowView)DL_cust_id.Items[i];
                if (selectedRow["ID"].Equals(cust_id))
                {
                    DL_cust_id.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 入金情報
        /// </summary>
        public void setDefaultInfo()
        {
            // TB_NK_no is cleared first so setDGV_nyukin treats the form as a new payment and
            // takes the leftover balance from the customer's latest payment without a number
            // limit.
            TB_NK_no.Text = "";
            TB_nyukin.Text = "0";
            TB_sousai.Text = "0";
            TB_chousei.Text = "0";
            TB_keshi_zan.Text = "0";
            TB_zen_zan.Text = "0";
            TB_sum_nyukin.Text = "0";
            TB_sum_keshi.Text = "0";
            TB_memo.Text = "";
            // Clearing the rows leaves no ticked invoices, so the ticked sum box can stay at the
            // "0" set above.
            DGV_nyukin.Rows.Clear();
            DL_cust_id.Enabled = true;
            // Assigning the index that is already selected raises no SelectedIndexChanged, so in
            // that case the grid is loaded directly.
            if (DL_cust_id.SelectedIndex == 0)
            {
                DataRowView selectedRow = (DataRowView)DL_cust_id.Items[0];
                setDGV_nyukin(selectedRow["ID"].ToString());
            }
            else
            {
                // Changing the index raises SelectedIndexChanged, which loads the grid and the
                // sums for the first customer.
                DL_cust_id.SelectedIndex = 0;
            }

            DT_nyukin_D.Focus();
        }

        /// <summary>
        /// DGV入金行セット
        /// </summary>
        /// <param name="cust_id">顧客ID</param>
        private void setDGV_nyukin(string cust_id)
        {
            // When a payment number is shown, the leftover-balance lookup is limited to payments
            // numbered below it, so an edited payment reads the balance from the payment before it
            // and not from itself.
            string and_nk_no = "";
            // One value for each ? across both statements: two normally, three when the
            // payment-number limit is added.
            object[] para1 = { cust_id, cust_id };
            if (!"".Equals(TB_NK_no.Text))
            {
                and_nk_no = " and nk_no < ? ";
                para1 = new object[] { cust_id, cust_id, TB_NK_no.Text };
            }
            // Clears the old rows before the reader runs, so a failed read leaves the grid empty
            // and not mixed with an earlier customer's invoices.
            DGV_nyukin.Rows.Clear();

            // Only invoices with comp_flg 0, that is not yet settled, are listed for the customer.
            string SQL1 = "select sei_no, sei_date, sum_kin as ken_zan  from t_sei_h where cust_id = ? and comp_flg=0; ";
            // Takes kin_zan from the highest payment number for the customer; with no such payment
            // the subquery yields no row and the else branch below shows 0.
            string SQL2 = "select kin_zan as zen_zan  from t_nyukin where nk_no = (select max(nk_no) from t_nyukin where cust_id = ? " + and_nk_no + ") ;";
            //コマンドを作成
            SQLiteDataReader sdr = null;
            SQLiteConnection currentConnection = DataManage.SQLiteConnection();
            try
            {
                currentConnection.Open();
                SQLiteCommand sqlcmd = new SQLiteCommand(currentConnection);
                // Both statements run as one command; the reader returns the invoice rows first
                // and the balance row after NextResult.
                sqlcmd.CommandText = SQL1 + SQL2;
                sqlcmd = DataManage.setPara(sqlcmd, para1);
                sdr = sqlcmd.ExecuteReader();

                while (sdr.Read() == true)
                {
                    //行コレクションに新しい行を追加
                    object[] row = { String.Format("{0:000000}",int.Parse(sdr["sei_no"].ToString())),DateTime.ParseExact(sdr["sei_date"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToShortDateString()
                    , string.Format("{0:#,##0}",decimal.Parse(sdr["ken_zan"].ToString())),false};
                    // Each row holds the invoice number padded to six digits (123 becomes
                    // "000123"), the invoice date read as yyyyMMdd and shown in the current
                    // culture's short date form, the amount with thousands separators, and an
                    // unticked settle box.
                    DGV_nyukin.Rows.Add(row);
                }

                // Moves the reader from the invoice rows to the result of the balance query.
                sdr.NextResult();

                if (sdr.Read() == true)
                {
                    //前回前受金残に表示
                    TB_zen_zan.Text = string.Format("{0:#,##0}", decimal.Parse(sdr["zen_zan"].ToString()));
                }
                else
                {
                    // No earlier payment means no carried-over balance.
                    TB_zen_zan.Text = "0";
                }

                //入金合計を計算
                int sum_nykn = int.Parse(TB_zen_zan.Text.Replace(",", ""))
                                + int.Parse(TB_nyukin.Text.Replace(",", ""))
                                + int.Parse(TB_sousai.Text.Replace(",", ""))
                                + int.Parse(TB_chousei.Text.Replace(",", ""));
                // The total is the previous balance plus payment plus offset plus adjustment, for
                // example 1,000 + 50,000 + 0 + (-500) gives 50,500; setting it raises
                // TB_sum_nyukin_TextChanged, which recomputes the leftover balance.
                TB_sum_nyukin.Text = string.Format("{0:#,##0}", sum_nykn);

            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sdr != null)
                {
                    sdr.Close();
                    sdr.Dispose();
                }
                currentConnection.Close();
            }
        }

        /// <summary>
        /// 入金情報を取得
        /// </summary>
        /// <param name="nk_no">入金番号</param>
        public void getNyukinInfo(string nk_no)
        {
            // An existing payment stays with its customer, so the dropdown is locked while it is
            // edited.
            DL_cust_id.Enabled = false;
            // The first statement reads the payment row and the second reads the invoices already
            // linked to it by nk_no.
            string SQL1 = "select * from t_nyukin where nk_no = ?; select * from t_sei_h where nk_no = ?; ";

            SQLiteDataReader sdr = null;
            SQLiteConnection currentConnection = DataManage.SQLiteConnection();
            try
            {
                currentConnection.Open();
                SQLiteCommand sqlcmd = new SQLiteCommand(currentConnection);
                sqlcmd.CommandText = SQL1;
                object[] para1 = { nk_no, nk_no };
                sqlcmd = DataManage.setPara(sqlcmd, para1);
                sdr = sqlcmd.ExecuteReader();

                // With no payment of that number, the form fields are left as they were and only
                // the grid and sums below are rebuilt.
                if (sdr.Read() == true)
                {
                    // The number is shown before the customer is selected, so the grid load that
                    // follows limits the leftover balance to payments before this one.
                    TB_NK_no.Text = sdr["nk_no"].ToString();

                    //選択中の「顧客」
                    DataRowView selectedRow = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];
                    // Selecting the customer reloads the grid through SelectedIndexChanged only
                    // when the index actually changes. If the customer is already selected, as
                    // when this form shows another payment of the same customer, no event
                    // fires, so the grid is loaded directly below.
                    setCustID(sdr["cust_id"].ToString());
                    if (selectedRow["ID"].Equals(sdr["cust_id"].ToString()))
                    {
                        setDGV_nyukin(sdr["cust_id"].ToString());
                    }


                    // Dates are stored as yyyyMMdd text and read back with the invariant culture.
                    DT_nyukin_D.Value = DateTime.ParseExact(sdr["nk_date"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    TB_nyukin.Text = string.Format("{0:#,##0}", decimal.Parse(sdr["nk_kin"].ToString()));
                    TB_sousai.Text = string.Format("{0:#,##0}", decimal.Parse(sdr["sousai"].ToString()));
                    TB_chousei.Text = string.Format("{0:#,##0}", decimal.Parse(sdr["chosei"].ToString()));
                    // Shows the stored leftover balance; set_nyukinZan recalculates this box
                    // whenever the text of either total changes.
                    TB_keshi_zan.Text = string.Format("{0:#,##0}", decimal.Parse(sdr["kin_zan"].ToString()));
                    TB_memo.Text = sdr["note"].ToString();
                }

                sdr.NextResult();

                // Discards the open invoices loaded for the customer, so the grid lists only the
                // invoices linked to this payment, each shown ticked.
                DGV_nyukin.Rows.Clear();
                while (sdr.Read())
                {
                    //行コレクションに新しい行を追加
                    object[] row = { String.Format("{0:000000}",int.Parse(sdr["sei_no"].ToString())),DateTime.ParseExact(sdr["sei_date"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToShortDateString()
                    , string.Format("{0:#,##0}",decimal.Parse(sdr["sum_kin"].ToString())),true};
                    DGV_nyukin.Rows.Add(row);
                }

                // Recomputed because the payment, offset and adjustment boxes were just filled
                // from the stored row after the grid load had summed the older values.
                int sum_nykn = int.Parse(TB_zen_zan.Text.Replace(",", ""))
                                + int.Parse(TB_nyukin.Text.Replace(",", ""))
                                + int.Parse(TB_sousai.Text.Replace(",", ""))
                                + int.Parse(TB_chousei.Text.Replace(",", ""));
                TB_sum_nyukin.Text = string.Format("{0:#,##0}", sum_nykn);
                // Sums the ticked rows, which here are all the linked invoices.
                cal_Kin();

            }
            catch (Exception ex)
            {
                // Unlike the other readers, this message starts with the exception text.
                MessageBox.Show(ex.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sdr != null)
                {
                    sdr.Close();
                    sdr.Dispose();
                }
                currentConnection.Close();
            }
        }

        #region 入金金額系
        /// <summary>
        /// KeyPressイベント
        /// </summary>
        private void TB_nyukin_KeyPress(object sender, KeyPressEventArgs e)
        {
            //押されたキーが 0～9でない場合は、イベントをキャンセルする
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08)
            {
                // Handled drops the key, so only digits 0 to 9 and backspace (0x08) reach the box;
                // pasted text still gets in, which Validating checks.
                e.Handled = true;
            }
        }

        /// <summary>
        /// マイナスも入力可とする
        /// </summary>
        private void TB_chousei_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as TB_nyukin_KeyPress but also lets '-' through, so an adjustment can be
            // negative; a minus in the wrong place is caught by Validating.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 0x08 && e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 入力後フォーカスが外れたイベント
        /// </summary>
        private void TB_nyukin_Leave(object sender, EventArgs e)
        {
            // Shared by the payment, offset, adjustment and total boxes, so the box is taken from
            // sender.
            TextBox TB = (TextBox)sender;
            string text = TB.Text;
            if ("".Equals(text))
            {
                // An empty box counts as zero and is written back as "0", so the int.Parse calls
                // in the sum never see empty text.
                text = "0";
            }
            // Leave runs before Validating, which refuses text that is no number ("1-2", pasted
            // text), so such text is left as it is.
            decimal value;
            if (!decimal.TryParse(text, out value))
            {
                return;
            }
            // Rewrites the value with thousands separators, so 50000 becomes "50,000"; a fraction
            // is rounded away by the format.
            TB.Text = string.Format("{0:#,##0}", value);
            // Commas are removed before int.Parse because every amount box holds separated text;
            // the total follows the same formula as in setDGV_nyukin.
            int sum_nykn = int.Parse(TB_zen_zan.Text.Replace(",", ""))
                                + int.Parse(TB_nyukin.Text.Replace(",", ""))
                                + int.Parse(TB_sousai.Text.Replace(",", ""))
                                + int.Parse(TB_chousei.Text.Replace(",", ""));
            TB_sum_nyukin.Text = string.Format("{0:#,##0}", sum_nykn);

        }

        /// <summary>
        /// Validatingイベント
        /// 更新前チェック
        /// </summary>
        private void TB_nyukin_Validating(object sender, CancelEventArgs e)
        {
            // Shared by the payment, offset and adjustment boxes.
            TextBox TB = (TextBox)sender;
            //入力値が正しいかチェックする
            if ("".Equals(TB.Text))
            {
                // Empty text passes here; Leave turns it into "0".
                return;
            }
            try
            {
                // The default style of double.Parse accepts thousands separators and a leading
                // minus, so text such as "50,000" or "-500" passes.
                double.Parse(TB.Text);
            }
            catch
            {
                MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling keeps focus in the box until its text parses.
                e.Cancel = true;
            }
        }
        #endregion

        #region 保存系

        /// <summary>
        /// データの妥当性をチェックする 
        /// </summary>
        private bool ErrCHK()
        {
            //入金金額チェック(空はなし)
            if (TB_sum_nyukin.Text.Equals("0"))
            {
                MessageBox.Show("入金を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //消込金額のチェック
            //フラグのチェック
            bool keshi_flg = false;
            // Stops at the first ticked row; column 3 is the settle checkbox.
            for (int j = 0; j < DGV_nyukin.Rows.Count; j++)
            {
                if (DGV_nyukin[3, j].Value != null)
                {
                    if ((bool)DGV_nyukin[3, j].Value)
                    {
                        keshi_flg = true;
                        break;
                    }
                }
            }

            // When nothing is ticked, a Yes answer accepts the save at once, without the
            // leftover-balance checks below.
            if (!keshi_flg)
            {
                DialogResult result = MessageBox.Show("消込が入力されていません。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            //残合計の状態
            int sum_keshi_zan = int.Parse(TB_keshi_zan.Text.ToString().Replace(",", ""));
            // A positive leftover means the payment exceeds the ticked invoices, which the user
            // may accept; for example a total of 50,500 against ticked invoices of 40,000 leaves
            // 10,500.
            if (sum_keshi_zan > 0)
            {
                DialogResult result = MessageBox.Show("入金が残っています。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (sum_keshi_zan < 0)
            {
                // A negative leftover means the ticked invoices exceed the payment total, for
                // example 50,500 against 60,000 gives -9,500, and the save is refused.
                MessageBox.Show("消込できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// データベースへ登録
        /// </summary>
        private bool saveDatas()
        {
            // データの正当性をチェックする。
            if (ErrCHK() == false)
            {
                // Nothing is written when validation fails or the user answers No.
                return false;
            }

            System.Text.StringBuilder SQL = new StringBuilder(512);
            //入力情報
            if (TB_NK_no.Text.Equals(""))
            {
                // nk_no is left out of the column list, so the database assigns it; it is read
                // back after the insert.
                SQL.Append("INSERT INTO t_nyukin ")
                    .Append(" ( cust_id, nk_date, nk_kin, sousai, chosei, kin_zan, note, up_date ) Values ( ?, ?, ?, ?, ?, ?, ?, ? )");
            }
            else
            {
                // The parameter order is the SET columns followed by nk_no, matching the UPDATE
                // branch's parameter array below.
                SQL.Append("UPDATE t_nyukin SET "
                    + "nk_date     = ? , "
                    + "nk_kin      = ? , "
                    + "sousai      = ? , "
                    + "chosei      = ? , "
                    + "kin_zan     = ? , "
                    + "note        = ? , "
                    + "up_date     = ? " 
                    + "WHERE   nk_no  = ?");
            }

            SQLiteConnection currentConnection = DataManage.SQLiteConnection();
            SQLiteTransaction trans = null;
            // A failed save puts this back, so a rolled-back new payment stays new.
            string nk_no = TB_NK_no.Text;
            try
            {
                //トランザクションを開始する
                currentConnection.Open();
                // The payment row and every invoice update share this transaction, so either all
                // of them are stored or none is.
                trans = currentConnection.BeginTransaction();

                SQLiteCommand sqlcmd = currentConnection.CreateCommand();

                DataRowView selectedRow = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];

                if (TB_NK_no.Text.Equals(""))
                {
                    // Amounts are sent as the box text with commas removed; the payment date goes
                    // as yyyyMMdd, while up_date takes today's date in the current culture's short
                    // format.
                    object[] para1 = { selectedRow["ID"].ToString(), DT_nyukin_D.Value.ToString("yyyyMMdd"), TB_nyukin.Text.Replace(",", ""),
                                        TB_sousai.Text.Replace(",", ""), TB_chousei.Text.Replace(",", ""), TB_keshi_zan.Text.Replace(",", ""),
                                        TB_memo.Text, System.DateTime.Now.ToShortDateString()};

                    sqlcmd.CommandText = SQL.ToString();
                    sqlcmd = DataManage.setPara(sqlcmd, para1);
                }
                else
                {
                    object[] para1 = { DT_nyukin_D.Value.ToString("yyyyMMdd"), TB_nyukin.Text.Replace(",", ""),
                                        TB_sousai.Text.Replace(",", ""), TB_chousei.Text.Replace(",", ""), TB_keshi_zan.Text.Replace(",", ""),
                                        TB_memo.Text, System.DateTime.Now.ToShortDateString(),TB_NK_no.Text};

                    sqlcmd.CommandText = SQL.ToString();
                    sqlcmd = DataManage.setPara(sqlcmd, para1);
                }


                // Writes the payment row before the invoices, because a new payment's number is
                // needed for linking them.
                sqlcmd.ExecuteNonQuery();

                if ("".Equals(TB_NK_no.Text))
                {
                    // Runs on the same connection right after the insert, so it returns the row id
                    // just assigned to the new payment.
                    sqlcmd.CommandText = "SELECT LAST_INSERT_ROWID() FROM t_nyukin";
                    object result = sqlcmd.ExecuteScalar();
                    // Setting the number here links the invoice updates below to this payment, and
                    // once saved makes the next OK run the UPDATE branch.
                    TB_NK_no.Text = result.ToString();
                }

                // Every listed row is written, ticked or not, so unticking an invoice that this
                // payment had settled releases it again.
                for (int i = 0; i < DGV_nyukin.Rows.Count; i++)
                {
                    // Converts the padded grid text back to its plain number, so "000123" matches
                    // sei_no 123.
                    string sei_no = int.Parse(DGV_nyukin.Rows[i].Cells[0].Value.ToString()).ToString();  //請求書番号
                    if ((bool)DGV_nyukin.Rows[i].Cells[3].Value)
                    {
                        SQL.Clear();
                        SQL.Append("UPDATE t_sei_h SET ")
                            .Append("comp_flg      = ? , ")//true=1
                            .Append("nk_no         = ? ")
                            .Append("WHERE   sei_no  = ?");
                        // A ticked invoice is marked settled (1) and linked to this payment's
                        // number.
                        object[] para1 = { 1, TB_NK_no.Text, sei_no };
                        sqlcmd.CommandText = SQL.ToString();
                        sqlcmd = DataManage.setPara(sqlcmd, para1);
                        sqlcmd.ExecuteNonQuery();
                    }
                    else
                    {
                        SQL.Clear();
                        SQL.Append("UPDATE t_sei_h SET ")
                            .Append("comp_flg      = ? , ")//false=0
                            .Append("nk_no         = ? ")
                            .Append("WHERE   sei_no  = ?");
                        // An unticked invoice is marked open (0) and its payment link is cleared
                        // to empty text.
                        object[] para1 = { 0,"", sei_no };
                        sqlcmd.CommandText = SQL.ToString();
                        sqlcmd = DataManage.setPara(sqlcmd, para1);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                // Committed here, so a failed commit is rolled back and reported as well.
                trans.Commit();
                trans.Dispose();
                trans = null;

            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                    trans.Dispose();
                    trans = null;
                }
                TB_NK_no.Text = nk_no;
                MessageBox.Show(ex.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                //トランザクションをコミットする
                if (trans != null)
                {
                    // By now the try has committed trans or the catch has rolled it back, and
                    // both cleared it.
                    trans.Commit();
                    trans.Dispose();
                }
                // The connection is closed on every path, success or failure.
                currentConnection.Close();
            }
            return true;
        }

        private void BT_OK_Click(object sender, EventArgs e)
        {
            // The success message and lock come only after a save that passed validation and
            // committed.
            if (saveDatas())
            {
                MessageBox.Show("反映しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.None);
                // Once saved, the payment has a number, so the customer can no longer be changed
                // for it.
                DL_cust_id.Enabled = false;
            }
        }

        #endregion

        #region DGV系イベント処理

        /// <summary>
        /// DGV_CellValidatingイベント
        /// </summary>
        private void DGV_nyukin_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void DGV_nyukin_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// DataGridViewCheckBoxColumnセルクリック
        /// </summary>
        private void DGV_nyukin_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Also wired to double clicks on cell content, so the sum is refreshed for either kind
            // of click.
            DataGridView DGV = (DataGridView)sender;
            // A row index below zero is the header row, which has no checkbox.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 3)
                {
                    // While the click is still being edited, Value holds the old tick, so
                    // EditedFormattedValue is read to get the state after the click.
                    bool nowRow = (bool)DGV.CurrentCell.EditedFormattedValue;
                    // Passes the new tick for the clicked row, because the stored value has not
                    // been updated yet.
                    cal_Kin(nowRow, e.RowIndex);
                }
            }
        }

        /// <summary>
        /// 消込金額を計算
        /// </summary>
        /// <param name="nowRow">現在の行</param>
        /// <param name="nowRowIndex">現在の行インデックス</param>
        private void cal_Kin(Boolean nowRow, int nowRowIndex)
        {
            // Sums the invoice amounts of ticked rows, using nowRow in place of the stored tick
            // for the clicked row.
            decimal ken = 0.0M;
            for (int i = 0; i < DGV_nyukin.Rows.Count; i++)
            {
                if (DGV_nyukin[2, i].Value != null)
                {
                    bool flg = (bool)DGV_nyukin[3, i].Value;
                    // For example, with rows of 10,000 ticked and 5,000 just ticked, the stored
                    // values alone give 10,000, while the override gives 15,000.
                    if(i == nowRowIndex)
                    {
                        flg = nowRow;
                    }
                    if (flg)
                    {
                        // Amount cells hold separated text, so commas are removed before parsing.
                        ken = ken + decimal.Parse(DGV_nyukin[2, i].Value.ToString().Replace(",", ""));
                    }
                }
            }
            // Writing the sum raises TB_sum_keshi_TextChanged, which recomputes the leftover
            // balance.
            TB_sum_keshi.Text = string.Format("{0:#,##0}", ken);
        }

        /// <summary>
        /// 消込金額を計算
        /// </summary>
        private void cal_Kin()
        {
            // Same sum as the overload above, but trusting every stored tick; used after the grid
            // has been filled from code, where no edit is pending.
            decimal ken = 0.0M;
            for (int i = 0; i < DGV_nyukin.Rows.Count; i++)
            {
                if (DGV_nyukin[2, i].Value != null)
                {
                    bool flg = (bool)DGV_nyukin[3, i].Value;

                    if (flg)
                    {
                        ken = ken + decimal.Parse(DGV_nyukin[2, i].Value.ToString().Replace(",", ""));
                    }
                }
            }
            TB_sum_keshi.Text = string.Format("{0:#,##0}", ken);
        }


        /// <summary>
        /// 入金残を確定する
        /// </summary>
        private void set_nyukinZan()
        {
            // Leftover balance is payment total minus ticked sum, for example 50,500 - 40,000 =
            // 10,500; ErrCHK reads this box to decide whether to warn or refuse.
            TB_keshi_zan.Text = string.Format("{0:#,##0}", (int.Parse(TB_sum_nyukin.Text.Replace(",", "")) - int.Parse(TB_sum_keshi.Text.Replace(",", ""))));
        }

        private void TB_sum_keshi_TextChanged(object sender, EventArgs e)
        {
            // Keeps the leftover balance in step whenever the ticked sum changes.
            set_nyukinZan();
        }

        private void TB_sum_nyukin_TextChanged(object sender, EventArgs e)
        {
            // Keeps the leftover balance in step whenever the payment total changes.
            set_nyukinZan();
        }

        private void TB_nyukin_TextChanged(object sender, EventArgs e)
        {

        }

        private void DGV_nyukin_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        #endregion

    }
}
