/*
 * Drives the customer list and entry windows and the company window through the parent menu,
 * checking messages, control states and the rows in m_cust and m_company. The tests expect NewData
 * to decide what is open after Start: the entry window when there are no customers, and the
 * company window when there is no company row. Failed saves and deletes must leave the earlier
 * rows unchanged. Lists opened again from the menu must work on the entry form that is already
 * open.
 */
using System.Windows.Forms;
using Xunit;

namespace IxsaZa.Tests
{
    public class MasterTests : Ui
    {
        [Fact]
        public void CustomerIsAddedFoundEditedAndDeletedThroughTheList()
        {
            NewData(true, "1,山田商店,0");
            ParentMenu pm = Start();
            Form list = Open(pm, "CUST", "MyCust");
            Find<Button>(list, "BT_Insert").PerformClick();
            Form entry = Child(pm, "MyCustInput");

            Find<TextBox>(entry, "TB_cust_id").Text = "1";
            Find<TextBox>(entry, "TB_cust_name").Text = "重複";
            Find<TextBox>(entry, "TB_nyukin").Text = "1";
            Find<TextBox>(entry, "TB_nyukinD").Text = "31";
            // Code 1 already exists, so the INSERT fails with the data-file error, and customer 1
            // keeps its name.
            Assert.Equal(new[] { "データファイルに異常が発生しました。" }, Answer(() => Find<Button>(entry, "BT_OK").PerformClick()));
            Assert.Equal("山田商店", Scalar("select cust_name from m_cust where cust_id = '1'"));
            Find<TextBox>(entry, "TB_cust_name").Text = "";

            Find<TextBox>(entry, "TB_cust_id").Text = "2";
            // The failed insert left the code box editable, so a new code can be tried; the empty
            // name is now the first check to fail.
            Assert.Equal(new[] { "得意先名を入力してください。" }, Answer(() => Find<Button>(entry, "BT_OK").PerformClick()));
            Find<TextBox>(entry, "TB_cust_name").Text = "佐藤商事";
            Find<TextBox>(entry, "TB_nyukinD").Text = "末";
            // "末" is not an integer, so the day check fails.
            Assert.Equal(new[] { "入力が正しくありません。" }, Answer(() => Find<Button>(entry, "BT_OK").PerformClick()));
            Find<TextBox>(entry, "TB_nyukinD").Text = "31";
            // Index 2 is saved as the text 2 in hasu, as the row check below reads it.
            Find<ComboBox>(entry, "DL_hasu").SelectedIndex = 2;
            Assert.Equal(new[] { "反映しました。" }, Answer(() => Find<Button>(entry, "BT_OK").PerformClick()));
            Assert.Equal("佐藤商事|1|31|2", string.Join("|", Rows("select cust_name, nyukin, nyukinD, hasu from m_cust where cust_id = '2'").Rows[0].ItemArray));

            Find<TextBox>(list, "TB_Campany").Text = "佐藤";
            Find<Button>(list, "BT_serch").PerformClick();
            ListView lv = Find<ListView>(list, "listView1");
            Assert.Single(lv.Items);
            // The name filter 佐藤 leaves one row, listed by its code.
            Assert.Equal("2", lv.Items[0].Text);

            // A double-click loads the customer into the open entry form; a save updates it. The
            // list is opened again first, so it is not the one that opened the entry form.
            Find<Button>(list, "BT_Insert").PerformClick();
            // New entry from the list clears the entry form that is already open.
            Assert.Equal("", Find<TextBox>(entry, "TB_cust_name").Text);
            list.Close();
            list = Open(pm, "CUST", "MyCust");
            Find<TextBox>(list, "TB_Campany").Text = "佐藤";
            Find<Button>(list, "BT_serch").PerformClick();
            lv = Find<ListView>(list, "listView1");
            lv.Items[0].Selected = true;
            Call(lv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
            // The double-click loads customer 2 into the same entry form, hasu index 2 included,
            // and locks the code so that OK updates.
            Assert.Equal("佐藤商事", Find<TextBox>(entry, "TB_cust_name").Text);
            Assert.Equal(2, Find<ComboBox>(entry, "DL_hasu").SelectedIndex);
            Assert.True(Find<TextBox>(entry, "TB_cust_id").ReadOnly);
            Find<TextBox>(entry, "TB_tel").Text = "03-1111";
            Locked(Find<Button>(entry, "BT_OK"), 0);
            // The save run through Locked did not reach the table.
            Assert.Equal("", Scalar("select tel from m_cust where cust_id = '2'"));
            Answer(() => Find<Button>(entry, "BT_OK").PerformClick());
            Assert.Equal("03-1111", Scalar("select tel from m_cust where cust_id = '2'"));
            // There are still two customers, so the save updated rather than inserted.
            Assert.Equal(2L, Scalar("select count(*) from m_cust"));

            // Deleting: refused while a quote uses the customer, refused for the last one.
            Exec("insert into t_mitsu_h (mt_date, cust_id) values ('20260101', '1')");
            Find<TextBox>(list, "TB_Campany").Text = "";
            Find<Button>(list, "BT_serch").PerformClick();
            lv.Items[0].Selected = true;
            // Customer 1 comes first in the unfiltered list and a quote uses it, so the delete is
            // refused before any confirmation.
            Assert.Equal(new[] { "既に見積データがあります。削除できません。" }, Answer(() => Find<Button>(list, "BT_del").PerformClick()));
            lv.Items[0].Selected = false;
            lv.Items[1].Selected = true;
            Locked(Find<Button>(list, "BT_del"), 1);
            // Both customers are still listed after the failed delete.
            Assert.Equal(2, lv.Items.Count);
            Assert.Equal(new[] { "削除します。よろしいですか？", "削除しました。" }, Answer(() => Find<Button>(list, "BT_del").PerformClick()));
            // Customer 2 is deleted after the confirmation.
            Assert.Equal(1L, Scalar("select count(*) from m_cust"));
            Exec("delete from t_mitsu_h");
            lv.Items[0].Selected = true;
            // For the one remaining customer, the confirmation is shown and then the delete is
            // refused.
            Assert.Equal(new[] { "削除します。よろしいですか？", "得意先は、１社以上必要です。" }, Answer(() => Find<Button>(list, "BT_del").PerformClick()));
            Assert.Equal(1L, Scalar("select count(*) from m_cust"));
        }

        [Fact]
        public void FirstCustomerMustBeSavedBeforeTheEntryCloses()
        {
            NewData(true);
            ParentMenu pm = Start();
            // With no customers, the entry window is already open after Start.
            Form entry = Child(pm, "MyCustInput");

            Assert.Equal(new[] { "得意先を登録してください。" }, Answer(() => entry.Close()));
            // The close was cancelled, so the form is not disposed.
            Assert.False(entry.IsDisposed);

            // 新規登録 in the list clears the entry form that the start opened.
            Find<TextBox>(entry, "TB_cust_name").Text = "途中";
            Find<Button>(Open(pm, "CUST", "MyCust"), "BT_Insert").PerformClick();
            Assert.Same(entry, Child(pm, "MyCustInput"));
            Assert.Equal("", Find<TextBox>(entry, "TB_cust_name").Text);
        }

        [Fact]
        public void CompanyIsInsertedThenUpdated()
        {
            NewData(false, "1,山田商店,0");
            ParentMenu pm = Start();
            // With no company row, the company window is already open after Start.
            Form company = Child(pm, "MyCompany");
            Assert.Equal(new[] { "会社情報を登録してください。" }, Answer(() => company.Close()));
            Assert.False(company.IsDisposed);

            CheckBox print = Find<CheckBox>(company, "CB_PrintBk");
            GroupBox bank = Find<GroupBox>(company, "GB_kouza");
            // The bank group follows CB_PrintBk and is disabled until the box is checked.
            Assert.False(bank.Enabled);
            print.Checked = true;
            Assert.True(bank.Enabled);

            Assert.Equal(new[] { "会社名を入力してください。" }, Answer(() => Find<Button>(company, "BT_OK").PerformClick()));
            Find<TextBox>(company, "TB_Campany").Text = "自社";
            Find<TextBox>(company, "TB_bkname").Text = "みずほ";
            Assert.Equal(new[] { "反映しました。" }, Answer(() => Find<Button>(company, "BT_OK").PerformClick()));
            // The first save inserts A001 with prt_flg 1 from the checkbox, and yobi_1 holds 0.08
            // without the rate box being typed into.
            Assert.Equal("A001|自社|1|みずほ|0.08", string.Join("|", Rows("select company_id, company_name, prt_flg, bkname, yobi_1 from m_company").Rows[0].ItemArray));

            company = Open(pm, "COMPANY", "MyCompany");
            Assert.Equal("自社", Find<TextBox>(company, "TB_Campany").Text);
            Assert.True(Find<GroupBox>(company, "GB_kouza").Enabled);
            Find<CheckBox>(company, "CB_PrintBk").Checked = false;
            Assert.False(Find<GroupBox>(company, "GB_kouza").Enabled);
            Find<TextBox>(company, "TB_Campany").Text = "自社2";
            Assert.Equal(new[] { "反映しました。" }, Answer(() => Find<Button>(company, "BT_OK").PerformClick()));
            // The row keeps id A001 and now has the new name and prt_flg 0, so the second save
            // updated it.
            Assert.Equal("A001|自社2|0", string.Join("|", Rows("select company_id, company_name, prt_flg from m_company").Rows[0].ItemArray));

            // A rate with two points is refused when the box is left, and the box is cleared.
            company = Open(pm, "COMPANY", "MyCompany");
            TextBox rate = Find<TextBox>(company, "TB_zei");
            rate.Text = "0.1.0";
            Assert.Equal(new[] { "入力が正しくありません。" }, Answer(() => Leave(rate)));
            Assert.Equal("", rate.Text);

            // A save whose commit fails is reported as failed, and the row keeps its old values.
            rate.Text = "0.1";
            Find<TextBox>(company, "TB_Campany").Text = "自社3";
            Locked(Find<Button>(company, "BT_OK"), 0);
            Assert.Equal("自社2|0.08", string.Join("|", Rows("select company_name, yobi_1 from m_company").Rows[0].ItemArray));
        }
    }
}
