/*
 * Lets the user pick the data file's path and, on OK, makes it the active database. BT_OK_Click
 * points DataManage at the trimmed path and runs createData to build the schema when no file
 * exists there. It then saves the path to user settings, sets Common.DB_OK and has Parent_Info
 * load its menu before closing, so Parent_Info must be set before OK is clicked.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace IxsaZa
{
    /// <summary>
    /// データファイルの保存先設定画面
    /// </summary>
    public partial class DataFolder : Form
    {
        /// <summary>
        /// 保存先が決まったらメニューを表示する親画面
        /// </summary>
        public ParentMenu Parent_Info;

        public DataFolder()
        {
            InitializeComponent();
            // Manual makes the form open at its Location value instead of a system-chosen
            // position.
            StartPosition = FormStartPosition.Manual;
        }

        //*************************************************
        // 参照クリック時の処理
        //*************************************************
        private void BT_ref_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // 新しいファイルも既存のファイルも選べるようにする
            sfd.OverwritePrompt = false;
            sfd.CheckFileExists = false;
            // Opens the dialog at the current text, so an earlier choice is offered again.
            sfd.FileName = TB_File.Text;
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                TB_File.Text = sfd.FileName;
            }
        }

        //*************************************************
        // データファイル作成
        //*************************************************
        private bool createData()
        {
            SQLiteConnection con = DataManage.SQLiteConnection();
            SQLiteTransaction tran = null;
            try
            {
                con.Open();
                tran = con.BeginTransaction();
                // Runs every FirstDB statement in order inside one transaction, so a failure in
                // any of them leaves none applied.
                foreach (string sql in new FirstDB().getFirstDa())
                {
                    DataManage.SQLiteExecuteNonQuery(sql, con, tran);
                }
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
                // Returning false makes BT_OK_Click stop before it saves the setting or sets
                // DB_OK.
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
                con.Close();
            }
            return true;
        }

        //*************************************************
        // ＯＫクリック時の処理
        //*************************************************
        private void BT_OK_Click(object sender, EventArgs e)
        {
            string path = TB_File.Text.Trim();
            if (path.Equals(""))
            {
                MessageBox.Show("保存先を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Assigned before the file check and kept even if createData fails; the saved setting
            // and DB_OK change only on success.
            DataManage.DataSource = path;
            if (!System.IO.File.Exists(path) && !createData())
            {
                return;
            }

            Properties.Settings.Default.DataSource = path;
            Properties.Settings.Default.Save();

            Common.DB_OK = true;
            Parent_Info.LoadMenu();
            Close();
        }
    }
}
