/*
 * Drives the invoice list and invoice entry windows through the parent menu and checks both the
 * screen and the database tables. Each test seeds its data with NewData and Exec before Start, so
 * the forms read that data when they open. Forms and controls are reached by name, then typed
 * into, left and clicked as a user would, and the texts Answer returns for a click are compared
 * with the expected messages in order. The tests cover taking over a quote, the customer's due
 * date and tax rounding, a paid invoice's lock and printing, failed saves and deletes, and the
 * list's search and delete.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace IxsaZa.Tests
{
    public class InvoiceTests : Ui
    {
        /// <summary>
        /// Dates are kept as yyyyMMdd text, the same form AddInvoice writes into sei_date and
        /// kigen_d.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Opens the list from the SEIKYU menu and clicks its new-entry button, then returns the
        /// entry window that appears as a child of the menu.
        /// </summary>
        private Form NewInvoice(ParentMenu pm)
        {
            Find<Button>(Open(pm, "SEIKYU", "Seikyu"), "BT_Insert").PerformClick();
            return Child(pm, "Seikyu_Input");
        }

        /// <summary>
        /// Writes a header with the total in both s_kei and sum_kin and with zero tax and discount,
        /// plus one line row 0 carrying the same total; paid becomes comp_flg.
        /// </summary>
        private static void AddInvoice(int no, string cust, string name, string date, int total, int paid)
        {
            Exec("insert into t_sei_h (sei_no, sei_date, cust_id, cust_name, ken_mei, kigen_d, zei_ritu, tanto_name, s_kei, sum_zei, nebiki, sum_kin, comp_flg, yobi_1) values ("
                + no + ", '" + date + "', '" + cust + "', '" + name + "', '件名', '" + date + "', 0.1, '', " + total + ", 0, 0, " + total + ", " + paid + ", '')");
            Exec("insert into t_sei_d (sei_no, md_no, item_name, suryo, tanka, kazei, row_kin) values (" + no + ", 0, '品', 1, " + total + ", 1, " + total + ")");
        }

        [Fact]
        public void InvoiceTakesOverAQuoteAndIsSavedAndReopened()
        {
            NewData(true, "1,山田商店,0", "2,佐藤商事,2");
            Exec("insert into t_mitsu_h (mt_no, mt_date, cust_id, cust_name, ken_mei, kigen_d, zei_ritu, tanto_prt, tanto_name, s_kei, sum_zei, nebiki, sum_kin, note) values (5, '" + Today + "', '2', '佐藤商事', '工事', '" + Today + "', 0.08, 0, '', 3500, 200, 500, 3200, 'メモ')");
            Exec("insert into t_mitsu_d (mt_no, md_no, item_name, suryo, tanka, kazei, row_kin) values (5, 0, '部材', 2.5, 1000, 1, 2500)");
            Exec("insert into t_mitsu_d (mt_no, md_no, item_name, suryo, tanka, kazei, row_kin) values (5, 1, '工賃', 1, 1000, 0, 1000)");
            ParentMenu pm = Start();
            Form invoice = NewInvoice(pm);
            DataGridView grid = Find<DataGridView>(invoice, "DGV_mitsumo");

            TextBox quoteNo = Find<TextBox>(invoice, "TB_mt_no");
            // Leaving the box pads the quote number to six digits, so 5 becomes 000005, and it
            // loads quote 5.
            quoteNo.Text = "5";
            Leave(quoteNo);
            Assert.Equal("000005", quoteNo.Text);
            // Customer 2 is the second of the two seeded customers, so the combo shows index 1.
            Assert.Equal(1, Find<ComboBox>(invoice, "DL_cust_id").SelectedIndex);
            Assert.Equal("佐藤商事|工事|0.08|3,500|200|500|3,200", Texts(invoice, "TB_cust_name", "TB_kenmei", "TB_zei", "TB_skei", "TB_zei_sum", "TB_nebiki", "TB_Kin_sum"));
            Assert.Equal("工賃|1|1,000|False|1,000", string.Join("|", new[] { 0, 1, 3, 4, 5 }.Select(c => grid[c, 1].Value)));
            DateTime next = DateTime.Today.AddMonths(1);
            // The expected due date is the last day of next month, with DaysInMonth giving 28 to
            // 31 as that month needs.
            Assert.Equal(new DateTime(next.Year, next.Month, DateTime.DaysInMonth(next.Year, next.Month)), Find<DateTimePicker>(invoice, "DT_pay_kigen").Value.Date);

            Assert.Equal(new[] { "反映しました。" }, Answer(() => Find<Button>(invoice, "BT_OK").PerformClick()));
            // Saving assigns the first invoice number, padded like the quote number.
            Assert.Equal("000001", Find<TextBox>(invoice, "TB_sei_no").Text);
            // comp_flg 0 marks the invoice unpaid, and yobi_1 keeps the padded number of the quote
            // it came from.
            Assert.Equal("2|佐藤商事|工事|3500|200|500|3200|0|000005", string.Join("|", Rows("select cust_id, cust_name, ken_mei, s_kei, sum_zei, nebiki, sum_kin, comp_flg, yobi_1 from t_sei_h").Rows[0].ItemArray));
            // Twelve line rows are expected for a two-line quote, so the saved count includes the
            // grid's unfilled rows.
            Assert.Equal(12L, Scalar("select count(*) from t_sei_d where sei_no = 1"));

            invoice.Close();
            Form list = Child(pm, "Seikyu");
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            invoice = Child(pm, "Seikyu_Input");
            grid = Find<DataGridView>(invoice, "DGV_mitsumo");
            Assert.Equal("000001|000005|佐藤商事|3,200", Texts(invoice, "TB_sei_no", "TB_mt_no", "TB_cust_name", "TB_Kin_sum"));
            // A saved invoice no longer lets its quote number be changed.
            Assert.False(Find<TextBox>(invoice, "TB_mt_no").Enabled);
            Assert.Equal("部材|2.5|1,000|True|2,500", string.Join("|", new[] { 0, 1, 3, 4, 5 }.Select(c => grid[c, 0].Value)));
            Answer(() => Find<Button>(invoice, "BT_OK").PerformClick());
            // The second OK on a loaded invoice must update it, which leaves a single header.
            Assert.Equal(1L, Scalar("select count(*) from t_sei_h"));

            // A list opened again, which did not open the invoice, loads a row into it.
            list.Close();
            list = Open(pm, "SEIKYU", "Seikyu");
            Find<Button>(list, "BT_serch").PerformClick();
            lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            // Assert.Same checks that the open entry window is reused rather than a second one
            // opened.
            Assert.Same(invoice, Child(pm, "Seikyu_Input"));
        }

        [Fact]
        public void CustomerSetsTheDueDateAndTheTaxRounding()
        {
            NewData(true, "1,山田商店,0", "2,佐藤商事,1");
            Exec("update m_cust set nyukin = '2', nyukinD = '25' where cust_id = '2'");
            ParentMenu pm = Start();
            Form invoice = NewInvoice(pm);
            DataGridView grid = Find<DataGridView>(invoice, "DGV_mitsumo");
            Type(grid, 1, 0, "1");
            Type(grid, 3, 0, "1256");
            // One unit at 1,256 with the 0.10 rate gives 125.6, which customer 1's hasu 0 rounds
            // to 126.
            Assert.Equal("126", Find<TextBox>(invoice, "TB_zei_sum").Text);

            Find<ComboBox>(invoice, "DL_cust_id").SelectedIndex = 1;
            // first is the 1st of the month two ahead, since nyukin is 2; adding 24 days reaches
            // nyukinD, the 25th.
            DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(2);
            Assert.Equal(first.AddDays(24), Find<DateTimePicker>(invoice, "DT_pay_kigen").Value.Date);
            // Customer 2 rounds 125.6 down to 125, so the total is 1,256 + 125 = 1,381.
            Assert.Equal("125", Find<TextBox>(invoice, "TB_zei_sum").Text);
            Assert.Equal("1,381", Find<TextBox>(invoice, "TB_Kin_sum").Text);

            Type(grid, 5, 1, "1000");
            Assert.Equal("2,256|225|2,481", Texts(invoice, "TB_skei", "TB_zei_sum", "TB_Kin_sum"));
            // 四捨五入 rounds a half up: 0.10 of 2,245 is 224.5.
            Find<ComboBox>(invoice, "DL_cust_id").SelectedIndex = 0;
            Type(grid, 3, 0, "1245");
            Assert.Equal("2,245|225|2,470", Texts(invoice, "TB_skei", "TB_zei_sum", "TB_Kin_sum"));
            // With both amounts cleared there are no lines, so OK refuses to save.
            Type(grid, 5, 0, "");
            Type(grid, 5, 1, "");
            Assert.Equal(new[] { "明細を入力してください。" }, Answer(() => Find<Button>(invoice, "BT_OK").PerformClick()));

            // Without a company row the rate is empty, and no tax is worked out.
            invoice.Close();
            Exec("delete from m_company");
            invoice = NewInvoice(pm);
            Assert.Equal("", Find<TextBox>(invoice, "TB_zei").Text);
            Type(Find<DataGridView>(invoice, "DGV_mitsumo"), 5, 0, "1000");
            Leave(Find<TextBox>(invoice, "TB_nebiki"));
            // Leaving the discount box recalculates; the subtotal still sums to 1,000 while the
            // tax stays empty.
            Assert.Equal("1,000|", Texts(invoice, "TB_skei", "TB_zei_sum"));
        }

        [Fact]
        public void PaidInvoiceIsLockedAndPrintsWithoutSaving()
        {
            NewData(true, "1,山田商店,0");
            // paid 1 writes comp_flg 1, so invoice 3 loads as paid.
            AddInvoice(3, "1", "山田商店", Today, 1000, 1);
            ParentMenu pm = Start();
            Form list = Open(pm, "SEIKYU", "Seikyu");
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            Form invoice = Child(pm, "Seikyu_Input");

            // The paid mark shows, and saving and editing are disabled.
            Assert.True(Find<Label>(invoice, "LB_nk_FLG").Visible);
            Assert.False(Find<Button>(invoice, "BT_OK").Enabled);
            Assert.False(Find<DataGridView>(invoice, "DGV_mitsumo").Enabled);
            Assert.False(Find<TextBox>(invoice, "TB_cust_name").Enabled);

            Find<CheckBox>(invoice, "CB_nohin").Checked = true;
            // Assert.Empty means that printing the locked invoice showed no message at all.
            Assert.Empty(Answer(() => Find<Button>(invoice, "BT_print").PerformClick()));
            ReportDocument report = Printed(pm);
            // A checked CB_nohin picks the CR_Nohin report.
            Assert.IsType<CR_Nohin>(report);
            DataTable rows = report.DataSource.Tables["MT01"];
            // The MT01 table holds twelve rows, and the first carries the padded number, the
            // header total and the one item.
            Assert.Equal(12, rows.Rows.Count);
            // koza_prt_flg is 0 in this report, while the invoice report below has it at 1.
            Assert.Equal("000003|0|1000|品", string.Join("|", new[] { "mt_no", "koza_prt_flg", "sum_kin", "d_item_name" }.Select(c => rows.Rows[0][c])));

            Find<CheckBox>(invoice, "CB_nohin").Checked = false;
            Answer(() => Find<Button>(invoice, "BT_print").PerformClick());
            // Only one live Print_Form stays in the menu after the second print.
            Assert.Single(pm.MdiChildren, f => f.Name == "Print_Form" && !f.IsDisposed);
            report = Printed(pm);
            Assert.IsType<CR_SeiKyu>(report);
            // The invoice report takes the bank name and account text from the seeded company row.
            Assert.Equal("1|みずほ　本店|普通　123", string.Join("|", new[] { "koza_prt_flg", "koza_bkname", "koza_no" }.Select(c => report.DataSource.Tables["MT01"].Rows[0][c])));
            // up_date is still null, so printing the locked invoice wrote nothing.
            Assert.Equal(DBNull.Value, Scalar("select up_date from t_sei_h"));

            // A new invoice in the same window is unlocked and saved when printed, also from a list
            // opened again, which did not open the window.
            list.Close();
            list = Open(pm, "SEIKYU", "Seikyu");
            // The list's new-entry button resets the window that is already open instead of
            // opening another.
            Find<Button>(list, "BT_Insert").PerformClick();
            Assert.True(Find<Button>(invoice, "BT_OK").Enabled);
            Assert.False(Find<Label>(invoice, "LB_nk_FLG").Visible);
            Answer(() => Find<Button>(invoice, "BT_print").PerformClick());
            // Printing the new invoice saved it first, as number 000004, one past the seeded 3.
            Assert.Equal(2L, Scalar("select count(*) from t_sei_h"));
            Assert.Equal("000004", Find<TextBox>(invoice, "TB_sei_no").Text);
        }

        [Fact]
        public void FailedSaveKeepsTheInvoiceNewAndFailedDeleteKeepsItListed()
        {
            NewData(true, "1,山田商店,0");
            ParentMenu pm = Start();
            Form invoice = NewInvoice(pm);
            // One amount is typed so that the invoice passes the line check and reaches the
            // database.
            Type(Find<DataGridView>(invoice, "DGV_mitsumo"), 5, 0, "1000");
            Button ok = Find<Button>(invoice, "BT_OK");

            // A line that cannot be written rolls the new invoice back, and it stays new.
            Exec("create trigger no_lines before insert on t_sei_d begin select raise(abort, 'no lines'); end");
            // The single message ends with the Error text, and no invoice number is shown because
            // the header was not kept.
            Assert.EndsWith(Error, Answer(() => ok.PerformClick()).Single());
            Assert.Equal("", Find<TextBox>(invoice, "TB_sei_no").Text);
            Exec("drop trigger no_lines");
            // After the trigger is dropped, the same window saves the invoice as new, and the join
            // gives one header with twelve lines.
            Assert.Equal(new[] { "反映しました。" }, Answer(() => ok.PerformClick()));
            Assert.Equal(12L, Scalar("select count(*) from t_sei_h join t_sei_d using (sei_no)"));

            // A data file that cannot be opened, or a commit that cannot finish, is reported.
            Find<TextBox>(invoice, "TB_kenmei").Text = "工事";
            Missing(ok, 0);
            Locked(ok, 0);
            // ken_mei is still empty, so neither failed attempt wrote the new subject.
            Assert.Equal("", Scalar("select ken_mei from t_sei_h"));

            Form list = Child(pm, "Seikyu");
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            Locked(Find<Button>(list, "BT_del"), 1);
            // The failed delete leaves the item in the list and the header in the table.
            Assert.Single(lv.Items);
            Assert.Equal(1L, Scalar("select count(*) from t_sei_h"));
        }

        [Fact]
        public void ListSearchesPaidOrUnpaidAndDeletesHeaderAndLines()
        {
            NewData(true, "1,山田商店,0", "2,佐藤商事,0");
            AddInvoice(1, "1", "山田商店", Today, 1000, 0);
            AddInvoice(2, "1", "山田商店", Today, 2000, 1);
            AddInvoice(3, "2", "佐藤商事", Today, 3000, 0);
            // Invoice 4 is dated two months back, while 1 to 3 are dated today, and only invoice 2
            // is paid.
            AddInvoice(4, "1", "山田商店", DateTime.Today.AddMonths(-2).ToString("yyyyMMdd"), 4000, 0);
            ParentMenu pm = Start();
            Form list = Open(pm, "SEIKYU", "Seikyu");
            ListView lv = Find<ListView>(list, "listView1");
            // Each entry is the number plus the trimmed column 6, sorted, so a paid invoice reads
            // as 000002○.
            Func<string> shown = () => string.Join(",", lv.Items.Cast<ListViewItem>().Select(i => i.Text + i.SubItems[6].Text.Trim()).OrderBy(t => t));

            Find<TextBox>(list, "TB_custName").Text = "山田";
            Find<Button>(list, "BT_serch").PerformClick();
            // With CB_nykinOK checked, paid invoices are listed too; invoice 4 falls before the
            // date box's starting value, and invoice 3 belongs to another customer.
            Assert.Equal("000001,000002○", shown());
            Find<CheckBox>(list, "CB_nykinOK").Checked = false;
            Find<Button>(list, "BT_serch").PerformClick();
            // With the box unchecked, only unpaid invoices stay in the list.
            Assert.Equal("000001", shown());
            // Column 4 shows the total with thousands separators.
            Assert.Equal("1,000", lv.Items[0].SubItems[4].Text);
            Find<CheckBox>(list, "CB_nykinOK").Checked = true;
            Find<DateTimePicker>(list, "DT_mitsu_D").Value = DateTime.Today.AddMonths(-3);
            Find<Button>(list, "BT_serch").PerformClick();
            // Moving the date three months back brings invoice 4 into the list.
            Assert.Equal("000001,000002○,000004", shown());

            lv.Items.Cast<ListViewItem>().First(i => i.Text == "000004").Selected = true;
            // The confirmation and then the completion message are both expected, in that order.
            Assert.Equal(new[] { "削除します。よろしいですか？", "削除しました。" }, Answer(() => Find<Button>(list, "BT_del").PerformClick()));
            Assert.Equal(0L, Scalar("select count(*) from t_sei_h where sei_no = 4"));
            // The header and the line rows of invoice 4 are both gone, and the other three headers
            // remain.
            Assert.Equal(0L, Scalar("select count(*) from t_sei_d where sei_no = 4"));
            Assert.Equal(3L, Scalar("select count(*) from t_sei_h"));
        }
    }
}
