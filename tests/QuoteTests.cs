/*
 * Tests the quote entry form and the quote list: line and tax calculation, saving, reopening,
 * updating, deleting, failure handling and printing. Each test seeds customers, whose third field
 * picks the tax rounding, and opens a new entry form through NewQuote. It then types into the line
 * grid and checks the computed boxes and the stored header and line rows. In these tests a saved
 * quote has twelve line rows however many lines were typed, and its number is assigned only once a
 * save succeeds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace IxsaZa.Tests
{
    public class QuoteTests : Ui
    {
        private Form NewQuote(ParentMenu pm)
        {
            // The quote list stays open as a child of the menu, and tests reuse it after closing
            // the entry form.
            Form list = Open(pm, "MITUMO", "Mitumori");
            Find<Button>(list, "BT_Insert").PerformClick();
            return Child(pm, "Mitsumori_Input");
        }

        [Fact]
        public void QuoteIsCalculatedSavedReopenedAndUpdated()
        {
            NewData(true, "1,山田商店,0", "2,佐藤商事,2");
            ParentMenu pm = Start();
            Form quote = NewQuote(pm);
            DataGridView grid = Find<DataGridView>(quote, "DGV_mitsumo");
            // A quote without any lines is refused.
            Assert.Equal(new[] { "明細を入力してください。" }, Answer(() => Find<Button>(quote, "BT_OK").PerformClick()));

            // Choosing the second customer fills in its name and the 0.10 tax rate.
            Find<ComboBox>(quote, "DL_cust_id").SelectedIndex = 1;
            Assert.Equal("佐藤商事", Find<TextBox>(quote, "TB_cust_name").Text);
            Assert.Equal("0.10", Find<TextBox>(quote, "TB_zei").Text);
            Find<TextBox>(quote, "TB_kenmei").Text = "工事";
            Type(grid, 0, 0, "部材");
            Type(grid, 1, 0, "2.5");
            Type(grid, 3, 0, "1000");
            grid[4, 1].Value = false;
            Type(grid, 1, 1, "1");
            Type(grid, 3, 1, "1000");
            TextBox nebiki = Find<TextBox>(quote, "TB_nebiki");
            nebiki.Text = "500";
            // Leaving the discount box triggers the recalculation.
            Leave(nebiki);
            Assert.Equal("2,500", grid[5, 0].Value);
            Assert.Equal("3,500", Find<TextBox>(quote, "TB_skei").Text);
            Assert.Equal("250", Find<TextBox>(quote, "TB_zei_sum").Text);
            Assert.Equal("3,250", Find<TextBox>(quote, "TB_Kin_sum").Text);

            Assert.Equal(new[] { "反映しました。" }, Answer(() => Find<Button>(quote, "BT_OK").PerformClick()));
            // The first save assigns number 1, shown as 000001.
            Assert.Equal("000001", Find<TextBox>(quote, "TB_mt_no").Text);
            Assert.Equal("2|佐藤商事|工事|3500|250|500|3250", string.Join("|", Rows("select cust_id, cust_name, ken_mei, s_kei, sum_zei, nebiki, sum_kin from t_mitsu_h").Rows[0].ItemArray));
            // The two typed lines are stored as twelve line rows, blank ones included.
            Assert.Equal(12L, Scalar("select count(*) from t_mitsu_d where mt_no = 1"));
            Assert.Equal("部材|2.5|1000|1|2500", string.Join("|", Rows("select item_name, suryo, tanka, kazei, row_kin from t_mitsu_d where md_no = 0").Rows[0].ItemArray));

            // Reopened from the list, the quote shows what was saved; a second save updates it.
            quote.Close();
            Form list = Child(pm, "Mitumori");
            Find<TextBox>(list, "TB_custName").Text = "佐藤";
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            // The first five columns are number, today's date, customer, subject and total.
            Assert.Equal("000001|" + DateTime.Today.ToString("yyyy/MM/dd") + "|佐藤商事|工事|3,250", string.Join("|", lv.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(i => i.Text)));
            lv.Items[0].Selected = true;
            Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            quote = Child(pm, "Mitsumori_Input");
            grid = Find<DataGridView>(quote, "DGV_mitsumo");
            Assert.Equal("000001", Find<TextBox>(quote, "TB_mt_no").Text);
            Assert.Equal(1, Find<ComboBox>(quote, "DL_cust_id").SelectedIndex);
            // The reopened values come back formatted, and each line's taxable flag is restored.
            Assert.Equal("部材|2.5|1,000|True|2,500", string.Join("|", new[] { 0, 1, 3, 4, 5 }.Select(c => grid[c, 0].Value)));
            Assert.Equal(false, grid[4, 1].Value);
            Assert.Equal("3,500|250|500|3,250", Texts(quote, "TB_skei", "TB_zei_sum", "TB_nebiki", "TB_Kin_sum"));
            Find<TextBox>(quote, "TB_kenmei").Text = "工事2";
            Answer(() => Find<Button>(quote, "BT_OK").PerformClick());
            // The second save updates the same header and replaces its lines, so the counts stay
            // at 1 and 12.
            Assert.Equal(1L, Scalar("select count(*) from t_mitsu_h"));
            Assert.Equal("工事2", Scalar("select ken_mei from t_mitsu_h"));
            Assert.Equal(12L, Scalar("select count(*) from t_mitsu_d"));
        }

        [Fact]
        public void TaxFollowsTheCustomersRounding()
        {
            // The third field picks the rounding: 0 rounds half up, 1 truncates, 2 rounds up.
            NewData(true, "1,四捨五入,0", "2,切り捨て,1", "3,切り上げ,2");
            ParentMenu pm = Start();
            Form quote = NewQuote(pm);
            DataGridView grid = Find<DataGridView>(quote, "DGV_mitsumo");
            // One line of 1 × 1256 gives a tax of 0.10 × 1256 = 125.6.
            Type(grid, 1, 0, "1");
            Type(grid, 3, 0, "1256");

            ComboBox cust = Find<ComboBox>(quote, "DL_cust_id");
            TextBox tax = Find<TextBox>(quote, "TB_zei_sum");
            // Rounding half up gives 126; truncating gives 125 and a total of 1256 + 125 = 1381;
            // rounding up gives 126.
            Assert.Equal("126", tax.Text);
            cust.SelectedIndex = 1;
            Assert.Equal("125", tax.Text);
            Assert.Equal("1,381", Find<TextBox>(quote, "TB_Kin_sum").Text);
            cust.SelectedIndex = 2;
            Assert.Equal("126", tax.Text);

            // An amount typed without quantity and price counts as it is.
            Type(grid, 5, 1, "1000");
            // Subtotal 1256 + 1000 = 2256; tax 225.6 is rounded up to 226 for the third customer;
            // total 2482.
            Assert.Equal("1,000", grid[5, 1].Value);
            Assert.Equal("2,256|226|2,482", Texts(quote, "TB_skei", "TB_zei_sum", "TB_Kin_sum"));

            // 四捨五入 rounds a half up: 0.10 of 2,245 is 224.5.
            cust.SelectedIndex = 0;
            Type(grid, 3, 0, "1245");
            // The total is 2245 + 225 = 2470.
            Assert.Equal("2,245|225|2,470", Texts(quote, "TB_skei", "TB_zei_sum", "TB_Kin_sum"));

            // Without a company row the rate is empty, and no tax is worked out.
            quote.Close();
            // Removing the company row leaves the next form without a tax rate.
            Exec("delete from m_company");
            quote = NewQuote(pm);
            Assert.Equal("", Find<TextBox>(quote, "TB_zei").Text);
            Type(Find<DataGridView>(quote, "DGV_mitsumo"), 5, 0, "1000");
            // Leaving the discount box forces the recalculation: the subtotal is still summed, but
            // the tax box stays empty.
            Leave(Find<TextBox>(quote, "TB_nebiki"));
            Assert.Equal("1,000|", Texts(quote, "TB_skei", "TB_zei_sum"));
        }

        [Fact]
        public void ListSearchesByNameAndDateAndDeletesHeaderAndLines()
        {
            NewData(true, "1,山田商店,0");
            string old = DateTime.Today.AddMonths(-2).ToString("yyyyMMdd");
            // Quote 7 is dated today, quote 8 is two months old, and quote 9 is dated today with
            // customer id 1 but a different stored name.
            Exec("insert into t_mitsu_h (mt_no, mt_date, cust_id, cust_name, sum_kin) values (7, '" + DateTime.Today.ToString("yyyyMMdd") + "', '1', '山田商店', 1234567)");
            Exec("insert into t_mitsu_h (mt_no, mt_date, cust_id, cust_name, sum_kin) values (8, '" + old + "', '1', '山田商店', 100)");
            Exec("insert into t_mitsu_h (mt_no, mt_date, cust_id, cust_name, sum_kin) values (9, '" + DateTime.Today.ToString("yyyyMMdd") + "', '1', '鈴木', 100)");
            Exec("insert into t_mitsu_d (mt_no, md_no) values (7, 0)");
            ParentMenu pm = Start();
            Form list = Open(pm, "MITUMO", "Mitumori");
            ListView lv = Find<ListView>(list, "listView1");

            Find<TextBox>(list, "TB_custName").Text = "山田";
            Find<Button>(list, "BT_serch").PerformClick();
            // The name search matches the stored header name, so quote 9 is excluded despite its
            // customer id, and quote 8 falls outside the default date range.
            Assert.Equal(new[] { "000007" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("1,234,567", lv.Items[0].SubItems[4].Text);
            Find<DateTimePicker>(list, "DT_mitsu_D").Value = DateTime.Today.AddMonths(-3);
            Find<Button>(list, "BT_serch").PerformClick();
            Assert.Equal(new[] { "000007", "000008" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));

            lv.Items.Cast<ListViewItem>().First(i => i.Text == "000007").Selected = true;
            // Delete asks for confirmation, then removes header 7 and its line rows, leaving
            // quotes 8 and 9.
            Assert.Equal(new[] { "削除します。よろしいですか？", "削除しました。" }, Answer(() => Find<Button>(list, "BT_del").PerformClick()));
            Assert.Equal(0L, Scalar("select count(*) from t_mitsu_h where mt_no = 7"));
            Assert.Equal(0L, Scalar("select count(*) from t_mitsu_d where mt_no = 7"));
            Assert.Equal(2L, Scalar("select count(*) from t_mitsu_h"));
        }

        [Fact]
        public void FailedSaveKeepsTheQuoteNewAndFailedDeleteKeepsItListed()
        {
            NewData(true, "1,山田商店,0");
            ParentMenu pm = Start();
            Form quote = NewQuote(pm);
            // An amount on its own is enough to count as a line.
            Type(Find<DataGridView>(quote, "DGV_mitsumo"), 5, 0, "1000");
            Button ok = Find<Button>(quote, "BT_OK");

            // A line that cannot be written rolls the new quote back, and it stays new.
            Exec("create trigger no_lines before insert on t_mitsu_d begin select raise(abort, 'no lines'); end");
            // The one message ends with the shared Error text. No number is assigned, so the retry
            // below inserts the quote again rather than updating it.
            Assert.EndsWith(Error, Answer(() => ok.PerformClick()).Single());
            Assert.Equal("", Find<TextBox>(quote, "TB_mt_no").Text);
            Exec("drop trigger no_lines");
            Assert.Equal(new[] { "反映しました。" }, Answer(() => ok.PerformClick()));
            // One header joined to its twelve lines shows that the rollback left no stray header
            // behind.
            Assert.Equal(12L, Scalar("select count(*) from t_mitsu_h join t_mitsu_d using (mt_no)"));

            // A data file that cannot be opened, or a commit that cannot finish, is reported.
            Find<TextBox>(quote, "TB_kenmei").Text = "工事";
            Missing(ok, 0);
            Locked(ok, 0);
            // Neither failed save reached the stored subject, which is still empty.
            Assert.Equal("", Scalar("select ken_mei from t_mitsu_h"));

            Form list = Child(pm, "Mitumori");
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            Missing(Find<Button>(list, "BT_del"), 1);
            Locked(Find<Button>(list, "BT_del"), 1);
            // Both failed deletes leave the list item and the header row in place.
            Assert.Single(lv.Items);
            Assert.Equal(1L, Scalar("select count(*) from t_mitsu_h"));
        }

        [Fact]
        public void PrintShowsOneReportWindowWithTheQuote()
        {
            NewData(true, "1,山田商店,0");
            ParentMenu pm = Start();
            Form quote = NewQuote(pm);
            DataGridView grid = Find<DataGridView>(quote, "DGV_mitsumo");
            Type(grid, 0, 0, "部材");
            Type(grid, 1, 0, "2");
            Type(grid, 3, 0, "1000");

            // Printing twice must still leave only one undisposed report window among the menu's
            // children.
            Answer(() => Find<Button>(quote, "BT_print").PerformClick());
            Answer(() => Find<Button>(quote, "BT_print").PerformClick());
            Assert.Single(pm.MdiChildren, f => f.Name == "Print_Form" && !f.IsDisposed);
            ReportDocument report = Printed(pm);
            Assert.IsType<CR_MT01>(report);
            // The report gets one row per line, twelve in all. The first row holds the number, the
            // customer name with its suffix, subtotal 2 × 1000 = 2000, tax 200, total 2200, and
            // the line's name and amount.
            DataTable rows = report.DataSource.Tables["MT01"];
            Assert.Equal(12, rows.Rows.Count);
            Assert.Equal("000001|山田商店　御中|2000|200|2200|部材|2,000", string.Join("|", new[] { "mt_no", "cust_name", "s_kei", "sum_zei", "sum_kin", "d_item_name", "d_row_kin" }.Select(c => rows.Rows[0][c])));
            // Printing saved the quote once, not once per click.
            Assert.Equal(1L, Scalar("select count(*) from t_mitsu_h"));
        }
    }
}
