/*
 * Serves as the quote entry window, an MDI child that reads customers and company details from
 * SQLite, collects a header and twelve detail rows, keeps the subtotal, tax and total in step,
 * saves the quote and prints it. Totals move along one chain: a quantity or price edit makes
 * CellValueChanged write the row amount, cal_Kin writes the subtotal into TB_skei, and TB_skei's
 * TextChanged adds the tax and calls setGoukei for the total. Tax covers only rows whose 課税 box is
 * checked and is rounded by the selected customer's hasu code, so custInfo must be loaded before
 * tax is anything but zero. The fields companyInfo, custInfo and row_editting are shared by these
 * handlers. getMituInfo raises row_editting while it fills the grid. Saving and printing both pass
 * ErrCHK first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IxsaZa
{
    public partial class Mitsumori_Input : Form
    {
        /// <summary>
        /// Filled by loadCompany during Load from the first row m_company returns; it stays null if
        /// that table is empty. Its yobi_1 supplies the default tax rate, and the print routine
        /// reads its name, address and phone fields.
        /// </summary>
        MyCompanyInfo companyInfo;
        /// <summary>
        /// Set by getCustInfo when a customer is chosen and null until then, so getS_zei returns
        /// zero tax before any selection. A lookup that finds no row leaves the previous customer's
        /// data in place.
        /// </summary>
        CustInfo custInfo;
        /// <summary>
        /// True only while getMituInfo writes stored rows into the grid, so CellValueChanged skips
        /// recalculation and reformatting for those values; getMituInfo's finally block sets it
        /// back to false.
        /// </summary>
        bool row_editting;

        /// <summary>
        /// Only builds the controls; customers, company data and grid rows are loaded in the Load
        /// handler.
        /// </summary>
        public Mitsumori_Input()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scans the parent's MDI children by Name and returns true at the first match; mdiParent
        /// must not be null.
        /// </summary>
        public static bool IsExistMdiChild(string chkFormName, Form mdiParent)
        {
            bool isExist = false;
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Name == chkFormName)
                {
                    isExist = true;
                    break;
                }
            }

            return isExist;
        }

        /// <summary>
        /// Disposes every MDI child with the given Name, not just the first, and uses this form's
        /// MdiParent, so it works only while this form is an MDI child.
        /// </summary>
        private void DisposeFrom(string FormName)
        {
            Form[] frms = MdiParent.MdiChildren;

            foreach (Form f in frms)
            {
                if (f.Name == FormName)
                {
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the customer combo's source: ID holds the raw id and NAME holds the display text.
        /// On a read error it shows a message and returns whatever rows were read, which may be
        /// none.
        /// </summary>
        private DataTable getCustid()
        {
            DataTable resTable = new DataTable();
            resTable.Columns.Add("ID", typeof(string));
            resTable.Columns.Add("NAME", typeof(string));

            string strQuery;
            strQuery = "select cust_id, cust_name from m_cust ";

            SQLiteDataReader reader = null;
            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();

                SQLiteCommand cmdQuery = new SQLiteCommand(conn);
                cmdQuery.CommandText = strQuery;

                reader = cmdQuery.ExecuteReader();
                while (reader.Read())
                {
                    DataRow newrow = resTable.NewRow();
                    newrow["ID"] = reader["cust_id"].ToString();
                    // The id is right-aligned in four characters and followed by two spaces: id
                    // "7" and name "ABC" give "   7  ABC". DL_cust_id_SelectedIndexChanged relies
                    // on the name starting at character 6.
                    newrow["NAME"] = string.Format("{0, 4}", reader["cust_id"].ToString()) + "  " + reader["cust_name"].ToString();
                    resTable.Rows.Add(newrow);
                }
                resTable.AcceptChanges();
            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The reader is closed before its connection.
                if (reader != null) reader.Close();
                conn.Close();
            }

            return resTable;
        }

        /// <summary>
        /// Loads every column of one m_cust row into custInfo. The id is bound as a parameter
        /// through DataManage.setPara, not concatenated into the SQL.
        /// </summary>
        private void getCustInfo(string cust_id)
        {
            // "".Equals(null) is false, so a null id reaches the second test instead of throwing,
            // and both cases return with custInfo unchanged.
            if ("".Equals(cust_id) || cust_id == null)
            {
                return;
            }

            string strQuery;
            strQuery = "select * from m_cust where cust_id = ?";
            string[] paras = { cust_id };
            SQLiteDataReader reader = null;
            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();

                SQLiteCommand cmdQuery = new SQLiteCommand(conn);

                cmdQuery.CommandText = strQuery;
                cmdQuery = DataManage.setPara(cmdQuery, paras);

                reader = cmdQuery.ExecuteReader();
                // Only the first matching row is read; when there is none, custInfo keeps its
                // earlier value.
                if (reader.Read())
                {
                    custInfo = new CustInfo();
                    custInfo.cust_id = reader["cust_id"].ToString();
                    custInfo.cust_name = reader["cust_name"].ToString();
                    custInfo.addr1 = reader["addr1"].ToString();
                    custInfo.addr2 = reader["addr2"].ToString();
                    custInfo.addr3 = reader["addr3"].ToString();
                    custInfo.tel = reader["tel"].ToString();
                    custInfo.fax = reader["fax"].ToString();
                    custInfo.buka = reader["buka"].ToString();
                    custInfo.tanto = reader["tanto"].ToString();
                    custInfo.shime = reader["shime"].ToString();
                    custInfo.nyukin = reader["nyukin"].ToString();
                    custInfo.nyukinD = reader["nyukinD"].ToString();
                    // hasu is the code getS_zei switches on to round the tax.
                    custInfo.hasu = reader["hasu"].ToString();
                    custInfo.note = reader["note"].ToString();
                    custInfo.yobi_1 = reader["yobi_1"].ToString();
                    custInfo.yobi_2 = reader["yobi_2"].ToString();
                    custInfo.yobi_3 = reader["yobi_3"].ToString();
                    custInfo.yobi_4 = reader["yobi_4"].ToString();
                    custInfo.yobi_5 = reader["yobi_5"].ToString();
                }
            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null) reader.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Reads m_company with no filter and keeps only the first row returned.
        /// </summary>
        private void loadCompany()
        {
            string strQuery;
            strQuery = "select * from m_company ";

            SQLiteDataReader reader = null;
            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();

                SQLiteCommand cmdQuery = new SQLiteCommand(conn);
                cmdQuery.CommandText = strQuery;

                reader = cmdQuery.ExecuteReader();
                if (reader.Read())
                {
                    companyInfo = new MyCompanyInfo();
                    companyInfo.company_id = reader["company_id"].ToString();
                    companyInfo.company_name = reader["company_name"].ToString();
                    companyInfo.addr1 = reader["addr1"].ToString();
                    companyInfo.addr2 = reader["addr2"].ToString();
                    companyInfo.addr3 = reader["addr3"].ToString();
                    companyInfo.tel = reader["tel"].ToString();
                    companyInfo.fax = reader["fax"].ToString();
                    companyInfo.prt_flg = reader["prt_flg"].ToString();
                    companyInfo.bkname = reader["bkname"].ToString();
                    companyInfo.stname = reader["stname"].ToString();
                    companyInfo.kin_typ = reader["kin_typ"].ToString();
                    companyInfo.kouza = reader["kouza"].ToString();
                    companyInfo.yobi_1 = reader["yobi_1"].ToString();
                    companyInfo.yobi_2 = reader["yobi_2"].ToString();
                    companyInfo.yobi_3 = reader["yobi_3"].ToString();
                }
            }
            catch
            {
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form disposes itself when company data cannot be read; the finally block
                // still closes the reader and connection afterwards.
                Dispose();
            }
            finally
            {
                if (reader != null) reader.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Binds the customer list, loads company data, fills defaults for a new quote, sizes the
        /// grid and checks every 課税 box.
        /// </summary>
        private void Mitsumori_Input_Load(object sender, EventArgs e)
        {
            DL_cust_id.DataSource = getCustid();
            DL_cust_id.DisplayMember = "NAME";
            DL_cust_id.ValueMember = "ID";

            loadCompany();
            // An empty quote number means a new quote; when a number is already shown, the dates
            // and rate are left as they are.
            if (TB_mt_no.Text.Equals(""))
            {
                DateTime workDate = System.DateTime.Today;
                // The expiry defaults to 14 days after today, and the quote date to today.
                DT_mitsu_kigen.Value = workDate.AddDays(14);
                DT_mitsu_D.Value = workDate;

                // Without a company row, or with its rate left empty, the rate stays empty, and the
                // tax steps return early until one is typed.
                if (companyInfo != null && !"".Equals(companyInfo.yobi_1))
                {
                    // The stored rate is a fraction, since the tax steps multiply it straight into
                    // the amount sum; "0.1" is shown as "0.10", which fits TB_zei's four-character
                    // limit.
                    TB_zei.Text = string.Format("{0:0.00}", Convert.ToDecimal(companyInfo.yobi_1));
                }
            }
            // The grid has a fixed 12 rows because AllowUserToAddRows is false; getMituInfo and
            // saveDatas address rows by index within these.
            DGV_mitsumo.RowCount = 12;

            //課税にチェックを入れておく
            for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
            {
                // Column 4 is the 課税 checkbox. getSumKazei and sumKazei cast its Value to bool, so
                // every row needs a bool here before any amount is entered.
                DGV_mitsumo[4, ii].Value = true;
            }
        }

        /// <summary>
        /// Shows the chosen customer's name, loads that customer's record and recomputes the tax,
        /// because the rounding code may differ between customers.
        /// </summary>
        private void DL_cust_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView oDr = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];
            string name = oDr["NAME"].ToString();
            //得意先ＩＤの後のスペースを除く
            TB_cust_name.Text = name.Substring(6);
            TB_cust_name.SelectionStart = 0;
            TB_cust_name.Focus();

            string cust_id = oDr["ID"].ToString();
            // Must come before the recalculation below, since getS_zei reads custInfo.hasu.
            getCustInfo(cust_id);

            #region 総合計を再計算する
            // Recalculates only when both a subtotal and a rate exist. double.Parse accepts
            // thousands separators by default, so "12,000" parses as 12000.
            if (!"".Equals(TB_skei.Text) && !"".Equals(TB_zei.Text))
            {
                // Rate times the taxable amount sum: 0.10 × 12,000 gives 1,200 before rounding.
                double zei = double.Parse(TB_zei.Text) * getSumKazei();

                //消費税端数処理
                zei = getS_zei(zei);

                // Shown as a whole number with separators: 1200 becomes "1,200".
                TB_zei_sum.Text = string.Format("{0:#,##0}", (Decimal)zei);
                setGoukei(double.Parse(TB_skei.Text), zei);
            }
            #endregion
        }

        #region 入力チェック
        /// <summary>
        /// Switches the grid's IME on for text columns and off for numeric ones; the checkbox
        /// column leaves the previous mode in place.
        /// </summary>
        private void DGV_mitsumo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            switch (e.ColumnIndex)
            {
                case 0: //カラム０（商品名）なら IMEをオンにする。																

                    dgv.ImeMode = ImeMode.On;
                    break;
                case 1: //カラム1（数量）なら IMEをオフにする。																
                    dgv.ImeMode = ImeMode.Off;
                    break;
                case 2: //カラム2（単位）なら IMEをオンにする。																
                    dgv.ImeMode = ImeMode.On;
                    break;
                case 3: //カラム3（単価）なら IMEをオフにする。																
                    dgv.ImeMode = ImeMode.Off;
                    break;
                case 4: //カラム4（課税）
                    break;
                case 5: //カラム5（金額）なら IMEをオフにする。																
                    dgv.ImeMode = ImeMode.Off;
                    break;
                case 6: //カラム6（備考）なら IMEをオンにする。																
                    dgv.ImeMode = ImeMode.On;
                    break;
                default:
                    break;
            }
        }

        // TextBox の KeyPressイベント
        void KeyInput_Number(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                //数字・Delete(8)・小数点以外はキャンセル
                if (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    //KeyPressイベントをキャンセル
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Lets through digits and backspace only, with no decimal point or sign; used for the
        /// whole-yen amount column and for TB_nebiki.
        /// </summary>
        void KeyInput_Number2(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                //数字・Delete(8)以外はキャンセル
                if (e.KeyChar != 8)
                {
                    //KeyPressイベントをキャンセル
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The grid reuses one TextBox editing control across columns, so both key filters are
        /// detached first and only the one that fits the current column is attached again. Without
        /// detaching, a filter from a numeric column would stay on text columns and handlers would
        /// pile up.
        /// </summary>
        private void DGV_mitsumo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;

                //編集のために表示されているコントロールを取得
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                //イベントハンドラを削除（おまじない）
                tb.KeyPress -= new KeyPressEventHandler(KeyInput_Number);
                // Removing a handler that is not attached does nothing, so both removals are
                // harmless on the first edit.
                tb.KeyPress -= new KeyPressEventHandler(KeyInput_Number2);
                //現在編集中のセルの列の名前を取得し、数量か単価の場合のみイベントハンドラを追加
                if (dgv.CurrentCell.OwningColumn.Name == "suryo" || dgv.CurrentCell.OwningColumn.Name == "tanka")
                {
                    tb.KeyPress += new KeyPressEventHandler(KeyInput_Number);
                }
                //現在編集中のセルの列の名前が金額の場合のみイベントハンドラを追加
                if (dgv.CurrentCell.OwningColumn.Name == "s_kin")
                {
                    tb.KeyPress += new KeyPressEventHandler(KeyInput_Number2);
                }
            }
        }
        #endregion

        #region グリッドセル編集時の動作コード

        private void DGV_mitsumo_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every cell leave and replaces the designer's "#,###.##" for the quantity column
        /// with "#,##0.00", under which a numeric zero is shown as "0.00" instead of blank.
        /// </summary>
        private void DGV_mitsumo_CellLeave(object sender, DataGridViewCellEventArgs e)
        { 
            DGV_mitsumo.Columns[1].DefaultCellStyle.Format = "#,##0.00";
        }

        /// <summary>
        /// Checks quantity (1), unit price (3) and amount (5) before an edit is committed. An empty
        /// cell is treated as "0" and passes. An unparsable value shows an error and sets Cancel,
        /// which keeps the user in the cell.
        /// </summary>
        private void DGV_mitsumo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                string checkStr = e.FormattedValue.ToString();
                if (checkStr.Equals(""))
                {
                    checkStr = "0";
                }
                try
                {
                    // double.Parse accepts separators, so "1,234" passes; the value itself is
                    // discarded and only the exception matters.
                    double.Parse(checkStr);
                }
                catch
                {
                    MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                //小数点以下2桁までしか有効としない
                checkStr = string.Format("{0:#,##0.##}", Convert.ToDecimal(checkStr));
                // The length limit applies to the formatted text: "1234567" becomes "1,234,567" (9
                // characters) and passes, while "12345678" becomes "12,345,678" (10) and is
                // rejected.
                if (checkStr.Length > 9)
                {
                    MessageBox.Show("7桁以上の入力はできません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            if (e.ColumnIndex == 3)
            {
                string checkStr = e.FormattedValue.ToString();
                if (checkStr.Equals(""))
                {
                    checkStr = "0";
                }
                try
                {
                    double.Parse(checkStr);
                }
                catch
                {
                    MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                //小数点以下2桁までしか有効としない
                checkStr = string.Format("{0:#,##0.##}", Convert.ToDecimal(checkStr));
                // "123456789" formats to "123,456,789" (11 characters) and passes; "1234567890"
                // formats to "1,234,567,890" (13) and is rejected.
                if (checkStr.Length > 12)
                {
                    MessageBox.Show("9桁以上の入力はできません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            //金額の入力チェック
            if (e.ColumnIndex == 5)
            {
                string checkStr = e.FormattedValue.ToString();
                if (checkStr.Equals(""))
                {
                    checkStr = "0";
                }
                try
                {
                    double.Parse(checkStr);
                }
                catch
                {
                    MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                //小数点以下0桁までしか有効としない
                checkStr = string.Format("{0:#,##0}", Convert.ToDecimal(checkStr));
                // With no decimals, "123456789" gives "123,456,789" (11) and passes, while
                // "1234567890" gives 13 characters and is rejected.
                if (checkStr.Length > 11)
                {
                    MessageBox.Show("9桁以上の入力はできません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Skips header events (RowIndex -1) and loading. A quantity or price change rewrites that
        /// row's amount and the subtotal; an amount change is reformatted and summed again.
        /// </summary>
        private void DGV_mitsumo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (row_editting)
                {
                    return;
                } 
                //数量もしくは単価の変更
                if (e.ColumnIndex == 1 || e.ColumnIndex == 3)
                {
                    DataGridView dgv = (DataGridView)sender;
                    // Reads the current cell's text, which is the edited cell when the user
                    // commits an edit.
                    string checkStr = dgv.CurrentCell.FormattedValue.ToString();

                    string suryoStr = "";
                    string tankaStr = "";

                    // Cells never edited hold null, so they are read as empty text.
                    if (dgv[1, e.RowIndex].Value != null)
                    {
                        suryoStr = dgv[1, e.RowIndex].Value.ToString();
                    }
                    if (dgv[3, e.RowIndex].Value != null)
                    {
                        tankaStr = dgv[3, e.RowIndex].Value.ToString();
                    }

                    decimal mitsuKin = 0.0M;

                    // The amount is written only when both quantity and price are present;
                    // clearing one of them leaves the previous amount in column 5.
                    if (!"".Equals(suryoStr) && !"".Equals(tankaStr))
                    {
                        // decimal.Parse accepts separators: "1.5" × "1,200" gives 1800.0, stored
                        // as "1,800". This write raises CellValueChanged again for column 5.
                        mitsuKin = decimal.Parse(suryoStr) * decimal.Parse(tankaStr);
                        dgv[5, e.RowIndex].Value = string.Format("{0:#,##0}", mitsuKin);
                        // Writing TB_skei triggers TB_skei_TextChanged, which recomputes tax and
                        // total.
                        cal_Kin();
                    }

                    // An empty edited cell is left blank and not reformatted.
                    if ("".Equals(checkStr))
                    {
                        return;
                    }

                    //数値データを書式設定して再設定
                    //小数点以下2桁までしか有効としない
                    // Mono raises CellValueChanged for an equal value too, so only a changed text
                    // is written back; otherwise this handler would call itself without end.
                    string formatted = string.Format("{0:#,##0.##}", Convert.ToDecimal(checkStr));
                    if (!formatted.Equals(dgv[e.ColumnIndex, e.RowIndex].Value))
                        dgv[e.ColumnIndex, e.RowIndex].Value = formatted;

                }
                // Handles an amount entered by hand, and also the nested event raised when the
                // branch above writes an amount.
                if (e.ColumnIndex == 5)
                {
                    DataGridView dgv = (DataGridView)sender;
                    string kinStr = "";

                    if (dgv[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        kinStr = dgv[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }

                    string checkStr = dgv.CurrentCell.FormattedValue.ToString();

                    // In that nested event the current cell is still the quantity or price cell,
                    // so its text differs from the amount and the handler returns here; cal_Kin
                    // has already summed it.
                    if (!kinStr.Equals(checkStr))
                    {
                        return;
                    }
                    if (!checkStr.Equals(""))
                    {
                        //数値データを書式設定して再設定
                        //小数点以下0桁までしか有効としない
                        checkStr = string.Format("{0:#,##0}", Convert.ToDecimal(checkStr));
                    }
                    // Written back only when changed, as above.
                    if (!checkStr.Equals(dgv[e.ColumnIndex, e.RowIndex].Value))
                    {
                        dgv[e.ColumnIndex, e.RowIndex].Value = checkStr;
                    }
                    // Re-sums after a hand-entered amount so the subtotal and, through TB_skei's
                    // handler, the tax follow it.
                    cal_Kin();
                }
            }
        }

        private void DGV_mitsumo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Bound to both content click and content double click. Only the 課税 column is handled, and
        /// rows without an amount are ignored because they add nothing to the tax.
        /// </summary>
        private void DGV_mitsumo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex == 4)
            {
                if (dgv[5, e.RowIndex].Value == null || "".Equals(dgv[5, e.RowIndex].Value))
                {
                    return;
                }
                // During the click the cell's Value still holds the old state, so the new checked
                // state is taken from EditedFormattedValue and handed to sumKazei.
                bool isKazei = (bool)dgv.CurrentCell.EditedFormattedValue;

                sumKazei(isKazei, e.RowIndex);
            }
        }

        /// <summary>
        /// Sums taxable amounts like getSumKazei, but uses nowRow for row nowRowIndex in place of
        /// its stored Value, then recomputes the tax and total. With an empty rate it returns after
        /// summing and leaves the totals unchanged.
        /// </summary>
        private void sumKazei(bool nowRow, int nowRowIndex)
        {
            bool isKazei = true;
            double sumKazei = 0;

            for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
            {
                if (DGV_mitsumo[5, ii].Value != null && !"".Equals(DGV_mitsumo[5, ii].Value))
                {
                    // Only rows with a non-empty amount reach this cast, and those rows need a
                    // bool in column 4.
                    isKazei = (bool)DGV_mitsumo[4, ii].Value;

                    if (ii == nowRowIndex)
                    {
                        isKazei = nowRow;
                    }

                    if (isKazei)
                    {
                        sumKazei += double.Parse(DGV_mitsumo[5, ii].Value.ToString());
                    }
                }
            }

            if ("".Equals(TB_zei.Text))
            {
                return;
            }

            double zei = double.Parse(TB_zei.Text) * sumKazei;

            //消費税端数処理
            zei = getS_zei(zei);

            TB_zei_sum.Text = string.Format("{0:#,##0}", (Decimal)zei);
            // TB_skei holds the subtotal with separators, which double.Parse accepts.
            setGoukei(double.Parse(TB_skei.Text), zei);
        }

        //明細金額の合計額
        private void cal_Kin()
        {
            // Adds every non-empty amount cell as decimal: "1,800" and "200" give "2,000". Writing
            // TB_skei starts the tax and total recalculation in TB_skei_TextChanged.
            decimal kin = 0.0M;
            for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
            {
                if (DGV_mitsumo[5, ii].Value != null)
                {
                    string workStr = DGV_mitsumo[5, ii].Value.ToString();
                    if (!workStr.Equals(""))
                    {
                        kin += decimal.Parse(workStr);
                    }
                }
            }
            TB_skei.Text = string.Format("{0:#,##0}", kin);
        }

        /// <summary>
        /// The name box can be edited only while 担当を印字する is checked; saveDatas and the print
        /// routine read the checkbox itself.
        /// </summary>
        private void CB_PrintBk_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_PrintBk.Checked)
            {
                TB_tanto.Enabled = true;
            }
            else
            {
                TB_tanto.Enabled = false;
            }
        }

        #endregion


        #region  小計（課税対象）に掛ける消費税合計

        // 消費税端数処理
        private double getS_zei(double d_zei)
        {
            // Without a chosen customer the tax is 0, so totals show no tax until a selection
            // loads custInfo.
            if (custInfo == null)
            {
                return 0;
            }
            // The double product can land just off a whole number (0.07 × 100 gives
            // 7.0000000000000009); decimal keeps 15 digits, which drops that before rounding.
            d_zei = (double)(decimal)d_zei;
            // "0" rounds halves away from zero, "1" rounds down and "2" rounds up; any other code
            // uses Math.Round's default.
            switch (custInfo.hasu)
            {
                case "0":
                    // Halves go up, as 四捨五入 does: 12.5 gives 13, 13.5 gives 14.
                    d_zei = Math.Round(d_zei, MidpointRounding.AwayFromZero);
                    break;
                case "1":
                    // Rounds down: 1234.9 gives 1234; ceiling below gives 1235 for 1234.1.
                    d_zei = Math.Floor(d_zei);
                    break;
                case "2":
                    d_zei = Math.Ceiling(d_zei);
                    break;
                default:
                    // Math.Round without a mode rounds halves to even: 12.5 gives 12 and 13.5
                    // gives 14.
                    d_zei = Math.Round(d_zei);
                    break;
            }
            return d_zei;
        }

        /// <summary>
        /// The rate box takes digits, backspace and '.', with no minus sign.
        /// </summary>
        private void TB_zei_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                //数字・Delete(8)・小数点以外はキャンセル
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    //KeyPressイベントをキャンセル
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// An empty box also fails double.Parse, so once focus has entered the rate box it cannot
        /// leave it empty.
        /// </summary>
        private void TB_zei_Validating(object sender, CancelEventArgs e)
        {
            TextBox wTb = (TextBox)sender;
            try
            {
                double.Parse(wTb.Text);
            }
            catch
            {
                MessageBox.Show("入力が正しくありません。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Leave runs before Validating, so this handler checks the parse itself and returns
        /// quietly on empty or bad text.
        /// </summary>
        private void TB_zei_Leave(object sender, EventArgs e)
        {
            TextBox wTb = (TextBox)sender;

            if (wTb.Text.Equals(""))
            {
                return;
            }

            try
            {
                double.Parse(wTb.Text);
            }
            catch
            {
                return;
            }

            #region 総合計を再計算する
            // The tax is computed with the rate exactly as typed, before the reformat below.
            if (!"".Equals(TB_skei.Text))
            {
                double zei = double.Parse(wTb.Text) * getSumKazei();

                //消費税端数処理
                zei = getS_zei(zei);

                TB_zei_sum.Text = string.Format("{0:#,##0}", (Decimal)zei);
                setGoukei(double.Parse(TB_skei.Text), zei);
            }
            #endregion
            // Trailing zeros are dropped: "0.10" becomes "0.1".
            wTb.Text = string.Format("{0:0.###}", Convert.ToDecimal(wTb.Text));
        }
        #endregion


        /// <summary>
        /// The designer also binds this to TB_mt_no's TextChanged, so setting the quote number
        /// during a save or load runs the same calculation.
        /// </summary>
        private void TB_skei_TextChanged(object sender, EventArgs e)
        {
            double zei = 0;
            string wKeiStr = "";
            if (!"".Equals(TB_skei.Text) && !"".Equals(TB_zei.Text))
            {
                wKeiStr = TB_skei.Text;
            }
            else
            {
                //税率または小計が空白の場合
                return;
            }
            // The tax uses only checked rows while the total uses the whole subtotal: 10,000
            // taxable and 2,000 not, at 0.10, give tax 1,000 and total 13,000 before the discount.
            zei = double.Parse(TB_zei.Text) * getSumKazei();

            //消費税端数処理
            zei = getS_zei(zei);

            TB_zei_sum.Text = string.Format("{0:#,##0}", (Decimal)zei);
            setGoukei(double.Parse(wKeiStr), zei);
        }
        /// <summary>
        /// Sums column 5 for rows whose stored 課税 value is true. Any row with a non-null amount,
        /// even an empty one, has its checkbox cast to bool.
        /// </summary>
        private double getSumKazei()
        {
            double sumKazei = 0;

            for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
            {
                if (DGV_mitsumo[5, ii].Value != null)
                {
                    string workStr = DGV_mitsumo[5, ii].Value.ToString();
                    bool isKazei = (bool)DGV_mitsumo[4, ii].Value;
                    if (!workStr.Equals(""))
                    {
                        if (isKazei == true)
                        {
                            sumKazei += double.Parse(workStr);
                        }
                    }
                }
            }
            return sumKazei;
        }

        /// <summary>
        /// Total = subtotal + tax − discount, with an empty discount taken as 0; 12,000 + 1,000 −
        /// 500 gives "12,500".
        /// </summary>
        private void setGoukei(double s_kei, double sum_zei)
        {
            double sum = 0;
            string sNebik = TB_nebiki.Text;
            if ("".Equals(sNebik))
            {
                sNebik = "0";
            }
            sum = s_kei + sum_zei - double.Parse(sNebik);
            TB_Kin_sum.Text = string.Format("{0:#,##0}", (Decimal)sum);
        }

        /// <summary>
        /// Recomputes the total with the newly entered discount, then reformats the discount box.
        /// </summary>
        private void TB_nebiki_Leave(object sender, EventArgs e)
        {
            TextBox wTb = (TextBox)sender;

            #region 総合計を再計算する
            if (!"".Equals(TB_skei.Text) && !"".Equals(TB_zei.Text))
            {
                double zei = double.Parse(TB_zei.Text) * getSumKazei();

                //消費税端数処理
                zei = getS_zei(zei);

                TB_zei_sum.Text = string.Format("{0:#,##0}", (Decimal)zei);
                setGoukei(double.Parse(TB_skei.Text), zei);
            }
            #endregion

            if (wTb.Text.Equals(""))
            {
                return;
            }
            // "#,###" adds separators and shows zero as empty: "1500" gives "1,500" and "0" gives
            // "".
            wTb.Text = string.Format("{0:#,###}", Convert.ToDecimal(wTb.Text));
        }

        #region 見積書の保存
        /// <summary>
        /// Validates, then writes the header with INSERT or UPDATE, deletes and re-inserts every
        /// detail row, and commits, all in one transaction. Returns false on failed validation or
        /// any error.
        /// </summary>
        private bool saveDatas()
        {
            if (!ErrCHK())
            {
                return false;
            }

            string strQuery;
            // An empty quote number marks a new quote; the same test picks the parameter list
            // below.
            if (TB_mt_no.Text.Equals(""))
            {
                #region 新規
                strQuery = "INSERT INTO t_mitsu_h ( "
                        + "mt_date, "
                        + "cust_id, "
                        + "cust_name, "
                        + "ken_mei, "
                        + "kigen_d, "
                        + "zei_ritu, "
                        + "tanto_prt, "
                        + "tanto_name, "
                        + "s_kei, "
                        + "sum_zei, "
                        + "nebiki, "
                        + "sum_kin, "
                        + "note, "
                        + "yobi_1, "
                        + "up_date ) "
                        + "Values ( "
                        + "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
                #endregion
            }
            else
            {
                #region 更新
                strQuery = "UPDATE t_mitsu_h SET "
                        + "mt_date     = ?"
                        + ",cust_id     = ?"
                        + ",cust_name   = ?"
                        + ",ken_mei     = ?"
                        + ",kigen_d     = ?"
                        + ",zei_ritu    = ?"
                        + ",tanto_prt   = ?"
                        + ",tanto_name  = ?"
                        + ",s_kei       = ?"
                        + ",sum_zei     = ?"
                        + ",nebiki      = ?"
                        + ",sum_kin     = ?"
                        + ",note        = ?"
                        + ",yobi_1        = ?"
                        + ",up_date     = ?"
                        + "WHERE   mt_no  = ?";
                #endregion
            }

            SQLiteConnection conn = DataManage.SQLiteConnection();
            SQLiteTransaction tran = null;
            // A failed save puts this back, so a rolled-back new quote stays new.
            string mt_no = TB_mt_no.Text;
            try
            {
                conn.Open();
                tran = conn.BeginTransaction();

                SQLiteCommand cmd = conn.CreateCommand();
                // Stored as "1" when the name is to be printed and "0" otherwise; getMituInfo
                // checks for "1".
                string wtanto_prt = "0";
                if (CB_PrintBk.Checked)
                {
                    wtanto_prt = "1";
                }

                // TB_cust_name is read-only and set by the selection handler or by loading a
                // quote, so ErrCHK's name check implies a chosen customer.
                DataRowView si_row = (DataRowView)DL_cust_id.Items[DL_cust_id.SelectedIndex];

                if (TB_mt_no.Text.Equals(""))
                {
                    #region 新規
                    // Placeholders are positional, so this order must match the column list above.
                    // Dates are stored as yyyyMMdd, which getMituInfo reads back with ParseExact,
                    // and amounts are stored without separators.
                    string[] paras = { DT_mitsu_D.Value.ToString("yyyyMMdd")
                              , si_row["ID"].ToString()
                              , TB_cust_name.Text
                              , TB_kenmei.Text
                              , DT_mitsu_kigen.Value.ToString("yyyyMMdd")
                              , TB_zei.Text
                              , wtanto_prt
                              , TB_tanto.Text
                              , TB_skei.Text.Replace(",", "")
                              , TB_zei_sum.Text.Replace(",", "")
                              , TB_nebiki.Text.Replace(",", "")
                              , TB_Kin_sum.Text.Replace(",", "")
                              , TB_memo.Text
                              , DL_s_pay.Text
                              , DateTime.Now.ToShortDateString() };
                    #endregion
                        cmd.CommandText = strQuery;
                        cmd = DataManage.setPara(cmd, paras);
                }
                else
                {
                    #region 更新
                    // Same values as the insert, plus the quote number last for the WHERE clause.
                    string[] paras = { DT_mitsu_D.Value.ToString("yyyyMMdd")
                              , si_row["ID"].ToString()
                              , TB_cust_name.Text
                              , TB_kenmei.Text
                              , DT_mitsu_kigen.Value.ToString("yyyyMMdd")
                              , TB_zei.Text
                              , wtanto_prt
                              , TB_tanto.Text
                              , TB_skei.Text.Replace(",", "")
                              , TB_zei_sum.Text.Replace(",", "")
                              , TB_nebiki.Text.Replace(",", "")
                              , TB_Kin_sum.Text.Replace(",", "")
                              , TB_memo.Text
                              , DL_s_pay.Text
                              , DateTime.Now.ToShortDateString()
                              , TB_mt_no.Text };
                    #endregion
                        cmd.CommandText = strQuery;
                        cmd = DataManage.setPara(cmd, paras);
                }

                cmd.ExecuteNonQuery();
                //見積番号
                string ss_mtno = TB_mt_no.Text;
                // For a new quote LAST_INSERT_ROWID gives the header row just inserted on this
                // connection; 42 is shown as "000042". Setting TB_mt_no also fires
                // TB_skei_TextChanged.
                if ("".Equals(ss_mtno))
                {
                    //最終見積No
                    cmd.CommandText = "SELECT LAST_INSERT_ROWID() FROM t_mitsu_h";
                    object lastId = cmd.ExecuteScalar();
                    ss_mtno = lastId.ToString();
                    TB_mt_no.Text = string.Format("{0:000000}", int.Parse(ss_mtno));
                }
                else
                {
                    // An existing number such as "000042" becomes "42" for the detail key, the
                    // same form getMituInfo uses in its queries.
                    ss_mtno = int.Parse(ss_mtno).ToString();
                }

                // 明細は１度削除してからインサート
                strQuery = "delete from t_mitsu_d where mt_no=" + ss_mtno;
                cmd.CommandText = strQuery;
                cmd.ExecuteNonQuery();

                for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
                {
                    #region 明細保存
                    strQuery = "INSERT INTO t_mitsu_d ( "
                            + "mt_no, "
                            + "md_no, "
                            + "item_name, "
                            + "suryo, "
                            + "unit_name, "
                            + "tanka, "
                            + "kazei, "
                            + "row_kin, "
                            + "row_note, "
                            + "up_date ) "
                            + "Values ( "
                            + "?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

                    string[] paras = { ss_mtno
                              , ii.ToString()
	                          , DGV_mitsumo.Rows[ii].Cells[0].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[0].Value.ToString() // （商品名）
		                      , DGV_mitsumo.Rows[ii].Cells[1].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[1].Value.ToString().Replace(",", "") // （数量）
                              , DGV_mitsumo.Rows[ii].Cells[2].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[2].Value.ToString() // （単位）
	                          , DGV_mitsumo.Rows[ii].Cells[3].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[3].Value.ToString().Replace(",", "") // （単価）
	                          , DGV_mitsumo.Rows[ii].Cells[4].Value == null ? "" : getKazei(DGV_mitsumo.Rows[ii].Cells[4].Value.ToString()) // ﾁｪｯｸ（課税）
                              , DGV_mitsumo.Rows[ii].Cells[5].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[5].Value.ToString().Replace(",", "") // （金額）
                              , DGV_mitsumo.Rows[ii].Cells[6].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[6].Value.ToString() // （備考）
	                          , DateTime.Now.ToShortDateString() };
                    #endregion			          
                    cmd.CommandText = strQuery;
                    cmd = DataManage.setPara(cmd, paras);
                    cmd.ExecuteNonQuery();            
                }
                // Committed here, so a failed commit is rolled back and reported as well.
                tran.Commit();
                tran.Dispose();
                tran = null;
            }
            catch (Exception ex)
            {
                if (tran != null)
                {
                    tran.Rollback();
                    tran.Dispose();
                    tran = null;
                }
                TB_mt_no.Text = mt_no;
                MessageBox.Show(ex.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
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
                conn.Close();
            }
            return true;
        }
        #endregion

        /// <summary>
        /// ErrCHK runs here and again inside saveDatas; the confirmation appears only after a
        /// successful save.
        /// </summary>
        private void BT_OK_Click(object sender, EventArgs e)
        {
            if (!ErrCHK())
            {
                return;
            }
            if (saveDatas())
            {
                MessageBox.Show("反映しました。", "完了", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Turns the checkbox text into the stored flag: only "False" gives "0", while null, empty
        /// and any other text give "1".
        /// </summary>
        private string getKazei(string s_kazei)
        {
            if (s_kazei == null)
            {
                return "1";
            }
            if ("".Equals(s_kazei))
            {
                return "1";
            }
            if ("False".Equals(s_kazei))
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }

        /// <summary>
        /// Requires a customer name and at least one detail row with a non-empty amount; shows a
        /// warning and returns false otherwise.
        /// </summary>
        private bool ErrCHK()
        {
            if (TB_cust_name.Text.Equals(""))
            {
                MessageBox.Show("得意先名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            bool hantei = false;

            for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
            {
                if (DGV_mitsumo[5, ii].Value != null && !"".Equals(DGV_mitsumo[5, ii].Value.ToString()))
                {
                    hantei = true;
                    break;
                }
            }

            if (!hantei)
            {
                MessageBox.Show("明細を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets the header for a new quote; clearing TB_mt_no makes the next save an INSERT. Grid
        /// rows, customer, rate, memo and totals are left as they are.
        /// </summary>
        public void setNull_MitInfo()
        {
            //件名
            TB_kenmei.Text = "";
            //見積日、有効期限
            DateTime workDate = System.DateTime.Today;
            DT_mitsu_kigen.Value = workDate.AddDays(14);
            DT_mitsu_D.Value = workDate;
            TB_mt_no.Text = "";
            CB_PrintBk.Checked = false;
            TB_tanto.Text = "担当：";
            
        }


        /// <summary>
        /// Loads one quote by number: a single command holds two SELECTs, the header read first and
        /// the detail rows reached through NextResult. Any failure, including a non-numeric number,
        /// shows a message.
        /// </summary>
        public void getMituInfo(string mt_no)
        {
            SQLiteDataReader reader = null;
            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                // "000042" becomes "42", and only the integer's text is placed into the query.
                mt_no =  int.Parse(mt_no).ToString();

                conn.Open();

                SQLiteCommand cmdh = new SQLiteCommand(conn);
                cmdh.CommandText = "select * from t_mitsu_h where mt_no = " + mt_no
                                    + "; select * from t_mitsu_d where mt_no = " + mt_no + " order by md_no;";

                reader = cmdh.ExecuteReader();

                if (reader.Read())
                {
                    // Changing the combo selection runs DL_cust_id_SelectedIndexChanged, which
                    // loads custInfo; the saved customer name then replaces the name that handler
                    // wrote.
                    setCustID(reader["cust_id"].ToString());
                    TB_cust_name.Text = reader["cust_name"].ToString();
                    TB_kenmei.Text = reader["ken_mei"].ToString();
                    DT_mitsu_kigen.Value = DateTime.ParseExact(reader["kigen_d"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    TB_zei.Text = reader["zei_ritu"].ToString();
                    // This assignment fires TB_skei_TextChanged while the grid still holds the
                    // previous rows.
                    TB_mt_no.Text = string.Format("{0:000000}", int.Parse(mt_no));
                    if ("1".Equals(reader["tanto_prt"].ToString()))
                    {
                        CB_PrintBk.Checked = true;
                    }
                    else
                    {
                        CB_PrintBk.Checked = false;
                    }
                    DT_mitsu_D.Value = DateTime.ParseExact(reader["mt_date"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    TB_tanto.Text = reader["tanto_name"].ToString();
                    TB_memo.Text = reader["note"].ToString();
                    DL_s_pay.Text = reader["yobi_1"].ToString();

                    // The stored tax and total are assigned after the subtotal, so they replace
                    // whatever the TextChanged handlers computed from the grid during loading.
                    TB_skei.Text = string.Format("{0:#,##0}", decimal.Parse(reader["s_kei"].ToString()));
                    TB_zei_sum.Text = string.Format("{0:#,##0}", decimal.Parse(reader["sum_zei"].ToString()));
                    // A zero discount is shown as an empty box, because of the "#,###" pattern.
                    TB_nebiki.Text = string.Format("{0:#,###}", decimal.Parse(reader["nebiki"].ToString()));
                    TB_Kin_sum.Text = string.Format("{0:#,##0}", decimal.Parse(reader["sum_kin"].ToString()));
                }

                // Moves from the header result to the detail result, ordered by md_no.
                reader.NextResult();
                // Set before filling the grid so CellValueChanged leaves the stored amounts
                // untouched.
                row_editting = true;
                int ii = 0;
                while (reader.Read() )
                {
                    DGV_mitsumo[0, ii].Value = reader["item_name"].ToString();
                    // A stored "0" quantity is shown as an empty cell; the unit price below is
                    // handled the same way.
                    if ("0".Equals(reader["suryo"].ToString()))
                    {
                        DGV_mitsumo[1, ii].Value = "";
                    }
                    else
                    {
                        DGV_mitsumo[1, ii].Value = string.Format("{0:#,##0.##}", Convert.ToDecimal(reader["suryo"]));
                    }
                    DGV_mitsumo[2, ii].Value = reader["unit_name"].ToString();
                    if ("0".Equals(reader["tanka"].ToString()))
                    {
                        DGV_mitsumo[3, ii].Value = "";
                    }
                    else
                    {
                        DGV_mitsumo[3, ii].Value = string.Format("{0:#,##0.##}", Convert.ToDecimal(reader["tanka"]));
                    }
                    if ("1".Equals(reader["kazei"].ToString())) // 1:外税課税、0:外税非課税
                    {
                        DGV_mitsumo[4, ii].Value = true;
                    }
                    else
                    {
                        DGV_mitsumo[4, ii].Value = false;
                    }
                    // A zero amount is shown as empty under "#,###".
                    DGV_mitsumo[5, ii].Value = string.Format("{0:#,###}", Convert.ToDecimal(reader["row_kin"]));
                    DGV_mitsumo[6, ii].Value = reader["row_note"].ToString();
                    ii++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null) reader.Close();
                conn.Close();
                row_editting = false;
            }
        }

        //得意先IDによりコンボボックスをセットする。
        private void setCustID(string cust_id)
        {
            // Selects the combo item whose ID equals cust_id; with no match the current selection
            // stays.
            DataRowView kRow = null;
            for (int ii = 0; ii < DL_cust_id.Items.Count; ii++)
            {
                kRow = (DataRowView)DL_cust_id.Items[ii];
                if (kRow["ID"].Equals(cust_id))
                {
                    DL_cust_id.SelectedIndex = ii;
                    break;
                }
            }
        }

        /// <summary>
        /// Validates and saves first, so the report carries a quote number and matches the stored
        /// data. It then builds one report row per grid row, each repeating the header fields, and
        /// opens the print window.
        /// </summary>
        private void BT_print_Click(object sender, EventArgs e)
        {
            if (!ErrCHK())
            {
                return;
            }
            if (!saveDatas())
            {
                return;
            }

            #region 見積書出力

            CR_MT01 cRpt = new CR_MT01();
            MT01 sMT01 = new MT01();
            DataTable ts_mt = sMT01.Tables["MT01"];
            //タイトル部

            for (int ii = 0; ii < DGV_mitsumo.Rows.Count; ii++)
            {
                DataRow workRow = ts_mt.NewRow();
                //見積番号
                workRow["mt_no"] = TB_mt_no.Text;
                // ToShortDateString follows the current culture, unlike the yyyyMMdd form used for
                // storage.
                workRow["mt_date"] = DT_mitsu_D.Value.ToShortDateString();
                // companyInfo and custInfo are read directly, so both must have been loaded by
                // this point.
                workRow["company_name"] = companyInfo.company_name;
                workRow["cmp_addr1"] = companyInfo.addr1;
                workRow["cmp_addr2"] = companyInfo.addr2;
                workRow["cmp_addr3"] = companyInfo.addr3;
                if (CB_PrintBk.Checked)
                {
                    workRow["cmp_tanto_prt"] = "1";
                    workRow["cmp_tanto_name"] = TB_tanto.Text;
                }
                else
                {
                    workRow["cmp_tanto_prt"] = "0";
                    workRow["cmp_tanto_name"] = "";
                }
                if ("".Equals(companyInfo.tel))
                {
                    workRow["cmp_tel"] = "";
                }
                else
                {
                    workRow["cmp_tel"] = "TEL　" + companyInfo.tel;
                }
                if ("".Equals(companyInfo.fax))
                {
                    workRow["cmp_fax"] = "";
                }
                else
                {
                    workRow["cmp_fax"] = "FAX　" + companyInfo.fax;
                }
                //見積先
                workRow["cust_name"] = TB_cust_name.Text + "　御中";
                workRow["cust_addr1"] = custInfo.addr1;
                workRow["cust_addr2"] = custInfo.addr2;
                workRow["cust_addr3"] = custInfo.addr3;
                //件名
                workRow["ken_mei"] = TB_kenmei.Text;
                //支払条件
                workRow["s_pay"] = DL_s_pay.Text;
                //有効期限
                workRow["kigen_d"] = DT_mitsu_kigen.Value.ToShortDateString();
                //税率
                workRow["s_kei"] = TB_skei.Text.Replace(",", "");
                workRow["d_kazei"] = TB_zei.Text;
                workRow["sum_zei"] = TB_zei_sum.Text.Replace(",", "");
                // A discount is passed as a negative number for the report, "1,500" becoming
                // "-1500", and an empty or zero discount as 0.
                if (TB_nebiki.Text.Equals("") || TB_nebiki.Text.Equals("0") || TB_nebiki.Text.Equals("0.0"))
                {
                    workRow["nebiki"] = 0;
                }
                else
                {
                    workRow["nebiki"] = "-" + TB_nebiki.Text.Replace(",", "");
                }
                workRow["sum_kin"] = TB_Kin_sum.Text.Replace(",", "");
                workRow["note_all"] = TB_memo.Text;

                //明細
                workRow["d_item_name"] = DGV_mitsumo.Rows[ii].Cells[0].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[0].Value.ToString();		          // （商品名）
                workRow["d_suryo"] = DGV_mitsumo.Rows[ii].Cells[1].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[1].Value.ToString();		              // （数量）
                workRow["d_unit_name"] = DGV_mitsumo.Rows[ii].Cells[2].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[2].Value.ToString();		         // （単位）
                workRow["d_tanka"] = DGV_mitsumo.Rows[ii].Cells[3].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[3].Value.ToString();		             // （単価）
                workRow["d_row_kin"] = DGV_mitsumo.Rows[ii].Cells[5].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[5].Value.ToString();		             // （金額）
                workRow["d_row_note"] = DGV_mitsumo.Rows[ii].Cells[6].Value == null ? "" : DGV_mitsumo.Rows[ii].Cells[6].Value.ToString();

                ts_mt.Rows.Add(workRow);
            }
            cRpt.SetDataSource(sMT01);
            
            #endregion

            Print_Form pform = new Print_Form(cRpt);
            // Any existing window with the print form's Name is disposed first, so only one print
            // preview stays open.
            if (IsExistMdiChild(pform.Name, this.MdiParent))
            {
                DisposeFrom(pform.Name);
            }
            pform.MdiParent = this.MdiParent;
            // Centers the window in the parent's client area: width 1200 and form width 800 give X
            // = 200.
            pform.Location = new Point(
                    (this.MdiParent.ClientSize.Width - pform.Width) / 2,
                    (this.MdiParent.ClientSize.Height - pform.Height) / 2);
            pform.Show();
        }
    }
}
