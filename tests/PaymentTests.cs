/*
 * Tests the payment entry and clearing screen, the payment list and the monthly sales summary by
 * driving their forms, with customers, invoices and payments seeded straight into the data file by
 * SQL. Each test seeds rows, starts the menu, opens a list, then drives buttons, text boxes and
 * the clearing grid. It checks both the texts the forms show and the rows they store. Answer
 * collects the messages a click raises, and can be given the reply to use, so prompts and outcomes
 * are asserted in order. Pressing Insert on a reopened list brings back the same entry form, so
 * the earlier grid and form references stay valid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxsaZa.Tests
{
    public class PaymentTests : Ui
    {
        /// <summary>
        /// Seeds an invoice header by building the SQL from the values. paid goes to comp_flg and
        /// nk names the payment that cleared the invoice, so the defaults leave the invoice open
        /// for clearing.
        /// </summary>
        private static void AddInvoice(int no, string cust, string date, int total, int paid = 0, string nk = "")
        {
            Exec("insert into t_sei_h (sei_no, sei_date, cust_id, cust_name, sum_kin, comp_flg, nk_no) values (" + no + ", '" + date + "', '" + cust + "', '', " + total + ", " + paid + ", '" + nk + "')");
        }

        /// <summary>
        /// Seeds a payment row. kin is the amount received, sousai and chosei fill their own
        /// columns, and zan is the stored remainder that the customer's next payment carries
        /// forward.
        /// </summary>
        private static void AddPayment(int no, string cust, string date, int kin, int sousai = 0, int chosei = 0, int zan = 0)
        {
            Exec("insert into t_nyukin (nk_no, cust_id, nk_date, nk_kin, sousai, chosei, kin_zan) values (" + no + ", '" + cust + "', '" + date + "', " + kin + ", " + sousai + ", " + chosei + ", " + zan + ")");
        }

        /// <summary>Clicks an invoice's tick box, which turns it on or off.</summary>
        private static void Tick(DataGridView grid, int row)
        {
            // The tick box is column 3. The cell is made current before the click handler runs,
            // and EndEdit commits the toggled value so the totals are worked out from it.
            grid.CurrentCell = grid[3, row];
            Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(3, row));
            grid.EndEdit();
        }

        /// <summary>
        /// The box is left after typing because the form reformats and recalculates on leave; for
        /// example, 3500 becomes 3,500.
        /// </summary>
        private static void Amount(Form form, string name, string text)
        {
            TextBox box = Find<TextBox>(form, name);
            box.Text = text;
            Leave(box);
        }

        [Fact]
        public void PaymentClearsTickedInvoicesAndCarriesTheAdvance()
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            // Two customers are seeded; only open invoices of the first one should reach the grid.
            NewData(true, "1,山田商店,0", "2,佐藤商事,0");
            AddInvoice(1, "1", today, 1000);
            AddInvoice(2, "1", today, 2000);
            AddInvoice(3, "2", today, 500);
            // Invoice 4 is already cleared by payment 9, so it stays out of the grid and keeps
            // that link after the save.
            AddInvoice(4, "1", today, 700, 1, "9");
            ParentMenu pm = Start();
            Form list = Open(pm, "NYUKIN", "Nyukin");
            Find<Button>(list, "BT_Insert").PerformClick();
            Form pay = Child(pm, "Nyukin_Keshi");
            DataGridView grid = Find<DataGridView>(pay, "DGV_nyukin");

            // Only invoices 1 and 2 are listed: invoice 3 belongs to customer 2 and invoice 4 is
            // already cleared.
            Assert.Equal("000001|000002", string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)));
            // There is no earlier payment, so the carried remainder is 0, and OK with no amount
            // entered is refused.
            Assert.Equal("0", Find<TextBox>(pay, "TB_zen_zan").Text);
            Assert.Equal(new[] { "入金を入力してください。" }, Answer(() => Find<Button>(pay, "BT_OK").PerformClick()));

            Amount(pay, "TB_nyukin", "3500");
            // With nothing ticked, the available total and the remainder both equal 0 + 3500.
            Assert.Equal("3,500|3,500|3,500", Texts(pay, "TB_nyukin", "TB_sum_nyukin", "TB_keshi_zan"));
            // Answering No to the nothing-cleared prompt cancels the save, so no payment row is
            // written.
            Assert.Equal(new[] { "消込が入力されていません。よろしいですか？" }, Answer(() => Find<Button>(pay, "BT_OK").PerformClick(), DialogResult.No));
            Assert.Equal(0L, Scalar("select count(*) from t_nyukin"));

            Tick(grid, 0);
            Tick(grid, 1);
            // Ticking 1000 and 2000 clears 3000, which leaves 3500 - 3000 = 500.
            Assert.Equal("3,000|500", Texts(pay, "TB_sum_keshi", "TB_keshi_zan"));
            // A positive remainder asks for confirmation, and the default reply lets the save go
            // on.
            Assert.Equal(new[] { "入金が残っています。よろしいですか？", "反映しました。" }, Answer(() => Find<Button>(pay, "BT_OK").PerformClick()));
            // The 500 left over is stored as kin_zan, to be carried into customer 1's next
            // payment.
            Assert.Equal("1|3500|500", string.Join("|", Rows("select cust_id, nk_kin, kin_zan from t_nyukin").Rows[0].ItemArray));
            // Invoices 1 and 2 get comp_flg 1 and payment number 1. Invoice 3 and the already
            // cleared invoice 4 are left unchanged.
            Assert.Equal("1:1:1,2:1:1,3:0:,4:1:9", string.Join(",", Rows("select sei_no || ':' || comp_flg || ':' || nk_no from t_sei_h order by sei_no").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));

            // The next payment carries the 500 over; a negative remainder is refused. The list is
            // opened again, so it is not the one that opened the entry form.
            list.Close();
            list = Open(pm, "NYUKIN", "Nyukin");
            AddInvoice(5, "1", today, 3000);
            Find<Button>(list, "BT_Insert").PerformClick();
            // The reused grid now lists only invoice 5, because invoices 1 and 2 are cleared.
            Assert.Equal("000005", grid[0, 0].Value);
            Assert.Equal("500", Find<TextBox>(pay, "TB_zen_zan").Text);
            Amount(pay, "TB_nyukin", "1000");
            Tick(grid, 0);
            // Available is 500 carried + 1000 = 1500, and clearing 3000 leaves -1500, which OK
            // refuses.
            Assert.Equal("1,500|3,000|-1,500", Texts(pay, "TB_sum_nyukin", "TB_sum_keshi", "TB_keshi_zan"));
            Assert.Equal(new[] { "消込できません。" }, Answer(() => Find<Button>(pay, "BT_OK").PerformClick()));
            // Text that is no number is left as it is when the box is left, and Validating refuses it.
            Amount(pay, "TB_chousei", "1-2");
            Assert.Equal(new[] { "入力が正しくありません。" }, Answer(() => Call(Find<TextBox>(pay, "TB_chousei"), "OnValidating", new System.ComponentModel.CancelEventArgs())));
            // The adjustment is added to the available total: 500 + 3000 - 500 = 3000, which
            // clears invoice 5 exactly.
            Amount(pay, "TB_chousei", "-500");
            Amount(pay, "TB_nyukin", "3000");
            Assert.Equal("0", Find<TextBox>(pay, "TB_keshi_zan").Text);
            Assert.Equal(new[] { "反映しました。" }, Answer(() => Find<Button>(pay, "BT_OK").PerformClick()));
            // Payment 2 stores the amount and adjustment as typed, without the carried 500, and a
            // remainder of 0.
            Assert.Equal("3000|-500|0", string.Join("|", Rows("select nk_kin, chosei, kin_zan from t_nyukin where nk_no = 2").Rows[0].ItemArray));

            // Reopened, the first payment shows the invoices it cleared; unticking one reopens it.
            list.Close();
            list = Open(pm, "NYUKIN", "Nyukin");
            // Search fills the list; double-clicking an item opens that payment in the entry form.
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            lv.Items.Cast<ListViewItem>().First(i => i.Text == "1").Selected = true;
            Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            // Both invoices the payment cleared come back ticked.
            Assert.Equal("000001:True|000002:True", string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[3].Value)));
            // Payment 1 had no payment before it, so its carry is 0, not the 500 it passed on.
            Assert.Equal("0|3,500|3,000|500", Texts(pay, "TB_zen_zan", "TB_nyukin", "TB_sum_keshi", "TB_keshi_zan"));
            // Unticking invoice 2 returns its 2000 to the remainder: 500 + 2000 = 2500.
            Tick(grid, 1);
            Assert.Equal("2,500", Find<TextBox>(pay, "TB_keshi_zan").Text);
            Answer(() => Find<Button>(pay, "BT_OK").PerformClick());
            // Saving clears comp_flg and nk_no on the unticked invoice and rewrites the payment's
            // remainder.
            Assert.Equal("0:", string.Join("|", Rows("select comp_flg || ':' || nk_no from t_sei_h where sei_no = 2").Rows[0].ItemArray));
            Assert.Equal("2500", Scalar("select kin_zan from t_nyukin where nk_no = 1").ToString());
        }

        [Fact]
        public void FailedSaveKeepsThePaymentNewAndFailedDeleteKeepsItListed()
        {
            NewData(true, "1,山田商店,0");
            AddInvoice(1, "1", DateTime.Today.ToString("yyyyMMdd"), 1000);
            ParentMenu pm = Start();
            Form list = Open(pm, "NYUKIN", "Nyukin");
            Find<Button>(list, "BT_Insert").PerformClick();
            Form pay = Child(pm, "Nyukin_Keshi");
            Amount(pay, "TB_nyukin", "1000");
            Tick(Find<DataGridView>(pay, "DGV_nyukin"), 0);
            Button ok = Find<Button>(pay, "BT_OK");

            // An invoice that cannot be cleared rolls the new payment back, and it stays new.
            Exec("create trigger no_clear before update on t_sei_h begin select raise(abort, 'no clear'); end");
            // The trigger makes the invoice update fail. The single message ends with the shared
            // Error text, and no payment number is assigned, so the next click inserts again.
            Assert.EndsWith(Error, Answer(() => ok.PerformClick()).Single());
            Assert.Equal("", Find<TextBox>(pay, "TB_NK_no").Text);
            Exec("drop trigger no_clear");
            // Once the trigger is dropped, the same form saves as a new payment, and exactly one
            // payment joins a cleared invoice.
            Assert.Equal(new[] { "反映しました。" }, Answer(() => ok.PerformClick()));
            Assert.Equal("1|1", string.Join("|", Rows("select count(*), comp_flg from t_nyukin join t_sei_h using (nk_no)").Rows[0].ItemArray));

            // A data file that cannot be opened, or a commit that cannot finish, is reported.
            Find<TextBox>(pay, "TB_memo").Text = "メモ";
            // The failed save leaves the stored note as it was, empty.
            Locked(ok, 0);
            Assert.Equal("", Scalar("select note from t_nyukin"));

            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            // The delete fails, so the list keeps its one item and the payment row stays in the
            // table.
            Missing(Find<Button>(list, "BT_del"), 1);
            Assert.Single(lv.Items);
            Assert.Equal(1L, Scalar("select count(*) from t_nyukin"));
        }

        [Fact]
        public void ReopenedPaymentCarriesTheAdvanceOfTheOneBefore()
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            NewData(true, "1,山田商店,0", "2,佐藤商事,0");
            // Payment 1 for customer 2 leaves a remainder of 300; payment 2 comes after it.
            AddPayment(1, "2", today, 1300, 0, 0, 300);
            AddPayment(2, "2", today, 700);
            ParentMenu pm = Start();
            Form list = Open(pm, "NYUKIN", "Nyukin");
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            // Both payments are opened one after the other in the same form, so the check below is
            // made on payment 2, the one opened last.
            foreach (string no in new[] { "1", "2" })
            {
                lv.Items.Cast<ListViewItem>().First(i => i.Text == no).Selected = true;
                Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            }
            Form pay = Child(pm, "Nyukin_Keshi");
            // Payment 2 carries payment 1's stored 300, so available is 300 + 700 = 1000.
            Assert.Equal("2|300|700|1,000", Texts(pay, "TB_NK_no", "TB_zen_zan", "TB_nyukin", "TB_sum_nyukin"));
        }

        [Fact]
        public void ListShowsAmountsAndDeleteReleasesTheInvoices()
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            NewData(true, "1,山田商店,0", "2,佐藤商事,0");
            // Payment 1 has an adjustment of -500 and a remainder of 4000; invoices 1 and 2 below,
            // 1,230,067 together, are cleared by it.
            AddPayment(1, "1", today, 1234567, 0, -500, 4000);
            AddPayment(2, "2", today, 100);
            // Payment 3 is two months old, outside the list's default date range.
            AddPayment(3, "1", DateTime.Today.AddMonths(-2).ToString("yyyyMMdd"), 100);
            AddInvoice(1, "1", today, 1000000, 1, "1");
            AddInvoice(2, "1", today, 230067, 1, "1");
            ParentMenu pm = Start();
            Form list = Open(pm, "NYUKIN", "Nyukin");
            ListView lv = Find<ListView>(list, "listView1");

            Find<TextBox>(list, "TB_custName").Text = "山田";
            Find<Button>(list, "BT_serch").PerformClick();
            Assert.Single(lv.Items);
            // The columns are number, customer, amount, adjustment, cleared total and remainder:
            // 1,234,567 - 500 - 1,230,067 = 4,000.
            Assert.Equal("1|山田商店|1,234,567|-500|1,230,067|4,000", string.Join("|", new[] { 0, 2, 3, 4, 5, 6 }.Select(i => lv.Items[0].SubItems[i].Text)));
            // Moving the start date back brings in payment 3 as well; payment 2 is still excluded
            // because it belongs to the other customer.
            Find<DateTimePicker>(list, "DT_mitsu_D").Value = DateTime.Today.AddMonths(-3);
            Find<Button>(list, "BT_serch").PerformClick();
            Assert.Equal(2, lv.Items.Count);

            lv.Items.Cast<ListViewItem>().First(i => i.Text == "1").Selected = true;
            Assert.Equal(new[] { "削除します。よろしいですか？", "削除しました。" }, Answer(() => Find<Button>(list, "BT_del").PerformClick()));
            Assert.Equal(0L, Scalar("select count(*) from t_nyukin where nk_no = 1"));
            // Deleting payment 1 releases both invoices, so none stays flagged or linked.
            Assert.Equal(0L, Scalar("select count(*) from t_sei_h where comp_flg = 1 or nk_no <> ''"));
        }

        [Fact]
        public void SalesSummaryCarriesEachCustomersBalance()
        {
            NewData(true, "1,山田商店,0", "2,佐藤商事,0");
            // Customer 1's invoice and payment before the period give an opening balance of 10000
            // - 3000 = 7000.
            AddInvoice(1, "1", "20251210", 10000);
            AddPayment(1, "1", "20251220", 3000);
            AddInvoice(2, "1", "20260115", 5000);
            // This payment counts as 3000 received: 2000 plus sousai 500 plus chosei 500.
            AddPayment(2, "1", "20260125", 2000, 500, 500);
            AddInvoice(3, "1", "20260210", 1000);
            AddInvoice(4, "2", "20260205", 4000);
            // Invoice 5 falls after the end of the period and is left out.
            AddInvoice(5, "2", "20260401", 9999);
            ParentMenu pm = Start();
            Form summary = Open(pm, "URIAGE", "Uriage_List");
            Find<DateTimePicker>(summary, "DT_mitsu_D").Value = new DateTime(2026, 1, 1);
            Find<DateTimePicker>(summary, "DT_mitsu_D2").Value = new DateTime(2026, 3, 31);
            DataGridView grid = Find<DataGridView>(summary, "DGV_uriage");
            // Joins each row's cell values and skips the grid's placeholder new row.
            Func<string> shown = () => string.Join("/", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));

            Find<Button>(summary, "BT_serch").PerformClick();
            // Each row shows the opening balance, amount invoiced, amount received and closing
            // balance: 7000 + 5000 - 3000 = 9000, then 9000 + 1000 = 10000 in the next month.
            // Customer 2 only has a row in the month of its invoice, and no row appears for a
            // month without activity.
            Assert.Equal("2026年01月|1|山田商店|7,000|5,000|3,000|9,000/2026年02月|1|山田商店|9,000|1,000|0|10,000/2026年02月|2|佐藤商事|0|4,000|0|4,000", shown());
            // The totals are invoiced 5000 + 1000 + 4000, received 3000, and closing balances 9000
            // + 10000 + 4000 = 23000.
            Assert.Equal("10,000|3,000|23,000", Texts(summary, "TB_sum_sei", "TB_sum_keshi", "TB_sum_miKeshi"));

            // The name filter keeps only customer 2's row, and the totals follow it.
            Find<TextBox>(summary, "TB_custName").Text = "佐藤";
            Find<Button>(summary, "BT_serch").PerformClick();
            Assert.Equal("2026年02月|2|佐藤商事|0|4,000|0|4,000", shown());
            Assert.Equal("4,000|0|4,000", Texts(summary, "TB_sum_sei", "TB_sum_keshi", "TB_sum_miKeshi"));
        }
    }
}
