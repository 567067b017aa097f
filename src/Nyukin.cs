/*
 * Lists payments with their applied amounts and lets the user open, start or delete payment
 * entries. A search reads t_nyukin joined to m_cust into the list, the list's selection enables
 * deletion and sets row colours, and a double-click or the new-entry button sends the work to a
 * single shared Nyukin_Keshi MDI child. Both of those handlers reuse an open child if there is one
 * and keep it in nyukinInfo. Deleting detaches the linked t_sei_h rows and removes the payment in
 * one transaction per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace IxsaZa
{
    public partial class Nyukin : Form
    {
        public Nyukin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Nyukin_Keshi form last opened or found by the insert and double-click handlers; it
        /// is reassigned on each use and read nowhere else here.
        /// </summary>
        private Nyukin_Keshi nyukinInfo;

        private void Nyukin_Load(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Today;
            // Sets the search's lower date bound one month back, so the first search shows roughly
            // the last month of payments; AddMonths clamps to the last day of a shorter month.
            DT_mitsu_D.Value = dt.AddMonths(-1);
        }

        /// <summary>
        /// Linear search of the parent's MDI children by Name, stopping at the first match; false
        /// when there are no children.
        /// </summary>
        public static bool IsExistMdiChild(string chkFormName,
          Form mdiParent)
        {
            bool check = false;
            foreach (Form wk in mdiParent.MdiChildren)
            {
                if (wk.Name == chkFormName)
                {
                    check = true;
                    break;
                }
            }
            return check;
        }

        /// <summary>
        /// Activates every MDI child whose Name matches, not just the first.
        /// </summary>
        private void setActive(String FormName)
        {
            Form[] fm = MdiParent.MdiChildren;

            foreach (Form frm in fm)
            {
                if (frm.Name == FormName) { frm.Activate(); }
            }
        }


        private void BT_serch_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            BT_del.Enabled = false;

            List<object> paras = new List<object>();
            // keshi_kin sums sum_kin over t_sei_h rows tied to the payment with comp_flg=1; it is
            // NULL when no such rows exist, which the read loop turns into 0.
            String sql = "select a.*, b.cust_name, (select sum(sum_kin) from t_sei_h c where c.nk_no=a.nk_no and comp_flg=1 ) as keshi_kin from t_nyukin a, m_cust b where a.cust_id = b.cust_id ";
            if (!TB_custName.Text.Trim().Equals(""))
            {
                sql = sql + "and b.cust_name like ? ";
                paras.Add("%" + TB_custName.Text.Trim() + "%");
            }
            // The date filter is always added: nk_date is compared as text, so the yyyyMMdd form
            // makes string order match date order.
            sql = sql + "and nk_date >= ?";
            paras.Add(DT_mitsu_D.Value.ToString("yyyyMMdd"));
            
            SQLiteDataReader rdr = null;
            SQLiteConnection conn = DataManage.SQLiteConnection();

            try
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                cmd.CommandText = sql;
                cmd = DataManage.setPara(cmd, paras.ToArray());
                rdr = cmd.ExecuteReader();

                int i = 0;
                while (rdr.Read())
                {
                    string nk_no = rdr["nk_no"].ToString();

                    string nk_date = rdr["nk_date"].ToString();
                    // Expects nk_date to hold at least eight characters in yyyyMMdd form, e.g.
                    // 20240315 becomes 2024/03/15.
                    nk_date = nk_date.Substring(0, 4) + "/" + nk_date.Substring(4,2) + "/" + nk_date.Substring(6, 2);
                    ListViewItem lvi = new ListViewItem(nk_no);
                    lvi.SubItems.Add(nk_date);
                    lvi.SubItems.Add(rdr["cust_name"].ToString());
                    // The #,### format puts in group separators, 1234567 shows as 1,234,567, and a
                    // zero amount shows as an empty cell.
                    lvi.SubItems.Add(String.Format("{0:#,###}", int.Parse(rdr["nk_kin"].ToString()))); //入金
                    lvi.SubItems.Add(String.Format("{0:#,###}", int.Parse(rdr["chosei"].ToString()))); //調整

                    int sum_kin = 0;
                    if (!(rdr.IsDBNull(rdr.GetOrdinal("keshi_kin"))))
                    {
                        sum_kin = int.Parse(rdr["keshi_kin"].ToString());  //消込
                    }
                    lvi.SubItems.Add(String.Format("{0:#,###}", sum_kin));
                    lvi.SubItems.Add(String.Format("{0:#,###}", int.Parse(rdr["kin_zan"].ToString())));  //前受 
                    listView1.Items.Add(lvi);

                    // Sub-item fonts are ignored unless this is false; columns 3 to 6 are the
                    // amount columns, set to a monospace font.
                    listView1.Items[i].UseItemStyleForSubItems = false;
                    listView1.Items[i].SubItems[3].Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
                    listView1.Items[i].SubItems[4].Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
                    listView1.Items[i].SubItems[5].Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
                    listView1.Items[i].SubItems[6].Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
                    i++;
                }
            }
            catch
            {
                // Any failure in open, query or parsing ends the fill here, leaving the rows read
                // so far in the list.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                if (rdr != null)
                {
                    rdr.Close();
                    rdr.Dispose();
                }
                conn.Close();
            }
        }
  
        private void BT_Insert_Click(object sender, EventArgs e)
        {
            // A new form is built first only to read its Name for the lookup; it is disposed if an
            // instance already exists.
            Nyukin_Keshi w_frm = new Nyukin_Keshi();

            // フォームが既に存在する場合
            if (IsExistMdiChild(w_frm.Name, MdiParent))
            {
                w_frm.Dispose();
                setActive(w_frm.Name);
                // Resets the open form for a new entry instead of opening a second one.
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                nyukinInfo = (Nyukin_Keshi)Array.Find(this.MdiParent.MdiChildren, c => c.Name == w_frm.Name);
                nyukinInfo.setDefaultInfo();
                return;
            }

            nyukinInfo = w_frm;
            w_frm.MdiParent = MdiParent;
            // Centres the form in the parent's client area, e.g. a 1200-wide client and an
            // 800-wide form give x = 200.
            w_frm.Location = new Point((this.MdiParent.ClientSize.Width - w_frm.Width) / 2, 
                                       (this.MdiParent.ClientSize.Height - w_frm.Height) / 2);
            w_frm.Show();


        }

        /// <summary>
        /// Fires for both selecting and deselecting, so the delete button follows whether any row
        /// is still selected.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // 削除ボタン制御
            if (listView1.SelectedItems.Count > 0)
            {
                this.BT_del.Enabled = true;
            }
            else
            {
                this.BT_del.Enabled = false;
            }

            // リストの色設定
            foreach (ListViewItem item in listView1.Items)
            {
                // Resets every row to the list's own background before highlighting, so only one
                // row keeps the selected colours.
                item.BackColor = System.Drawing.Color.FromArgb(223, 251, 255);
                item.ForeColor = System.Drawing.Color.Black;
            }

            // 選択しているリストの色設定
            if (e.Item.Selected)
            {
                e.Item.BackColor = System.Drawing.Color.DodgerBlue;
                e.Item.ForeColor = System.Drawing.Color.White;
            }
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so the double-click acts on at most one selected row, read by
            // its No column.
            String Nk_no = listView1.SelectedItems[0].Text;
            Nyukin_Keshi w_frm = new Nyukin_Keshi();

            // フォームが既に存在する場合
            if (IsExistMdiChild(w_frm.Name, MdiParent))
            {
                w_frm.Dispose();
                // Loads the payment into the open form before bringing it to the front.
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                nyukinInfo = (Nyukin_Keshi)Array.Find(this.MdiParent.MdiChildren, c => c.Name == w_frm.Name);
                nyukinInfo.getNyukinInfo(Nk_no);
                setActive(w_frm.Name);
                return;
            }

            nyukinInfo = w_frm;
            w_frm.MdiParent = MdiParent;
            w_frm.Location = new Point((this.MdiParent.ClientSize.Width - w_frm.Width) / 2,
                                       (this.MdiParent.ClientSize.Height - w_frm.Height) / 2);
            w_frm.Show();

            // Loading happens after Show for a newly created form, while an existing one is loaded
            // before being activated.
            nyukinInfo.getNyukinInfo(Nk_no);
        }

        private void BT_del_Click(object sender, EventArgs e)
        {

            // Detaches the linked t_sei_h rows, clearing comp_flg and nk_no, before the payment
            // row is deleted, inside the same transaction.
            String sql1 = "update t_sei_h set comp_flg=0, nk_no='' where nk_no = ?";

            DialogResult ret = MessageBox.Show("削除します。よろしいですか？",
                                   "確認",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question);
            if (ret == DialogResult.Yes)
            {
                // 選択した行を削除
                SQLiteConnection conn = DataManage.SQLiteConnection();
                SQLiteTransaction tran = null;

                foreach (ListViewItem lvi in listView1.SelectedItems)
                {
                    try
                    {
                        // The round trip through int.Parse normalises the list text, e.g. 007
                        // becomes 7, and makes non-numeric text fail into the catch.
                        String Nk_no = int.Parse(lvi.Text).ToString();
                        
                        // The connection is opened and closed per selected row, so each row gets
                        // its own transaction and outcome message.
                        conn.Open();
                        tran = conn.BeginTransaction();


                        SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = sql1;

                        object[] objPara = { Nk_no };
                        cmd = DataManage.setPara(cmd, objPara);

                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete from t_nyukin where nk_no = ?";
                        objPara = new object[] { Nk_no };
                        cmd = DataManage.setPara(cmd, objPara);
                        cmd.ExecuteNonQuery();
                        // Committed before the row leaves the list, so a failed commit is rolled
                        // back and reported instead.
                        tran.Commit();
                        tran.Dispose();
                        tran = null;


                        // 削除完了の表示
                        listView1.Items.Remove(lvi);

                        MessageBox.Show("削除しました。",
                                   "削除完了", MessageBoxButtons.OK,
                                   MessageBoxIcon.None);



                    }
                    catch (Exception ex)
                    {
                        if (tran != null)
                        {
                            // Rolls back both the update and the delete for this row only; earlier
                            // rows stay committed.
                            tran.Rollback();
                            tran.Dispose();
                            tran = null;
                        }
                        MessageBox.Show(ex.Message + "データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // By now the try has committed tran or the catch has rolled it back, and
                        // both cleared it.
                        if (tran != null)
                        {
                            tran.Commit();
                            tran.Dispose();
                        }
                        // Closes the connection after each row so the next iteration can open it
                        // again.
                        conn.Close();
                    }
                }
            }
        }
    }
}
