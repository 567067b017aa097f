/*
 * Checks which forms the menu opens at start-up for the data present: a data file with a customer
 * and company row gives the menu and contact panel, one with no customer adds the customer entry
 * form, and no data file gives only the folder form. The last test creates the data file through
 * that form, then checks that the path is saved and the form is skipped on restart.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IxsaZa.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void WithCustomerAndCompanyTheMenuAndContactPanelOpen()
        {
            NewData(true, "1,山田商店,0");
            ParentMenu pm = Start();

            Assert.Equal("販売管理フリー", pm.Text);
            Assert.NotNull(Child(pm, "MENU"));
            Assert.Equal("お問い合わせ", Child(pm, "ZENLETRA_contact").Text);
            Assert.Null(Child(pm, "MyCustInput"));
            Assert.Null(Child(pm, "MyCompany"));
            // The menu shows the path of the data file in use.
            Assert.Equal(DataFile, Find<TextBox>(Child(pm, "MENU"), "TB_File").Text);
        }

        [Fact]
        public void WithoutCustomerTheCustomerEntryOpens()
        {
            NewData(true);
            ParentMenu pm = Start();

            Assert.NotNull(Child(pm, "MENU"));
            Assert.NotNull(Child(pm, "MyCustInput"));
            Assert.Null(Child(pm, "MyCompany"));
        }

        [Fact]
        public void DataFolderCreatesTheFileAndIsSkippedOnTheNextStart()
        {
            ParentMenu pm = Start();
            Form folder = Child(pm, "DataFolder");
            Assert.NotNull(folder);
            Assert.Null(Child(pm, "MENU"));

            // An empty path is refused, and no file is created.
            Assert.Equal(new[] { "保存先を入力してください。" }, Answer(() => Find<Button>(folder, "BT_OK").PerformClick()));
            Assert.False(File.Exists(DataFile));

            Find<TextBox>(folder, "TB_File").Text = "/nonexistent-folder/data.db";
            // A path inside a missing folder reports a data file error and keeps the folder form
            // open.
            Assert.Equal(new[] { "データファイルに異常が発生しました。" }, Answer(() => Find<Button>(folder, "BT_OK").PerformClick()));
            Assert.Same(folder, Child(pm, "DataFolder"));
            Assert.Null(Child(pm, "MENU"));

            Find<TextBox>(folder, "TB_File").Text = DataFile;
            Answer(() => Find<Button>(folder, "BT_OK").PerformClick());
            Assert.True(File.Exists(DataFile));
            // A valid path creates all seven tables, then the menu opens along with the customer
            // and company entry forms.
            Assert.Equal(7L, Scalar("select count(*) from sqlite_master where type = 'table' and name in ('m_company','m_cust','t_mitsu_h','t_mitsu_d','t_sei_h','t_sei_d','t_nyukin')"));
            Assert.NotNull(Child(pm, "MENU"));
            Assert.NotNull(Child(pm, "MyCustInput"));
            Assert.NotNull(Child(pm, "MyCompany"));
            Assert.Null(Child(pm, "DataFolder"));

            // Reloading the settings reads them back from storage, which shows the path was saved.
            Properties.Settings.Default.Reload();
            Assert.Equal(DataFile, Properties.Settings.Default.DataSource);
            // With the shared flag cleared, the second start goes by the saved path and opens the
            // menu without the folder form.
            Common.DB_OK = false;
            ParentMenu restart = Start();
            Assert.Null(Child(restart, "DataFolder"));
            Assert.NotNull(Child(restart, "MENU"));
        }
    }
}
