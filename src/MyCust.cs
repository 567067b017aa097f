/*
 * Lists customer rows from the m_cust table in a grid and opens or reuses one MyCustInput MDI
 * child to add or edit a customer. Searching fills the grid, and selecting a row enables deletion.
 * Before deleting, it checks that no quote or invoice rows refer to the customer, asks the user to
 * confirm, and checks that at least one other customer would remain. Each database step opens its
 * own connection from DataManage and closes it in a finally block. The form must be shown as an
 * MDI child, because the insert, edit and activation code all read MdiParent.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxsaZa
{
    public partial class MyCust : Form
    {
        /// <summary>
        /// Holds the MyCustInput child that was last opened or found by the insert or double-click
        /// handlers, and is replaced on each of those calls.
        /// </summary>
        private MyCustInput myCustInfo = null;

        public MyCust()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scans the parent's MDI children by Name and stops at the first match, so a parent with
        /// no children gives false.
        /// </summary>
        public static bool IsExistMdiChild(string chkFormName, Form mdiParent)
        {
            bool ret = false;

            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Name == chkFormName)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /*フォームをアクティブにする関数*/
        private void setActive(string FormName)
        {
            // Activates every child whose Name matches, and reads this.MdiParent, so it works only
            // while this form is an MDI child.
            Form[] child = this.MdiParent.MdiChildren;

            for (int i = 0; i < child.Length; i++)
            {
                if (child[i].Name == FormName)
                {
                    child[i].Activate();
                }
            }

        }

        private void MyCust_Load(object sender, EventArgs e)
        {
        }

        private void BT_Insert_Click(object sender, EventArgs e)
        {
            // A new instance is created only so its Name can be compared with the open children.
            MyCustInput f = new MyCustInput();
            if (IsExistMdiChild(f.Name, this.MdiParent))
            {
                // The spare instance is disposed when a form with that name is already open, so
                // only one input form exists.
                f.Dispose();
                this.setActive(f.Name);
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                myCustInfo = (MyCustInput)Array.Find(this.MdiParent.MdiChildren, c => c.Name == f.Name);
                // Clears the reused form so it starts as a blank new entry rather than showing the
                // last customer.
                myCustInfo.setNull_CustInfo();
            }
            else
            {
                myCustInfo = f;
                f.MdiParent = this.MdiParent;
                // Centres the child in the parent's client area with integer division: a client
                // width of 1000 and a form width of 600 give x = 200.
                f.Location = new System.Drawing.Point((this.MdiParent.ClientSize.Width - f.Width) / 2, (this.MdiParent.ClientSize.Height - f.Height) / 2);
                f.Show();
            }
        }

        /// <summary>
        /// Returns false and shows why when quotes or invoices refer to the selected customer, or
        /// when they cannot be counted.
        /// </summary>
        private bool chk_Sikyu()
        {
            // The code comes from the last selected item, and MultiSelect is false, so there is at
            // most one. With no selection, the counts run with "".
            string code = "";
            foreach(ListViewItem lis in this.listView1.SelectedItems){
                code = lis.Text;
            }

            //見積データ存在確認
            string MSQL = "select count(*) as count "
                          + " from t_mitsu_h where cust_id = @cust_id ; "
                          + "select count(*) as count "
                          + " from t_sei_h where cust_id = @cust_id ; "
                        ;

            SQLiteConnection MConn = DataManage.SQLiteConnection();
            SQLiteDataReader MReader = null;
            try
            {
                MConn.Open();
                SQLiteCommand MCmd = new SQLiteCommand(MConn);
                MCmd.CommandText = MSQL;
                MCmd.Parameters.AddWithValue("@cust_id", code);
                MReader = MCmd.ExecuteReader();
                // The first result set is the quote count, so the order of the two SELECTs must
                // match the order of the checks below.
                MReader.Read();
                int icount = int.Parse(MReader["count"].ToString());
                if (0 < icount)
                {
                    MessageBox.Show("既に見積データがあります。削除できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // NextResult moves to the second statement's result, which is the invoice count.
                MReader.NextResult();
                MReader.Read();
                icount = int.Parse(MReader["count"].ToString());
                if (0 < icount)
                {
                    MessageBox.Show("既に請求データがあります。削除できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+"データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Without the counts the delete is not allowed.
                return false;
            }
            finally
            {
                if (MReader != null)
                {
                    MReader.Close();
                    MReader.Dispose();
                }
                MConn.Close();
            }
            return true;
        }

        /*得意先マスターに一つ以上存在する確認　*/
        private bool existCust()
        {
            bool flg = false;

            string MSQL = "select count(*) as count from m_cust";

            SQLiteConnection MConn = DataManage.SQLiteConnection();
            SQLiteDataReader MReader = null;
            try
            {
                MConn.Open();
                SQLiteCommand MCmd = new SQLiteCommand(MConn);
                MCmd.CommandText = MSQL;
                MReader = MCmd.ExecuteReader();
                MReader.Read();
                int icount = int.Parse(MReader["count"].ToString());
                // The count must be at least 2, so one customer still remains after the delete. A
                // table with exactly 1 row gives false and blocks it.
                if (1 < icount)
                {
                    flg = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+"データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
            finally
            {
                if (MReader != null)
                {
                    MReader.Close();
                    MReader.Dispose();
                }
                MConn.Close();
            }
            return flg;
        }

        /// <summary>
        /// The checks run in this order: references are checked first, then the user confirms, then
        /// the remaining-customer count is checked, and only then is the row deleted.
        /// </summary>
        private void BT_del_Click(object sender, EventArgs e){
            //削除権限
            if (!chk_Sikyu())
            {
                return;
            }
            //確認
            DialogResult result = MessageBox.Show(
                              "削除します。よろしいですか？",
                              "確認",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                //得意先がなくなるかのチェック
                if (!existCust())
                {
                    MessageBox.Show("得意先は、１社以上必要です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return ;
                }

                //得意先削除
                string SQL = "delete from m_cust where cust_id = ?";

                // One connection is shared by the loop and is opened and closed on each pass, with
                // one transaction for each row.
                SQLiteConnection conn = DataManage.SQLiteConnection();
                SQLiteTransaction trans = null;

                foreach(ListViewItem lis in this.listView1.SelectedItems){
                    try
                    {
                        conn.Open();
                        trans = conn.BeginTransaction();

                        SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = SQL;
                        object[] paras = {
                                         lis.Text
                                         };
                        // paras holds the selected row's code for the ? placeholder and is passed
                        // to DataManage.setPara with the command.
                        cmd = DataManage.setPara(cmd, paras);
                        cmd.ExecuteNonQuery();
                        // Committed here, so a failed commit is rolled back and reported instead.
                        trans.Commit();
                        trans.Dispose();
                        trans = null;
                        // The row leaves the list only after the delete has been committed.
                        listView1.Items.Remove(lis);

                        MessageBox.Show("削除しました。", "削除完了", MessageBoxButtons.OK, MessageBoxIcon.None);

                    }
                    catch (Exception ex)
                    {
                        // After a rollback trans is set to null, so the finally block does not
                        // commit it.
                        if (trans != null)
                        {
                            trans.Rollback();
                            trans.Dispose();
                            trans = null;
                        }
                        MessageBox.Show(ex.Message+"データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
                    finally
                    {
                        // By now the try has committed trans or the catch has rolled it back, and
                        // both cleared it.
                        if (trans != null)
                        {
                            trans.Commit();
                            trans.Dispose();
                        }
                        conn.Close();
                    }


                }
            }
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e){
            
            // Delete is allowed only while a row is selected, and the search handler also turns it
            // off.
            if (1 <= listView1.SelectedItems.Count)
            {
                BT_del.Enabled = true;
            }
            else
            {
                BT_del.Enabled = false;
            }

            // Every row is first reset to the list's own background colour, so only one row keeps
            // the highlight.
            foreach(ListViewItem  l in this.listView1.Items){
                l.BackColor = Color.FromArgb(223, 251, 255);
                l.ForeColor = Color.Black;
            }
            // When the event is for the row losing its selection, e.Item.Selected is false and no
            // row stays highlighted.
            if(e.Item.Selected){
                e.Item.BackColor = Color.DodgerBlue ;
                e.Item.ForeColor = Color.White ;
            }

        }


        private void BT_serch_Click(object sender, EventArgs e)
        {

            // Clearing the rows and disabling Delete first means rows from an earlier search
            // cannot be deleted after a new search.
            listView1.Items.Clear();
            BT_del.Enabled = false;

            //(入力文字のみによる検索)
            string MSQL = "select * from m_cust ";
            // Text that is only spaces counts as empty, and then every customer is listed.
            bool hasName = !TB_Campany.Text.Trim().Equals("");
            if (hasName)
            {
                MSQL += "where cust_name like @cust_name ";
            }

            SQLiteDataReader MReader = null;

            SQLiteConnection MConn = DataManage.SQLiteConnection();
            try
            {
                MConn.Open();
                SQLiteCommand MCmd = new SQLiteCommand(MConn);

                MCmd.CommandText = MSQL;
                if (hasName)
                {
                    // The trimmed text is wrapped in % on both sides and bound as a parameter, so
                    // "abc" matches any name that contains abc.
                    MCmd.Parameters.AddWithValue("@cust_name", "%" + TB_Campany.Text.Trim() + "%");
                }
                MReader = MCmd.ExecuteReader();
                while (MReader.Read())
                {
                    // Sub-items are added in the same order as the column headers. The note field
                    // fills the last column, headed 備考.
                    ListViewItem lsv = new ListViewItem(MReader["cust_id"].ToString());
                    lsv.SubItems.Add(MReader["cust_name"].ToString());
                    lsv.SubItems.Add(MReader["addr2"].ToString());
                    lsv.SubItems.Add(MReader["addr3"].ToString());
                    lsv.SubItems.Add(MReader["tel"].ToString());
                    lsv.SubItems.Add(MReader["fax"].ToString());
                    lsv.SubItems.Add(MReader["tanto"].ToString());
                    lsv.SubItems.Add(MReader["note"].ToString());
                    listView1.Items.Add(lsv);
                }


            }
            
            catch
            {
                // This catch catches every exception and shows only a fixed message without the
                // exception text, unlike the other handlers.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            } 
            finally
            {
                if (MReader != null)
                {
                    MReader.Close();
                    MReader.Dispose();
                }
                MConn.Close();
            }
        }


        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reads the first selected item, which the double-clicked row makes the selection.
            string code = listView1.SelectedItems[0].Text;


            MyCustInput lform = new MyCustInput();

            if (IsExistMdiChild(lform.Name, this.MdiParent))
            {
                lform.Dispose();
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                myCustInfo = (MyCustInput)Array.Find(this.MdiParent.MdiChildren, c => c.Name == lform.Name);
                // The reused form loads the customer before it is brought to the front.
                myCustInfo.getCust_Info(code);
                this.setActive(lform.Name);

            }
            else
            {
                myCustInfo = lform;
                lform.MdiParent = this.MdiParent;
                lform.Location = new System.Drawing.Point((this.MdiParent.ClientSize.Width - lform.Width) / 2, (this.MdiParent.ClientSize.Height - lform.Height) / 2);
                // The new form loads the customer before Show, so it first appears already filled
                // in.
                myCustInfo.getCust_Info(code);
                lform.Show();
            }


        }



   

    }
}
