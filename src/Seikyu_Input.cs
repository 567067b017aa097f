/*
 * Invoice entry form backed by SQLite. It loads a customer list and the company's own record, then
 * fills its header fields and 12-row detail grid either from a stored quotation
 * (t_mitsu_h/t_mitsu_d) or from a stored invoice (t_sei_h/t_sei_d), and saves the invoice back
 * inside one transaction. The events chain into each other: a quantity or price edit writes the
 * row amount, cal_Kin rewrites the subtotal box, and that box's TextChanged recomputes tax through
 * getSumKazei and getS_zei and the total through setGoukei. The row_editting flag silences the
 * grid handler while rows are loaded, and COMP_FLG carries the paid state that locks the inputs
 * and lets printing skip the save. Printing copies header and rows into an MT01 table and shows it
 * in a Crystal Reports viewer, either as an invoice or, with CB_nohin ticked, as a delivery note.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using CrystalDecisions.CrystalReports.Engine;

namespace IxsaZa
{
    /// <summary>
    /// Seikyu_Input の概要の説明です。
    /// </summary>
    public partial class Seikyu_Input : System.Windows.Forms.Form
    {
        #region コンポーネント設計前に使用

        /// <summary>
        /// Paid flag of the loaded invoice, read from t_sei_h.comp_flg. The value "1" locks the
        /// inputs through setNkinOK and makes BT_print_Click print without saving. It is empty for
        /// an invoice that was never loaded from the database.
        /// </summary>
        private string COMP_FLG = "";

        public Seikyu_Input()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        #endregion

        #region private std

        /// <summary>
        /// Filled by loadCompany during Load from the first m_company row. Its yobi_1 is copied
        /// into TB_zei for a new invoice, and the print takes the company name, address, bank and
        /// phone fields from it.
        /// </summary>
        private MyCompanyInfo companyInfo;
        /// <summary>
        /// Replaced by getCustInfo each time a customer is chosen in DL_cust_id. getS_zei reads its
        /// hasu rounding code and returns 0 tax while it is still null; the print takes the
        /// customer address from it.
        /// </summary>
        private CustInfo custInfo;

        /// <summary>
        /// True while getMituInfo or getSeiInfo writes rows into the grid. During that time
        /// DGV_mitsumo_CellValueChanged returns at once instead of recomputing amounts and the
        /// subtotal for every loaded cell.
        /// </summary>
        private bool row_editting;

        #endregion

        #region private member

        /// <summary>
        /// Binds the customer combo, loads the company record and prepares the grid. Today's date
        /// and the default rate are only filled in when TB_sei_no is still empty, that is, when no
        /// invoice number has been set before the form loads.
        /// </summary>
        private void Seikyu_Input_Load(object sender, System.EventArgs e)
        {
            // The combo shows the padded "id  name" text built by getCustid, and its value is the
            // bare ID string.
            DL_cust_id.DataSource = getCustid();
            DL_cust_id.DisplayMember = "NAME";
            DL_cust_id.ValueMember = "ID";
            
            //自社情報ロード
            loadCompany();

            //今日の日付
            if (TB_sei_no.Text.Equals(""))
            {
                DT_sei_D.Value = DateTime.Today;
                //消費税
                if (companyInfo != null && !"".Equals(companyInfo.yobi_1)) 
                {
                    // The company's yobi_1 is shown with two decimals, e.g. "0.1" becomes "0.10".
                    // The tax code multiplies by this text directly, so a fraction acts as the
                    // rate.
                    TB_zei.Text = String.Format("{0:0.00}", Convert.ToDecimal(companyInfo.yobi_1));
                }
            }

            // The grid has AllowUserToAddRows off, so these 12 rows are every line the invoice
            // has. saveDatas and the print both walk all of them.
            DGV_mitsumo.RowCount = 12;

            for (Int32 i = 0; i < DGV_mitsumo.Rows.Count; i++)
            {
                // Column 4 is the kazei check box. Each row starts taxable; getSumKazei and
                // sumKazei cast this cell to bool, so every row needs a value here.
                DGV_mitsumo[4,i].Value = true;
            }
        }

        /// <summary>
        /// 請求情報初期化
        /// </summary>
        public void setNull_seiInfo()
        {
            // Prepares the form for a new invoice. TB_mt_no is enabled again so a quotation number
            // can be typed, and emptying TB_sei_no makes the next save an INSERT.
            TB_mt_no.Enabled = true;

            TB_mt_no.Text = "";
            TB_sei_no.Text = "";
            // A new invoice is not paid, so printing it saves it first.
            COMP_FLG = "";
            TB_kenmei.Text = "";
            CB_PrintBk.Checked = false;
            TB_tanto.Text = "担当：";
            
        }

        /// <summary>
        /// 見積番号からデータを取得
        /// </summary>
        private void TB_mt_no_Leave(object sender, System.EventArgs e)
        {
            // Fires when focus leaves the quotation number box, so typing a number and tabbing
            // away loads that quotation.
            getMituInfo();
        }

        /// <summary>
        /// 見積データを取得
        /// </summary>
        private void getMituInfo()
        {
            // An empty box loads nothing and leaves every current field as it is.
            if ("".Equals(TB_mt_no.Text.Trim()))
            {
                return;
            }
            
            string mt_no = TB_mt_no.Text.Trim();
            SQLiteDataReader dr = null;

            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                // int.Parse rejects non-digits, and that exception reaches the catch and its
                // message. It also drops leading zeros, so "000123" is queried as 123; the padded
                // form is written back further down.
                mt_no = int.Parse(mt_no).ToString();

                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                // Two statements run in one command. The first result set is the quotation header;
                // the second holds its detail rows in md_no order and is reached with NextResult.
                cmd.CommandText = "select * from t_mitsu_h where mt_no = " + mt_no + "; select * from t_mitsu_d where mt_no = " + mt_no + " order by md_no;";
                dr = cmd.ExecuteReader();

                // Only the first header row is read. If none exists, the header fields keep their
                // old values, but the detail loop below still runs.
                if (dr.Read())
                {
                    // Selecting the customer fires DL_cust_id_SelectedIndexChanged, which
                    // overwrites the name box and recomputes the due date. The stored cust_name
                    // written next replaces that name.
                    setCustID(dr["cust_id"].ToString());
                    TB_cust_name.Text = dr["cust_name"].ToString();
                    TB_kenmei.Text = dr["ken_mei"].ToString();
                    TB_zei.Text = dr["zei_ritu"].ToString();
                    // Six-digit display, e.g. 123 becomes "000123".
                    TB_mt_no.Text = String.Format("{0:000000}", int.Parse(mt_no));

                    // tanto_prt "1" means the person in charge is printed. Setting Checked also
                    // runs CB_PrintBk_CheckedChanged, which enables or disables TB_tanto to match.
                    if ("1".Equals(dr["tanto_prt"].ToString()))
                    {
                        CB_PrintBk.Checked = true;
                    }
                    else
                    {
                        CB_PrintBk.Checked = false;
                    }
                    TB_tanto.Text = dr["tanto_name"].ToString();
                    TB_memo.Text = dr["note"].ToString();

                    // When this text changes, TB_skei_TextChanged recomputes tax and total from
                    // the grid as it stands before the detail rows below are loaded. The stored
                    // sum_zei and sum_kin written next replace those results.
                    TB_skei.Text = String.Format("{0:#,##0}", decimal.Parse(dr["s_kei"].ToString()));
                    TB_zei_sum.Text = String.Format("{0:#,##0}", decimal.Parse(dr["sum_zei"].ToString()));
                    // The "#,###" format prints nothing for zero, so a stored discount of 0 leaves
                    // the box empty; setGoukei reads an empty box as 0.
                    TB_nebiki.Text = String.Format("{0:#,###}", decimal.Parse(dr["nebiki"].ToString()));
                    TB_Kin_sum.Text = String.Format("{0:#,##0}", decimal.Parse(dr["sum_kin"].ToString()));

                }


                // Moves to the second result set, the detail rows.
                dr.NextResult();

                row_editting = true; // ソートなどによるセル変更イベント対策

                // Rows are written from index 0 upward in md_no order. Grid rows past the last
                // stored line keep whatever they already held.
                int i = 0;
                while (dr.Read())
                {
                    DGV_mitsumo[0,i].Value = dr["item_name"].ToString();
                    // A stored quantity of 0 is shown as an empty cell. Other values get
                    // separators, e.g. 1500.5 becomes "1,500.5".
                    if ("0".Equals(dr["suryo"].ToString()))
                    {
                        DGV_mitsumo[1, i].Value = "";
                    }
                    else
                    {
                        DGV_mitsumo[1, i].Value = String.Format("{0:#,##0.##}", Convert.ToDecimal(dr["suryo"]));
                    }
                    DGV_mitsumo[2,i].Value = dr["unit_name"].ToString();
                    if ("0".Equals(dr["tanka"].ToString()))
                    {
                        DGV_mitsumo[3, i].Value = "";
                    }
                    else
                    {
                        DGV_mitsumo[3, i].Value = String.Format("{0:#,##0.##}", Convert.ToDecimal(dr["tanka"]));
                    }

                    // Only "1" ticks the kazei box; any other stored value clears it.
                    if ("1".Equals(dr["kazei"].ToString()))
                    {
                        DGV_mitsumo[4, i].Value = true;
                    }
                    else
                    {
                        DGV_mitsumo[4, i].Value = false;
                    }

                    // "#,###" turns a zero amount into an empty cell. Empty amount cells are
                    // skipped by the totals, by sumKazei and by ErrCHK.
                    DGV_mitsumo[5,i].Value = String.Format("{0:#,###}", Convert.ToDecimal(dr["row_kin"]));
                    DGV_mitsumo[6, i].Value = dr["row_note"].ToString();

                    i++;
                }
            }
            catch (Exception e1)
            {
                // Every failure ends here, including a non-numeric quotation number or a stored
                // number that does not parse. Fields filled before the failure stay filled.
                MessageBox.Show(e1.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }

                conn.Close();

                // Reset in finally, so a failed load cannot leave the grid's change handler
                // switched off.
                row_editting = false; // ソートなどによるセル変更イベント対策
            }
        }

        /// <summary>
        /// 請求データを取得
        /// </summary>
        public void getSeiInfo(String sei_no)
        {
            // Public entry point for opening a stored invoice. It follows the same steps as
            // getMituInfo on t_sei_h/t_sei_d, and additionally restores both dates, the quotation
            // number kept in yobi_1 and the paid flag, then locks or unlocks the inputs.
            SQLiteDataReader dr = null;

            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                // Normalizes the number as getMituInfo does; a non-numeric sei_no throws and is
                // reported by the catch.
                sei_no = int.Parse(sei_no).ToString();

                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                cmd.CommandText = "select * from t_sei_h where sei_no = " + sei_no + "; select * from t_sei_d where sei_no = " + sei_no + " order by md_no;";
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    setCustID(dr["cust_id"].ToString());
                    TB_cust_name.Text = dr["cust_name"].ToString();
                    TB_kenmei.Text = dr["ken_mei"].ToString();

                    CultureInfo provider = CultureInfo.InvariantCulture;
                    // Dates are stored as yyyyMMdd text, the format saveDatas writes, and are
                    // parsed with the invariant culture. This runs after setCustID, so it replaces
                    // the due date that the customer handler just computed.
                    DT_pay_kigen.Value = DateTime.ParseExact(dr["kigen_d"].ToString(), "yyyyMMdd", provider);
                    TB_zei.Text = dr["zei_ritu"].ToString();
                    TB_sei_no.Text = String.Format("{0:000000}", int.Parse(sei_no));

                    if ("1".Equals(dr["tanto_prt"].ToString()))
                    {
                        CB_PrintBk.Checked = true;
                    }
                    else
                    {
                        CB_PrintBk.Checked = false;
                    }
                    DT_sei_D.Value = DateTime.ParseExact(dr["sei_date"].ToString(), "yyyyMMdd", provider);
                    TB_tanto.Text = dr["tanto_name"].ToString();
                    TB_memo.Text = dr["note"].ToString();
                    // t_sei_h.yobi_1 holds the quotation number that saveDatas wrote from
                    // TB_mt_no.
                    TB_mt_no.Text = dr["yobi_1"].ToString();

                    TB_skei.Text = String.Format("{0:#,##0}", decimal.Parse(dr["s_kei"].ToString()));
                    TB_zei_sum.Text = String.Format("{0:#,##0}", decimal.Parse(dr["sum_zei"].ToString()));
                    TB_nebiki.Text = String.Format("{0:#,###}", decimal.Parse(dr["nebiki"].ToString()));
                    TB_Kin_sum.Text = String.Format("{0:#,##0}", decimal.Parse(dr["sum_kin"].ToString()));

                    // Kept in the field so that BT_print_Click can later decide whether to save
                    // before printing.
                    COMP_FLG = dr["comp_flg"].ToString();

                }


                dr.NextResult();

                row_editting = true; // ソートなどによるセル変更イベント対策

                int i = 0;
                while (dr.Read())
                {
                    DGV_mitsumo[0, i].Value = dr["item_name"].ToString();
                    if ("0".Equals(dr["suryo"].ToString()))
                    {
                        DGV_mitsumo[1, i].Value = "";
                    }
                    else
                    {
                        DGV_mitsumo[1, i].Value = String.Format("{0:#,##0.##}", Convert.ToDecimal(dr["suryo"]));
                    }
                    DGV_mitsumo[2, i].Value = dr["unit_name"].ToString();
                    if ("0".Equals(dr["tanka"].ToString()))
                    {
                        DGV_mitsumo[3, i].Value = "";
                    }
                    else
                    {
                        DGV_mitsumo[3, i].Value = String.Format("{0:#,##0.##}", Convert.ToDecimal(dr["tanka"]));
                    }

                    if ("1".Equals(dr["kazei"].ToString()))
                    {
                        DGV_mitsumo[4, i].Value = true;
                    }
                    else
                    {
                        DGV_mitsumo[4, i].Value = false;
                    }

                    DGV_mitsumo[5, i].Value = String.Format("{0:#,###}", Convert.ToDecimal(dr["row_kin"]));
                    DGV_mitsumo[6, i].Value = dr["row_note"].ToString();

                    i++;
                }

                //入金済みチェック
                setNkinOK(COMP_FLG);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }

                conn.Close();

                row_editting = false; // ソートなどによるセル変更イベント対策
            }

            // Runs after setNkinOK, so it decides TB_mt_no's final state: a number linked to a
            // quotation keeps the box disabled, and an empty one leaves it enabled.
            if ("".Equals(TB_mt_no.Text.Trim()))
            {
                TB_mt_no.Enabled = true;
            }
            else
            {
                TB_mt_no.Enabled = false;
            }

        }

        /// <summary>
        /// 得意先コンボ初期化
        /// </summary>
        /// <param name="cust_id"></param>
        private void setCustID(String cust_id)
        {
            // Linear search over the combo's DataRowView items for a matching ID string; when none
            // matches, the selection stays as it was. Setting SelectedIndex raises
            // SelectedIndexChanged only when the index actually changes.
            DataRowView drv = null;
            for (int i = 0; i < DL_cust_id.Items.Count; i++)
            {
                drv = (DataRowView)DL_cust_id.Items[i];
                if (drv["ID"].Equals(cust_id))
                {
                    DL_cust_id.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// 入金済み
        /// </summary>
        /// <param name="compFlg"></param>
        public void setNkinOK(String compFlg) 
        {
            //1なら入金消込み済み
            if ("1".Equals(compFlg))
            {
                // compFlg "1" shows LB_nk_FLG and disables saving and every input. The print
                // options CB_nohin and BT_print are left as they are, so a paid invoice can still
                // be printed.
                LB_nk_FLG.Visible = true;

                BT_OK.Enabled = false;

                TB_mt_no.Enabled = false;
                DL_cust_id.Enabled = false;
                TB_cust_name.Enabled = false;
                TB_kenmei.Enabled = false;
                DT_pay_kigen.Enabled = false;
                TB_zei.Enabled = false;
                DT_sei_D.Enabled = false;
                CB_PrintBk.Enabled = false;
                TB_tanto.Enabled = false;
                DGV_mitsumo.Enabled = false;
                TB_memo.Enabled = false;
                TB_nebiki.Enabled = false;
            }
            else
            {
                // Any other value, null or empty included, shows the form unpaid and enables
                // everything again, including TB_mt_no; getSeiInfo may disable that box again
                // afterwards.
                LB_nk_FLG.Visible = false;

                BT_OK.Enabled = true;

                TB_mt_no.Enabled = true;
                DL_cust_id.Enabled = true;
                TB_cust_name.Enabled = true;
                TB_kenmei.Enabled = true;
                DT_pay_kigen.Enabled = true;
                TB_zei.Enabled = true;
                DT_sei_D.Enabled = true;
                CB_PrintBk.Enabled = true;
                TB_tanto.Enabled = true;
                DGV_mitsumo.Enabled = true;
                TB_memo.Enabled = true;
                TB_nebiki.Enabled = true;
            }
        }

        /// <summary>
        /// 子画面が表示されているか
        /// </summary>
        /// <param name="chkFormName"></param>
        public static bool IsExistMdiChild(string chkFormName, Form mdiParent)
        {
            // Static helper that returns true when any MDI child of mdiParent has the given Name,
            // found by a linear scan. BT_print_Click uses it together with DisposeFrom before
            // showing a new viewer.
            bool ret = false;
            foreach (Form frm in mdiParent.MdiChildren)
            {
                if (frm.Name == chkFormName)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 子画面を表示されなくする
        /// </summary>
        /// <param name="FormName"></param>
        private void DisposeFrom(string FormName)
        {
            // Takes the child array first and then disposes every child with that Name, so more
            // than one match is closed.
            Form[] mdis = MdiParent.MdiChildren;
            foreach (Form frm in mdis)
            {
                if (frm.Name == FormName)
                {
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// 得意先一覧を取得する
        /// </summary>
        /// <returns></returns>
        private DataTable getCustid()
        {
            // Builds the combo source: ID holds cust_id as text, and NAME holds the display text.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", Type.GetType("System.String"));
            dt.Columns.Add("NAME", Type.GetType("System.String"));

            String sql = "select cust_id, cust_name from m_cust ";
            SQLiteDataReader dr = null;

            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                cmd.CommandText = sql;
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["ID"] = dr["cust_id"].ToString();
                    // "{0, 4}" right-aligns the ID in four characters, followed by two spaces and
                    // the name. For IDs of up to four characters the name therefore starts at
                    // index 6, e.g. "12" gives "  12  " before the name;
                    // DL_cust_id_SelectedIndexChanged relies on this with Substring(6).
                    dr1["NAME"] = String.Format("{0, 4}", dr["cust_id"].ToString()) + "  " + dr["cust_name"].ToString();

                    dt.Rows.Add(dr1);
                }
                dt.AcceptChanges();

            }
            catch
            {
                // On a database error the table is still returned, either empty or holding the
                // rows read so far.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                conn.Close();
            }

            return dt;

            
        }

        /// <summary>
        /// 得意先の情報を取得する
        /// </summary>
        /// <param name="cust_id"></param>
        private void getCustInfo(String cust_id)
        {
            // An empty or null ID returns at once and leaves custInfo as it was.
            if ("".Equals(cust_id) || cust_id == null)
            {
                return;
            }

            String sql = "select * from m_cust where cust_id = ?";
            SQLiteDataReader dr = null;

            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                // The ID is bound as a parameter through DataManage.setPara to the ? in the
                // statement.
                object[] para = { cust_id };
                cmd.CommandText = sql;
                cmd = DataManage.setPara(cmd, para);
                dr = cmd.ExecuteReader();

                // custInfo is replaced only when a row is found; an unknown ID keeps the previous
                // customer's data.
                if (dr.Read())
                {
                    custInfo = new CustInfo();

                    custInfo.cust_id = dr["cust_id"].ToString();
                    custInfo.cust_name = dr["cust_name"].ToString();
                    custInfo.addr1 = dr["addr1"].ToString();
                    custInfo.addr2 = dr["addr2"].ToString();
                    custInfo.addr3 = dr["addr3"].ToString();
                    custInfo.tel = dr["tel"].ToString();
                    custInfo.fax = dr["fax"].ToString();
                    custInfo.buka = dr["buka"].ToString();
                    custInfo.tanto = dr["tanto"].ToString();
                    custInfo.shime = dr["shime"].ToString();
                    custInfo.nyukin = dr["nyukin"].ToString();
                    custInfo.nyukinD = dr["nyukinD"].ToString();
                    custInfo.hasu = dr["hasu"].ToString();
                    custInfo.note = dr["note"].ToString();
                    custInfo.yobi_1 = dr["yobi_1"].ToString();
                    custInfo.yobi_2 = dr["yobi_2"].ToString();
                    custInfo.yobi_3 = dr["yobi_3"].ToString();
                    custInfo.yobi_4 = dr["yobi_4"].ToString();
                    custInfo.yobi_5 = dr["yobi_5"].ToString();

                }

            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// 自社情報を取得する
        /// </summary>
        private void loadCompany()
        {
            // m_company is read without a filter, and only its first row is used.
            String sql = "select * from m_company ";
            SQLiteDataReader dr = null;

            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                cmd.CommandText = sql;
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    companyInfo = new MyCompanyInfo();

                    companyInfo.company_id = dr["company_id"].ToString();
                    companyInfo.company_name = dr["company_name"].ToString();
                    companyInfo.addr1 = dr["addr1"].ToString();
                    companyInfo.addr2 = dr["addr2"].ToString();
                    companyInfo.addr3 = dr["addr3"].ToString();
                    companyInfo.tel = dr["tel"].ToString();
                    companyInfo.fax = dr["fax"].ToString();
                    companyInfo.prt_flg = dr["prt_flg"].ToString();
                    companyInfo.bkname = dr["bkname"].ToString();
                    companyInfo.stname = dr["stname"].ToString();
                    companyInfo.kin_typ = dr["kin_typ"].ToString();
                    companyInfo.kouza = dr["kouza"].ToString();
                    companyInfo.yobi_1 = dr["yobi_1"].ToString();
                    companyInfo.yobi_2 = dr["yobi_2"].ToString();
                    companyInfo.yobi_3 = dr["yobi_3"].ToString();

                }

            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed read shows the message and disposes this form.
                this.Dispose();
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// 課税額小計を取得
        /// </summary>
        /// <returns></returns>
        private double getSumKazei()
        {
            // Taxable subtotal: adds the column 5 amounts of rows whose column 4 box is ticked.
            // Amounts carry thousands separators, which Double.Parse accepts by default in the
            // current culture, e.g. "1,200" and "800" on taxable rows give 2000.
            double sumKzi = 0;
            for (int i = 0; i < DGV_mitsumo.Rows.Count; i++)
            {
                if (DGV_mitsumo[5,i].Value != null)
                {
                    String kin = DGV_mitsumo[5, i].Value.ToString();
                    // Reads the committed cell value, so a check box change that is still being
                    // edited is not seen here. sumKazei receives that pending value as an argument
                    // instead.
                    bool kazei = (bool)DGV_mitsumo[4, i].Value;

                    if (!kin.Equals(""))
                    {
                        if (kazei == true)
                        {
                            sumKzi = sumKzi + Double.Parse(kin);
                        }
                    }

                }
            }

            return sumKzi;
        }

        /// <summary>
        /// 計算合計をする
        /// </summary>
        private void setGoukei(double s_kei, double sum_zei)
        {
            // Total = subtotal + tax − discount, with an empty discount box counted as 0. For
            // example, 12,345 + 1,235 − 500 gives "13,080". The discount text may contain
            // separators from TB_nebiki_Leave, and Double.Parse accepts them.
            double sum_Total = 0;

            String nebiki = TB_nebiki.Text;
            if ("".Equals(nebiki))
            {
                nebiki = "0";
            }

            sum_Total = s_kei + sum_zei - Double.Parse(nebiki);
            TB_Kin_sum.Text = String.Format("{0:#,##0}", Convert.ToDecimal(sum_Total));
        }

        /// <summary>
        /// 課税を取得を取得する
        /// 未チェックの状態ならCheckStateはIndeterminate
        /// </summary>
        /// <param name="s_kazei"></param>
        /// <returns></returns>
        private String getKazei(String s_kazei)
        {
            // Turns the check box cell text into the stored kazei flag. Only "False" gives "0";
            // null, empty, "True" and any other text give "1".
            if (s_kazei == null)
            {
                return "1";
            }
            if ("".Equals(s_kazei))
            {
                return "1";
            }

            if (s_kazei.Equals("False"))
            {
                return "0";
            }

            return "1";

        }

        /// <summary>
        ///  消費税端数を処理をして取得する
        /// </summary>
        /// <param name="d_zei"></param>
        /// <returns></returns>
        private double getS_zei(double d_zei)
        {
            // Without a selected customer there is no hasu code, so the tax comes out as 0.
            if (custInfo == null)
            {
                return 0;
            }

            // The double product can land just off a whole number (0.07 × 100 gives
            // 7.0000000000000009); decimal keeps 15 digits, which drops that before rounding.
            d_zei = (double)(decimal)d_zei;
            //0-四捨五入／1-切り捨て／2-切り上げ
            switch (custInfo.hasu)
            {
                case "0":
                    // Halves go up, so 1,234.5 becomes 1,235 and 1,235.5 becomes 1,236.
                    d_zei = Math.Round(d_zei, MidpointRounding.AwayFromZero);
                    break;
                case "1":
                    // Truncation, e.g. 1,234.9 becomes 1,234.
                    d_zei = Math.Floor(d_zei);
                    break;
                case "2":
                    // Rounds any fraction up, e.g. 1,234.1 becomes 1,235.
                    d_zei = Math.Ceiling(d_zei);
                    break;
                // Any other hasu code uses Math.Round's default banker's rounding, where halves go
                // to the even neighbour: 1,234.5 becomes 1,234 while 1,235.5 becomes 1,236.
                default:
                    d_zei = Math.Round(d_zei);
                    break;
            }

            return d_zei;
        }

        #endregion

        #region private event

        /// <summary>
        /// 得意先選択イベント
        /// </summary>
        private void DL_cust_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Raised by user choices and by setCustID during loads. It shows the name part of the
            // selected display text, loads the customer record, derives the payment due date from
            // it and, when a subtotal and a rate are present, recomputes tax and total.
            DataRowView drv = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];

            //表示する値を取得
            String name = drv["NAME"].ToString();
            // Skips the padded ID and the two spaces laid down by getCustid, e.g. "  12  name"
            // gives "name".
            TB_cust_name.Text = name.Substring(6);
            TB_cust_name.SelectionStart = 0;

            TB_cust_name.Focus();

            String cust_id = drv["ID"].ToString();

            // The due-date code below reads nyukin and nyukinD from the custInfo that this call
            // loads.
            getCustInfo(cust_id);

            //支払期限の計算
            DateTime date = DateTime.Today;
            // Going back Day − 1 days lands on the first of the current month, e.g. day 15 goes
            // back 14 days. nyukin then adds that many whole months.
            date = date.AddDays((date.Day - 1) * -1);
            date = date.AddMonths(
                Int32.Parse(custInfo.nyukin)
            );
            // nyukinD 30 or 31 stands for the last day of the target month, so each month gets its
            // real end, e.g. 28 or 29 in February.
            if ("30".Equals(custInfo.nyukinD) || "31".Equals(custInfo.nyukinD))
            {
                DT_pay_kigen.Value = new DateTime(date.Year,
                                                  date.Month,
                                                  DateTime.DaysInMonth(date.Year, date.Month)
                );
            }
            else
            {
                // Other nyukinD values count from day 1, so nyukinD 20 adds 19 days. A customer
                // with nyukin 1 and nyukinD 20, chosen on day 15, gets day 20 of the next month.
                // Values beyond a short month's length roll into the following month.
                DT_pay_kigen.Value = date.AddDays(
                    Int32.Parse(custInfo.nyukinD) - 1
                );
            }

            //税額の計算
            if (!"".Equals(TB_skei.Text) && !"".Equals(TB_zei.Text))
            {
                // Rate times taxable subtotal, e.g. rate 0.10 on 12,345 gives 1,234.5. getS_zei
                // then rounds that by the customer's hasu code before it is shown.
                double zei = Double.Parse(TB_zei.Text) * getSumKazei();
                zei = getS_zei(zei);
                TB_zei_sum.Text = String.Format("{0:#,##0}", Convert.ToDecimal(zei));

                setGoukei(Double.Parse(TB_skei.Text), zei);
            }

        }

        /// <summary>
        /// 課税チェックボックスクリックの時
        /// </summary>
        private void sumKazei(bool nowRow, int nowRowIndex)
        {
            // Recomputes tax while a kazei box is being clicked. Row nowRowIndex uses nowRow, the
            // box's pending value, because that cell's Value still holds the state from before the
            // click; all other rows use their stored values.
            bool kazei = true;
            double sumKzi = 0;
            for (int i = 0; i < DGV_mitsumo.Rows.Count; i++)
            {
                // Rows with a null or empty amount are skipped, so their box state does not
                // matter.
                if (DGV_mitsumo[5, i].Value != null && !"".Equals(DGV_mitsumo[5, i].Value))
                {

                    kazei = (bool)DGV_mitsumo[4, i].Value;
                    if (i == nowRowIndex)
                    {
                        kazei = nowRow;
                    }
                    if (kazei == true)
                    {
                        sumKzi = sumKzi + Double.Parse(DGV_mitsumo[5, i].Value.ToString());
                    }

                }
            }
            // With no rate there is nothing to multiply, so tax and total stay as they were.
            if ("".Equals(TB_zei.Text))
            {
                return;
            }
            double zei = Double.Parse(TB_zei.Text) * sumKzi;
            zei = getS_zei(zei);

            TB_zei_sum.Text = String.Format("{0:#,##0}", Convert.ToDecimal(zei));

            // The total is rebuilt from the current subtotal box and the new tax, minus any
            // discount.
            setGoukei(Double.Parse(TB_skei.Text), zei);
            
        }

        /// <summary>
        /// 小計の計算
        /// </summary>
        private void cal_Kin()
        {
            // Sums every non-empty column 5 amount as a decimal, taxable or not, and writes it
            // with separators, e.g. "1,200" and "800" give "2,000". Writing TB_skei raises
            // TB_skei_TextChanged, which carries the change on into tax and total.
            decimal dec = 0.0M;
            for (int i = 0; i < DGV_mitsumo.Rows.Count; i++)
            {
                if (DGV_mitsumo[5, i].Value != null)
                {
                    String kin = DGV_mitsumo[5, i].Value.ToString();

                    if (!kin.Equals(""))
                    {
                        dec = dec + decimal.Parse(kin);
                    }
                }
            }
            TB_skei.Text = String.Format("{0:#,##0}", dec);
        }

        /// <summary>
        /// 印刷担当選択OR未選択する
        /// </summary>
        private void CB_PrintBk_CheckedChanged(object sender, System.EventArgs e)
        {
            // TB_tanto is editable only while the person in charge is to be printed. The designer
            // also attaches this handler to CB_nohin, but it reads CB_PrintBk alone, so ticking
            // CB_nohin just applies the same state again.
            if (CB_PrintBk.Checked)
            {
                TB_tanto.Enabled = true;
            }
            else
            {
                TB_tanto.Enabled = false;
            }
        }

        /// <summary>
        /// 数量と単価、及び値引は数値を入力
        /// </summary>
        private void KeyInput_Number(object sender,System.Windows.Forms.KeyPressEventArgs e)
        {
            // Used on quantity and price cells: digits, backspace (char 8), '.' and '-' pass, and
            // every other key is dropped by setting Handled. Pasted text does not go through
            // KeyPress, and CellValidating also parses the value.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && ((e.KeyChar != (char)8) && (e.KeyChar != '.')) && e.KeyChar != '-' )
            {
                e.Handled = true; //押されたキーが 0～9でない場合は、イベントをキャンセルする
            }
        }

        /// <summary>
        /// 数量と単価、及び値引は数値を入力
        /// </summary>
        private void KeyInput_Number2(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Digits and backspace only, with no point or sign. Shared by the quotation number
            // box, the discount box and the amount cells.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && ((e.KeyChar != (char)8)) )
            {
                e.Handled = true; //押されたキーが 0～9でない場合は、イベントをキャンセルする
            }
        }

        /// <summary>
        /// セルの中心クリック＝クリック
        /// </summary>
        private void DGV_mitsumo_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {

            // Wired to both CellContentClick and CellContentDoubleClick. Only a click on the kazei
            // box (column 4) of a row that has an amount leads to a tax recalculation.
            DataGridView DGV = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.ColumnIndex == 4)
            {
                // 行が追加された際にセルの値が Null になることへの対策

                if (DGV[5, e.RowIndex].Value == null || "".Equals(DGV[5, e.RowIndex].Value))
                {
                    return;
                }

                // EditedFormattedValue of the current cell holds the box state after this click,
                // while Value is not committed yet.
                bool nowRow = (bool)DGV.CurrentCell.EditedFormattedValue;

                //合計金額を算出して本体に表示
                sumKazei(nowRow, e.RowIndex);
            }
        }

        /// <summary>
        /// 入力制限
        /// </summary>
        private void DGV_mitsumo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Switches the IME per column: on for the name, unit and note columns, off for the
            // numeric quantity, price and amount columns. The kazei column keeps whatever mode was
            // set last.
            DataGridView DGV = (DataGridView)sender;

            switch (e.ColumnIndex)
            {
                case 0:// 名前
                    DGV.ImeMode = ImeMode.On;
                    break;
                case 2:// 単位
                    DGV.ImeMode = ImeMode.On;
                    break;
                case 6:// 備考
                    DGV.ImeMode = ImeMode.On;
                    break;
                case 1:// 数量
                    DGV.ImeMode = ImeMode.Off;
                    break;
                case 3:// 単価
                    DGV.ImeMode = ImeMode.Off;
                    break;
                case 5:// 金額
                    DGV.ImeMode = ImeMode.Off;
                    break;
                default:
                    break;

            }

        }

        /// <summary>
        /// 入力のチェック
        /// </summary>
        private void DGV_mitsumo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Checks the numeric columns before a value is committed. An empty entry counts as 0,
            // text that double.Parse rejects cancels the edit, and the value formatted with
            // separators must stay within a length limit.
            if (e.ColumnIndex == 1)//数量
            {
                String value = e.FormattedValue.ToString();
                if (value.Equals(""))
                {
                    value = "0";
                }
                try
                {
                    double.Parse(value);
                }
                catch
                {
                    MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                value = String.Format("{0:#,##0.##}", Convert.ToDecimal(value));
                // The limit counts the formatted text, separators included. "1,234,567" has 9
                // characters and passes, while "12,345,678" has 10 and is refused; decimals count
                // too, so "123,456.78" is refused.
                if (value.Length > 9)
                {
                    MessageBox.Show("7桁以上の入力はできません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            else if (e.ColumnIndex == 3)//単価
            {
                String value = e.FormattedValue.ToString();
                if (value.Equals(""))
                {
                    value = "0";
                }
                try
                {
                    double.Parse(value);
                }
                catch
                {
                    MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                value = String.Format("{0:#,##0.##}", Convert.ToDecimal(value));
                // Limit 12: "123,456,789" (11 characters) passes, while "1,234,567,890" (13) and
                // "123,456,789.12" (14) are refused.
                if (value.Length > 12)
                {
                    MessageBox.Show("9桁以上の入力はできません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            else if (e.ColumnIndex == 5)//金額
            {
                String value = e.FormattedValue.ToString();
                if (value.Equals(""))
                {
                    value = "0";
                }
                try
                {
                    double.Parse(value);
                }
                catch
                {
                    MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                value = String.Format("{0:#,##0}", Convert.ToDecimal(value));
                // Formatted without decimals, limit 11: "999,999,999" passes and "1,000,000,000"
                // (13) is refused.
                if (value.Length > 11)
                {
                    MessageBox.Show("9桁以上の入力はできません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// 行変更の時の処理
        /// 金額＝数量×単価
        /// </summary>
        private void DGV_mitsumo_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
        {
            // 行が追加された際にセルの値が Null になることへの対策

            if (e.RowIndex >= 0)
            {
                // Skips all work while getMituInfo or getSeiInfo is loading rows.
                if (row_editting == true)
                    return;

                if (e.ColumnIndex == 1 || e.ColumnIndex == 3)
                {
                    DataGridView DGV = (DataGridView)sender;
                    // Formatted text of the cell being edited, read before the row's cells below.
                    // It is used only to reformat that cell.
                    String value = DGV.CurrentCell.FormattedValue.ToString();

                    //数量
                    String suryo = "";
                    //単価
                    String tanka = "";

                    if (DGV[1, e.RowIndex].Value != null)
                    {
                        suryo = DGV[1, e.RowIndex].Value.ToString();
                    }
                    if (DGV[3, e.RowIndex].Value != null)
                    {
                        tanka = DGV[3, e.RowIndex].Value.ToString();
                    }

                    decimal kin = 0.0M;
                    // The amount is recomputed only when both quantity and price are non-empty;
                    // decimal.Parse accepts separators, e.g. "1.5" × "1,200" gives 1800, written
                    // as "1,800". Emptying either cell leaves the previous amount in column 5.
                    if (!suryo.Equals("") && !tanka.Equals(""))
                    {
                        kin = decimal.Parse(suryo) * decimal.Parse(tanka);
                        // This write raises CellValueChanged again for column 5. That nested call
                        // normally returns early, because the current cell is the quantity or
                        // price cell and its text differs from the amount.
                        DGV[5, e.RowIndex].Value = String.Format("{0:#,##0}", kin);

                        // Rewrites the subtotal, which in turn triggers TB_skei_TextChanged for
                        // tax and total.
                        cal_Kin();
                    }

                    // An emptied quantity or price cell is left empty instead of being formatted.
                    if ("".Equals(value))
                    {
                        return;
                    }

                    // Reformats the edited cell, e.g. 1234.5 becomes "1,234.5". Mono raises
                    // CellValueChanged for an equal value too, so only a changed text is written
                    // back; otherwise this handler would call itself without end.
                    String formatted = String.Format("{0:#,##0.##}", Convert.ToDecimal(value));
                    if (!formatted.Equals(DGV[e.ColumnIndex, e.RowIndex].Value))
                        DGV[e.ColumnIndex, e.RowIndex].Value = formatted;
                }

                if (e.ColumnIndex == 5) //金額
                {
                    DataGridView DGV = (DataGridView)sender;
                    String oldValue = "";
                    // A manual amount edit goes on only when the changed cell is also the current
                    // cell. Writes made while another cell is current, such as the amount set by
                    // the branch above, return here without computing the subtotal a second time.
                    if (DGV[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        oldValue = DGV[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    String value = DGV.CurrentCell.FormattedValue.ToString();

                    if (!oldValue.Equals(value))
                    {
                        return;
                    }

                    if (!value.Equals(""))
                    {
                        // Manual amounts are shown as whole numbers with separators, e.g. "12000"
                        // becomes "12,000".
                        value = String.Format("{0:#,##0}", Convert.ToDecimal(value));
                    }
                    // Written back only when changed, as above.
                    if (!value.Equals(DGV[e.ColumnIndex, e.RowIndex].Value))
                    {
                        DGV[e.ColumnIndex, e.RowIndex].Value = value;
                    }

                    //小計乗算
                    cal_Kin();
                }
            }
        }

        /// <summary>
        /// 入力制限
        /// </summary>
        private void DGV_mitsumo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The same editing text box is reused from cell to cell. Both key filters are
            // therefore removed before the one for the current column is added; otherwise filters
            // would pile up or carry over into text columns such as the name.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView DGV = (DataGridView)sender;

                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(KeyInput_Number);
                tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(KeyInput_Number2);

                // Filters are chosen by column Name: quantity and price also allow a point and a
                // minus sign, while the amount allows digits only.
                if (DGV.CurrentCell.OwningColumn.Name == "suryo" || DGV.CurrentCell.OwningColumn.Name == "tanka")
                {
                    tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(KeyInput_Number);
                }

                if (DGV.CurrentCell.OwningColumn.Name == "s_kin")
                {
                    tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(KeyInput_Number2);
                }
                
            }
        }

        /// <summary>
        /// テキストボックスに数値だけ入力可能
        /// </summary>
        private void TB_zei_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keys for the rate box: digits, backspace and '.' only.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && ((e.KeyChar != (char)8) && (e.KeyChar != '.')))
            {
                e.Handled = true; //押されたキーが 0～9でない場合は、イベントをキャンセルする
            }
        }

        /// <summary>
        /// 入力のチェック
        /// </summary>
        private void TB_zei_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // WinForms raises Leave before Validating, so TB_zei_Leave has already run. Here an
            // empty or unparsable rate cancels the focus change and keeps the cursor in the box.
            TextBox TB = (TextBox)sender;
            try
            {
                double.Parse(TB.Text);
            }
            catch
            {
                MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 消費税額計算
        /// </summary>
        private void TB_zei_Leave(object sender, System.EventArgs e)
        {
            // Recomputes tax and total from the new rate, then tidies the rate text. Empty or
            // unparsable text returns quietly and leaves the error message to TB_zei_Validating.
            TextBox TB = (TextBox)sender;

            if ("".Equals(TB.Text))
            {
                return;
            }
            try
            {
                double.Parse(TB.Text); 
            }
            catch
            {
                return;
            }

            // Recalculates only when a subtotal exists; otherwise only the rate text is
            // reformatted.
            if (!"".Equals(TB_skei.Text))
            {
                double zei = Double.Parse(TB.Text) * getSumKazei();
                zei = getS_zei(zei);

                TB_zei_sum.Text = String.Format("{0:#,##0}", Convert.ToDecimal(zei));

                setGoukei(Double.Parse(TB_skei.Text), zei);
            }

            // "0.###" keeps up to three decimals and drops trailing zeros, e.g. "0.10" becomes
            // "0.1" and "8" stays "8".
            TB.Text = String.Format("{0:0.###}", Convert.ToDecimal(TB.Text));
        }

        /// <summary>
        /// 〇円計算
        /// </summary>
        private void TB_skei_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every change of the subtotal text, whether from cal_Kin or from a load. It
            // recomputes tax from the grid's taxable rows and then the total, and needs both the
            // subtotal and the rate to be non-empty.
            double zei = 0;
            String sKei = "";

            if (!"".Equals(TB_skei.Text) && !"".Equals(TB_zei.Text))
            {
                sKei = TB_skei.Text;
            }
            else
            {
                return;
            }

            zei = Double.Parse(TB_zei.Text) * getSumKazei();
            zei = getS_zei(zei);

            TB_zei_sum.Text = String.Format("{0:#,##0}", Convert.ToDecimal(zei));

            setGoukei(Double.Parse(sKei), zei);

        }

        /// <summary>
        /// 〇円計算
        /// </summary>
        private void TB_nebiki_Leave(object sender, System.EventArgs e)
        {
            // Recomputes tax and total with the discount as typed, then adds separators to the
            // discount text.
            TextBox TB = (TextBox)sender;

            if (!"".Equals(TB_skei.Text) && !"".Equals(TB_zei.Text))
            {
                double zei = Double.Parse(TB_zei.Text) * getSumKazei();
                zei = getS_zei(zei);

                TB_zei_sum.Text = String.Format("{0:#,##0}", Convert.ToDecimal(zei));

                setGoukei(Double.Parse(TB_skei.Text), zei);
            }

            if ("".Equals(TB.Text))
            {
                return;
            }

            // E.g. "1500" becomes "1,500". "0" becomes an empty box, because "#,###" prints
            // nothing for zero.
            TB.Text = String.Format("{0:#,###}", Convert.ToDecimal(TB.Text));

        }

        #endregion

        #region button event

        /// <summary>
        /// 整合性チェック＆反映する
        /// </summary>
        private bool ErrCHK()
        {

            // Two checks run before saving or printing: a customer name must be shown, and at
            // least one row must have a non-empty amount.
            if (TB_cust_name.Text.Equals(""))
            {
                MessageBox.Show("得意先名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            bool kin_chk_flg = false;
            //明細が何も入っていない
            for (int i = 0; i < DGV_mitsumo.Rows.Count; i++)
            {
                // A single row with an amount is enough; the loop stops at the first one.
                if (DGV_mitsumo[5, i].Value != null && !"".Equals(DGV_mitsumo[5, i].Value.ToString()))
                {
                    kin_chk_flg = true;
                    break;
                }
            }
            if (kin_chk_flg == false)
            {
                MessageBox.Show("明細を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }


            return true;
        }

        /// <summary>
        /// データを保存する
        /// </summary>
        private bool saveDatas()
        {
            //エラーチェック
            if (!ErrCHK())
            {
                return false;
            }

            // An empty TB_sei_no means a new invoice and an INSERT; otherwise the invoice with
            // that number is updated. DataManage.setPara fills the ? placeholders in order, so the
            // para arrays below must follow the column order of these statements.
            String sql = "";

            if (TB_sei_no.Text.Equals(""))
            {
                sql = "INSERT INTO t_sei_h ( "
                    + " sei_date, cust_id, cust_name, ken_mei, kigen_d, zei_ritu, tanto_prt, tanto_name, "
                    + " s_kei, sum_zei, nebiki, sum_kin, note, yobi_1, up_date ) "
                    + "Values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
            }
            else
            {
                // The UPDATE binds the same fifteen values as the INSERT, plus sei_no last for the
                // WHERE clause.
                sql = "UPDATE t_sei_h SET "
                    + " sei_date     = ?,"
                    + "cust_id     = ?,"
                    + "cust_name   = ?,"
                    + "ken_mei     = ?,"
                    + "kigen_d     = ?,"
                    + "zei_ritu    = ?,"
                    + "tanto_prt   = ?,"
                    + "tanto_name  = ?,"
                    + "s_kei       = ?,"
                    + "sum_zei     = ?,"
                    + "nebiki      = ?,"
                    + "sum_kin     = ?,"
                    + "note        = ?,"
                    + "yobi_1      = ?,"
                    + "up_date     = ?"
                    + "WHERE "
                    + " sei_no  = ?";
            }

            SQLiteConnection conn = DataManage.SQLiteConnection();
            SQLiteTransaction sqliteTransaction = null;
            // A failed save puts this back, so a rolled-back new invoice stays new.
            String old_sei_no = TB_sei_no.Text;

            try
            {
                conn.Open();
                // The header, the delete of old details and the new detail rows all run in this
                // one transaction, so a failure leaves no half-written invoice.
                sqliteTransaction = conn.BeginTransaction();

                //請求ヘッダの保存
                SQLiteCommand cmd = conn.CreateCommand();

                String tanto_prt = "0";
                if (CB_PrintBk.Checked)
                {
                    tanto_prt = "1";
                }

                // The customer ID comes from the combo selection, while the name box is stored
                // separately as cust_name.
                DataRowView drv = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];

                //何も入っていない場合は新規情報
                if (TB_sei_no.Text.Equals(""))
                {

                    // Dates are written as yyyyMMdd text, which getSeiInfo parses back. Money
                    // boxes lose their separators, e.g. "13,080" is stored as "13080". TB_mt_no
                    // goes to yobi_1, and up_date gets today's short date in the current culture.
                    object[] para = { DT_sei_D.Value.ToString("yyyyMMdd"), drv["ID"].ToString(), TB_cust_name.Text, TB_kenmei.Text, DT_pay_kigen.Value.ToString("yyyyMMdd"),
                                  TB_zei.Text, tanto_prt, TB_tanto.Text, TB_skei.Text.Replace(",",""), TB_zei_sum.Text.Replace(",",""), TB_nebiki.Text.Replace(",",""), 
                                  TB_Kin_sum.Text.Replace(",",""), TB_memo.Text, TB_mt_no.Text, DateTime.Now.ToShortDateString() };

                    cmd.CommandText = sql;
                    cmd = DataManage.setPara(cmd, para);
                }
                else
                {
                    object[] para = { DT_sei_D.Value.ToString("yyyyMMdd"), drv["ID"].ToString(), TB_cust_name.Text, TB_kenmei.Text, DT_pay_kigen.Value.ToString("yyyyMMdd"),
                                  TB_zei.Text, tanto_prt, TB_tanto.Text, TB_skei.Text.Replace(",",""), TB_zei_sum.Text.Replace(",",""), TB_nebiki.Text.Replace(",",""),
                                  TB_Kin_sum.Text.Replace(",",""), TB_memo.Text, TB_mt_no.Text, DateTime.Now.ToShortDateString(), TB_sei_no.Text };

                    cmd.CommandText = sql;
                    cmd = DataManage.setPara(cmd, para);
                }

                cmd.ExecuteNonQuery();

                String sei_no = TB_sei_no.Text;

                if ("".Equals(sei_no))
                {
                    // LAST_INSERT_ROWID is kept per connection, so it gives the row just inserted
                    // here. ExecuteScalar takes the first value, which is the same on every
                    // returned row.
                    cmd.CommandText = "SELECT LAST_INSERT_ROWID() FROM t_sei_h";
                    object lastId = cmd.ExecuteScalar();
                    sei_no = lastId.ToString();

                    // Showing the new number makes later saves from this form update the same
                    // invoice instead of inserting again, once this save is committed.
                    TB_sei_no.Text = String.Format("{0:000000}", int.Parse(sei_no)); 
                }
                else
                {
                    // A loaded number such as "000123" becomes "123" for the detail statements.
                    sei_no = (int.Parse(sei_no)).ToString();
                }

                //請求明細を削除する
                sql = "delete from t_sei_d where sei_no=" + sei_no;
                // All previous detail rows are deleted and every grid row is inserted again, so
                // after a save the stored lines match the grid.
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                //請求明細を登録する
                for (int i = 0; i < DGV_mitsumo.Rows.Count; i++)
                {
                    //請求明細を保存
                    sql = "INSERT INTO t_sei_d ( "
                    + " sei_no, md_no, item_name, suryo, unit_name, tanka, kazei, row_kin, row_note, up_date ) "
                    + "Values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

                    // md_no is the grid row index, 0 to 11, which preserves the order the loaders
                    // restore with "order by md_no". Empty rows are stored too, as empty strings,
                    // and quantity, price and amount lose their separators.
                    object[] para = { sei_no, i.ToString(),
                                        DGV_mitsumo.Rows[i].Cells[0].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[0].Value.ToString(),
                                        DGV_mitsumo.Rows[i].Cells[1].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[1].Value.ToString().Replace(",",""),
                                        DGV_mitsumo.Rows[i].Cells[2].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[2].Value.ToString(),
                                        DGV_mitsumo.Rows[i].Cells[3].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[3].Value.ToString().Replace(",",""),
                                        DGV_mitsumo.Rows[i].Cells[4].Value == null ? "" : getKazei(DGV_mitsumo.Rows[i].Cells[4].Value.ToString()),
                                        DGV_mitsumo.Rows[i].Cells[5].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[5].Value.ToString().Replace(",",""),
                                        DGV_mitsumo.Rows[i].Cells[6].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[6].Value.ToString(),
                                        DateTime.Now.ToShortDateString()
                                    };
                    cmd.CommandText = sql;
                    cmd = DataManage.setPara(cmd, para);
                    cmd.ExecuteNonQuery();
                }
                // Committed here, so a failed commit is rolled back and reported as well.
                sqliteTransaction.Commit();
                sqliteTransaction.Dispose();
                sqliteTransaction = null;


            }
            catch (Exception e)
            {
                if (sqliteTransaction != null)
                {
                    sqliteTransaction.Rollback();
                    sqliteTransaction.Dispose();
                    sqliteTransaction = null;
                }
                TB_sei_no.Text = old_sei_no;
                // Returning false tells BT_OK_Click not to report success and BT_print_Click not
                // to print.
                MessageBox.Show(e.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // By now the try has committed the transaction or the catch has rolled it back,
                // and both cleared it.
                if (sqliteTransaction != null)
                {
                    sqliteTransaction.Commit();
                    sqliteTransaction.Dispose();
                }
                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// 反映ボタンクリック
        /// </summary>
        private void BT_OK_Click(object sender, System.EventArgs e)
        {
            // Shows the confirmation only when saveDatas returns true; failures have already shown
            // their own message.
            if (!ErrCHK())
            {
                return;
            }
            if (saveDatas())
            {
                MessageBox.Show("反映しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.None);
            }

        }

        /// <summary>
        /// クリスタルレポート一覧
        /// </summary>
        private void BT_print_Click(object sender, System.EventArgs e)
        {
            // Prints the invoice or delivery note. An unpaid invoice is saved first, so a new one
            // has its number in TB_sei_no before that number goes on the page. A paid one
            // (COMP_FLG "1") is printed as loaded, since its inputs are locked.
            if (!ErrCHK())
            {
                return;
            }

            //変更データがあるか確認
            if (!COMP_FLG.Equals("1"))
            {
                if (!saveDatas())
                {
                    return;
                }
            }

            //表示データ
            String cust_name = TB_cust_name.Text + "　御中";
            // The customer address comes from custInfo, loaded when the customer was selected; the
            // name comes from the box with a suffix appended.
            String cust_addr1 = custInfo.addr1;
            String cust_addr2 = custInfo.addr2;
            String cust_addr3 = custInfo.addr3;
            String ken_mei = TB_kenmei.Text;
            String kigen_d = DT_pay_kigen.Value.ToShortDateString();

            String company_name = companyInfo.company_name;
            String addr1 = companyInfo.addr1;
            String addr2 = companyInfo.addr2;
            String addr3 = companyInfo.addr3;
            String prt_flg = companyInfo.prt_flg;
            String bkname = companyInfo.bkname + "　" + companyInfo.stname;
            String kouzaName = "";
            // kin_typ codes 0, 1 and 2 each put an account-type label before the account number;
            // any other code leaves no label.
            if ("0".Equals(companyInfo.kin_typ))
            {
                kouzaName = "普通　";
            }
            if ("1".Equals(companyInfo.kin_typ))
            {
                kouzaName = "当座　";
            }
            if ("2".Equals(companyInfo.kin_typ))
            {
                kouzaName = "定期　";
            }
            String kouza = kouzaName + companyInfo.kouza;
            String koza_meigi = companyInfo.yobi_2;

            String tanto_prt = "";
            String tanto = "";
            if (CB_PrintBk.Checked)
            {
                tanto_prt = "1";
                tanto = TB_tanto.Text;
            }
            else
            {
                tanto_prt = "0";
            }

            String comp_tel = "";
            String comp_fax = "";
            // An empty phone or fax stays empty, so no TEL or FAX label is printed without a
            // number.
            if (companyInfo.tel.Equals(""))
            {
                comp_tel = companyInfo.tel;
            }
            else
            {
                comp_tel = "TEL　" + companyInfo.tel;
            }
            if (companyInfo.fax.Equals(""))
            {
                comp_fax = companyInfo.fax;
            }
            else
            {
                comp_fax = "FAX　" + companyInfo.fax;
            }

            String s_kei = TB_skei.Text.Replace(",", "");
            String d_kazei = TB_zei.Text;
            String sum_zei = TB_zei_sum.Text.Replace(",", "");
            String nebiki = "";
            // A zero or empty discount is passed as "0". Any other value is sent as a negative
            // without separators, e.g. "1,500" becomes "-1500".
            if (TB_nebiki.Text.Equals("") || TB_nebiki.Text.Equals("0") || TB_nebiki.Text.Equals("0.0"))
            {
                nebiki = "0";
            }
            else
            {
                nebiki = "-" + TB_nebiki.Text.Replace(",", "");
            }
            String sum_kin = TB_Kin_sum.Text.Replace(",", "");
            String note_all = TB_memo.Text; 

            //明細
            MT01 data = new MT01();
            // MT01 holds one flat table. Each grid row becomes one report row that repeats every
            // header value alongside its own line fields.
            DataTable tbl = data.Tables["MT01"];
            for (int i = 0; i < DGV_mitsumo.Rows.Count; i++)
            {
                DataRow dr = tbl.NewRow();

                // The report's mt_no field receives the invoice number.
                dr["mt_no"] = TB_sei_no.Text;
                dr["mt_date"] = DT_sei_D.Value.ToShortDateString();
                dr["company_name"] = company_name;
                dr["cmp_addr1"] = addr1;
                dr["cmp_addr2"] = addr2;
                dr["cmp_addr3"] = addr3;

                // A delivery note forces koza_prt_flg to "0", while an invoice uses the company's
                // prt_flg.
                if (CB_nohin.Checked)
                {
                    dr["koza_prt_flg"] = "0";
                }
                else
                {
                    dr["koza_prt_flg"] = prt_flg;
                }
                dr["koza_bkname"] = bkname;
                dr["koza_no"] = kouza;
                dr["koza_stname"] = koza_meigi;
                dr["cmp_tanto_prt"] = tanto_prt;
                dr["cmp_tanto_name"] = tanto;
                dr["cmp_tel"] = comp_tel;
                dr["cmp_fax"] = comp_fax;
                dr["cust_name"] = cust_name;
                dr["cust_addr1"] = cust_addr1;
                dr["cust_addr2"] = cust_addr2;
                dr["cust_addr3"] = cust_addr3;
                dr["ken_mei"] = ken_mei;
                dr["kigen_d"] = kigen_d;
                dr["s_kei"] = s_kei;
                dr["d_kazei"] = d_kazei;
                dr["sum_zei"] = sum_zei;
                dr["nebiki"] = nebiki;
                dr["sum_kin"] = sum_kin;
                dr["note_all"] = note_all;

                dr["d_item_name"] = DGV_mitsumo.Rows[i].Cells[0].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[0].Value.ToString();
                dr["d_suryo"] = DGV_mitsumo.Rows[i].Cells[1].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[1].Value.ToString();
                dr["d_unit_name"] = DGV_mitsumo.Rows[i].Cells[2].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[2].Value.ToString();
                dr["d_tanka"] = DGV_mitsumo.Rows[i].Cells[3].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[3].Value.ToString();
                // The kazei box is not passed to the report; only the text of the other columns
                // goes in.
                dr["d_row_kin"] = DGV_mitsumo.Rows[i].Cells[5].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[5].Value.ToString();
                dr["d_row_note"] = DGV_mitsumo.Rows[i].Cells[6].Value == null ? "" : DGV_mitsumo.Rows[i].Cells[6].Value.ToString();

                tbl.Rows.Add(dr);

            }

            // Only the report object for the chosen branch is created, handed to a Print_Form
            // viewer and given the MT01 data.
            CR_SeiKyu cr;
            CR_Nohin nohin;
            Print_Form pf;

                //納品書？
            if (CB_nohin.Checked)
            {
                //CR オブジェクト生成
                nohin = new CR_Nohin();

                //CRViewer（Form）オブジェクト生成
                pf = new Print_Form(nohin);

                //データ項目のセット
                nohin.SetDataSource(data);
            }
            else
            {
                //CR オブジェクト生成
                cr = new CR_SeiKyu();

                //CRViewer（Form）オブジェクト生成
                pf = new Print_Form(cr);

                //データ項目のセット
                cr.SetDataSource(data);
            }

            //表示中Formは削除
            if (IsExistMdiChild(pf.Name, this.MdiParent))
            {
                // An open viewer with the same Name is disposed first, so only one such preview
                // stays open in the MDI parent. The new viewer is then centred in the parent's
                // client area, e.g. width 1000 and viewer 800 give x = 100.
                DisposeFrom(pf.Name);
            }

            //親フォームのフォームをセットする
            pf.MdiParent = this.MdiParent;

            //表示位置
            pf.Location = new System.Drawing.Point((this.MdiParent.ClientSize.Width - pf.Width) / 2, (this.MdiParent.ClientSize.Height - pf.Height) / 2);

            //フォームを表示する
            pf.Show();
        }
        #endregion
    }
}
