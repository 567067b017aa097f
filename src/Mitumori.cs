/*
 * Drives the estimate list screen inside an MDI parent. It filters t_mitsu_h rows by customer name
 * and estimate date, shows them in listView1, and deletes a chosen estimate together with its
 * detail rows. It also opens the Mitsumori_Input child form, either through setNull_MitInfo on an
 * already open form or loaded with a chosen estimate. Opening relies on form names: a throwaway
 * Mitsumori_Input is created to learn its Name, IsExistMdiChild looks for that name among the
 * parent's children, and then either the existing child is reused and activated or the new one is
 * centred in the parent and shown. The mtsu_Info field remembers which input form was last used,
 * and the delete button follows the list selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#region using追加

using System.Data.SQLite;

#endregion

namespace IxsaZa
{
    public partial class Mitumori : Form
    {
        /// <summary>
        /// 見積登録画面
        /// </summary>
        private Mitsumori_Input mtsu_Info;
        #region Init

        /// <summary>
        /// 見積導線画面
        /// </summary>
        public Mitumori()
        {
            InitializeComponent();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 同じフォーム名があるなしチェック
        /// </summary>
        /// <param name="chkFormName">フォーム名</param>
        /// <param name="mdiParent">親のForm</param>
        /// <returns>チェック結果</returns>
        public static bool IsExistMdiChild(string chkFormName, Form mdiParent)
        {
            // Returns true at the first child whose Name matches exactly. With no children, or
            // none matching, it returns false.
            bool ex = false;
            foreach (Form frm in mdiParent.MdiChildren)
            {
                if (frm.Name == chkFormName)
                {
                    ex = true;
                    break;
                }
            }
            return ex;
        }

        /// <summary>
        /// アクティブウィンドウ
        /// </summary>
        /// <param name="FormName">フォーム名</param>
        private void setActive(string FormName)
        {
            //フォーム列挙
            Form[] childFrms = MdiParent.MdiChildren;
            // Every child with the matching name is activated, not just the first, so if several
            // share a name the last one ends up active.
            foreach (Form frm in childFrms)
            {
                //同じフォームがあれば、アクティブにする。
                if (frm.Name == FormName)
                {
                    frm.Activate();
                }
            }
        }
        #endregion

        private void Mitumori_Load(object sender, EventArgs e)
        {
            //今日の日付の1か月前を見積日の開始にする
            DateTime dt = DateTime.Today;
            // AddMonths clamps the day to the end of a shorter month, so the 31st gives the last
            // day of the month before. This value becomes the lower bound of the mt_date filter in
            // BT_serch_Click.
            DT_mitsu_D.Value = dt.AddMonths(-1);
        }
        /// <summary>
        /// 見積登録（新規登録）画面の起動
        /// 開いていたらアクティブになる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_Insert_Click(object sender, EventArgs e)
        {
            // The new form is created first only to read its Name; if a child with that name is
            // already open, this form is disposed unused.
            Mitsumori_Input newForm = new Mitsumori_Input();
            //フォームが開かれている場合
            if (IsExistMdiChild(newForm.Name, MdiParent))
            {
                newForm.Dispose();
                // IsExistMdiChild has just found a child with this name, so the Find below returns
                // that child, and the cast expects it to be a Mitsumori_Input.
                setActive(newForm.Name);
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                mtsu_Info = (Mitsumori_Input)Array.Find(this.MdiParent.MdiChildren, c => c.Name == newForm.Name);
                mtsu_Info.setNull_MitInfo();
            }
            //フォームを開かれていない場合
            else
            {
                //検索画面に見積画面を代入
                mtsu_Info = newForm;
                //MDI親フォームをセットする
                newForm.MdiParent = this.MdiParent;

                //フォームの大きさを親フォームの中央になるよう指定する
                newForm.Location = new Point(
                        (this.MdiParent.ClientSize.Width - newForm.Width) / 2,
                        (this.MdiParent.ClientSize.Height - newForm.Height) / 2);

                //子フォームを表示
                newForm.Show();
            }
        }

        /// <summary>
        /// 見積情報検索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_serch_Click(object sender, EventArgs e)
        {
            //初期化
            //見積リストを初期化
            this.listView1.Items.Clear();
            //削除ボタンを初期化
            BT_del.Enabled = false;
            //select文を作る
            string sql = "select * from t_mitsu_h where 1=1 ";
            //得意先名が空白出ないいなら
            if (!TB_custName.Text.Trim().Equals(""))
            {
                // The name filter is added only for non-blank input. It is bound as a parameter
                // wrapped in % on both sides, so it matches the trimmed text anywhere in
                // cust_name. The same Trim check runs again when the parameter is added, which
                // keeps the SQL and the parameter in step.
                sql += "and cust_name like @cust_name ";
            }
            //見積日を条件に入れる
            sql += "and mt_date >='" + DT_mitsu_D.Value.ToString("yyyyMMdd") + "'";
            //データ取得変数
            SQLiteDataReader dr = null;

            // A new connection is opened for each search and closed in finally whatever happens.
            SQLiteConnection con = DataManage.SQLiteConnection();
            try
            {
                //接続
                con.Open();

                //selectを実行
                SQLiteCommand com = new SQLiteCommand(con);
                // mt_date is compared as text against the picker value in yyyyMMdd form, so the
                // filter depends on stored dates using the same eight-digit text.
                com.CommandText = sql;
                if (!TB_custName.Text.Trim().Equals(""))
                {
                    com.Parameters.AddWithValue("@cust_name", "%" + TB_custName.Text.Trim() + "%");
                }
                dr = com.ExecuteReader();

                // i counts the rows added. Because the list was cleared at the start, i is also
                // the index of the item just added.
                int i = 0;
                //見積番号
                string mitNum;
                //見積日
                string mitDa;
                //見積金額
                string mitsuK;

                while (dr.Read())
                {
                    //データを取得し、見積情報にセットする
                    //見積番号を取得、０を埋める
                    mitNum = dr["mt_no"].ToString();
                    // The number is padded to six digits, so 12 becomes 000012 while 1234567 stays
                    // 1234567. A non-numeric mt_no makes int.Parse throw into the catch.
                    mitNum = string.Format("{0:000000}", int.Parse(mitNum));
                    //見積日
                    mitDa = dr["mt_date"].ToString();
                    // yyyyMMdd text becomes yyyy/MM/dd. Text shorter than eight characters makes
                    // Substring throw, and the catch then shows the error dialog.
                    mitDa = mitDa.Substring(0, 4) + "/" + mitDa.Substring(4, 2) + "/" + mitDa.Substring(6, 2);
                    //見積金額
                    mitsuK = dr["sum_kin"].ToString();

                    ListViewItem Add_Item = new ListViewItem(mitNum);
                    Add_Item.SubItems.Add(mitDa);
                    Add_Item.SubItems.Add(dr["cust_name"].ToString());
                    Add_Item.SubItems.Add(dr["ken_mei"].ToString());
                    //金額情報設定
                    //字幕を設定
                    Font newFont = new System.Drawing.Font("ＭＳ ゴシック", 12);


                    //色を設定
                    System.Drawing.Color backColor = Color.FromArgb(223, 251, 255);
                    // Subitem styles show only while UseItemStyleForSubItems is false. It is
                    // switched off to add the amount with its own colours and font, switched back
                    // on, and then switched off again once the item is in the list.
                    Add_Item.UseItemStyleForSubItems = false;
                    // #,### inserts thousands separators, so 1234567 shows as 1,234,567, and a
                    // zero amount formats as empty text. An empty or non-numeric sum_kin makes
                    // decimal.Parse throw into the catch.
                    Add_Item.SubItems.Add(
                            string.Format("{0:#,###}", decimal.Parse(mitsuK))
                            , System.Drawing.Color.Black, backColor, newFont);
                    //UseItemStyleForSubItems を boolean.true にしておく
                    Add_Item.UseItemStyleForSubItems = true;
                    //担当者設定
                    string tantoName = dr["tanto_name"].ToString();
                    // Both label prefixes are stripped, so the column shows only what follows
                    // them.
                    tantoName = tantoName.Replace("担当者：", "");
                    tantoName = tantoName.Replace("担当：", "");
                    Add_Item.SubItems.Add(tantoName);

                    //リストに追加
                    listView1.Items.Add(Add_Item);
                    //その見積金額部分の字幕を修正する。
                    listView1.Items[i].UseItemStyleForSubItems = false;
                    // SubItems[4] is the amount, after the number, date, customer and case name.
                    // Its font becomes ＭＳ ゴシック 10, and item style stays off so that this font is
                    // the one shown.
                    listView1.Items[i].SubItems[4].Font = new Font("ＭＳ ゴシック", 10);
                    i++;
                }
            }
            catch
            {
                // Any failure, from opening the file to parsing a row, ends the loop with this one
                // message. The list keeps the rows added before the failure.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //接続切り離し
                if (dr != null)
                {
                    //readerの終了
                    dr.Close();
                    dr.Dispose();
                }
                con.Close();
            }
        }

        /// <summary>
        /// 削除ボタンのEnableをとる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The event fires for the item losing selection as well as for the one gaining it. The
            // button follows whether anything is still selected.
            if (listView1.SelectedItems.Count > 0)
            {
                //選択したら削除ボタン作動
                BT_del.Enabled = true;
            }
            else
            {
                //選択していないなら削除ボタン非作動
                BT_del.Enabled = false;
            }

            //見積情報リストの色を設定
            foreach (ListViewItem list_item in listView1.Items)
            {
                // Every row is first reset to the list's background colour and black text. Then
                // only an item that the event reports as selected is highlighted, and with
                // MultiSelect off at most one row stays highlighted.
                list_item.BackColor = Color.FromArgb(223, 251, 255);
                list_item.ForeColor = Color.Black;
            }

            if (e.Item.Selected)
            {
                e.Item.BackColor = Color.DodgerBlue;
                e.Item.ForeColor = Color.White;
            }
            
        }
        /// <summary>
        /// 見積情報のアイテムを登録画面に遷移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //見積番号を取る
            string mitNo = listView1.SelectedItems[0].Text;

            //見積登録画面に遷移
            Mitsumori_Input newForm = new Mitsumori_Input();
            //フォームが開かれている場合
            if (IsExistMdiChild(newForm.Name, MdiParent))
            {
                // mitNo is the zero-padded text read from the list and is passed on as is. Reading
                // SelectedItems[0] requires the double-click to have selected a row.
                newForm.Dispose();
                //見積画面に見積情報を表示
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                mtsu_Info = (Mitsumori_Input)Array.Find(this.MdiParent.MdiChildren, c => c.Name == newForm.Name);
                // The estimate is loaded here before activation, while a newly created form below
                // is shown first and loaded afterwards.
                mtsu_Info.getMituInfo(mitNo);
                setActive(newForm.Name);

            }
            //フォームを開かれていない場合
            else
            {
                //検索画面に見積画面を代入
                mtsu_Info = newForm;
                //MDI親フォームをセットする
                newForm.MdiParent = this.MdiParent;

                //フォームの大きさを親フォームの中央になるよう指定する
                newForm.Location = new Point(
                        (this.MdiParent.ClientSize.Width - newForm.Width) / 2,
                        (this.MdiParent.ClientSize.Height - newForm.Height) / 2);

                //子フォームを表示
                newForm.Show();
                //不具合対策用
                mtsu_Info.getMituInfo(mitNo);
            }
        }

        /// <summary>
        /// リストのデザインを設定する
        /// </summary>
        /// <param name="status">statusがTrueならそのリストのデザイン保持、falseなら字幕をもとに戻す</param>
        /// <param name="i_index">リストのインデックス</param>
        private void setListView(bool status, int i_index)
        {
            // Sets only the item-style switch of the row at i_index; an index outside the list
            // throws.
            listView1.Items[i_index].UseItemStyleForSubItems = status;
        }

        /// <summary>
        /// 見積情報削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_del_Click(object sender, EventArgs e)
        {
            //削除確認
            DialogResult result = MessageBox.Show("削除します。よろしいですか？", "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Nothing is deleted unless the user confirms with Yes.
            if (result == DialogResult.Yes)
            {
                //削除確定の場合
                //削除するSQL文を作る
                string sql = "delete from t_mitsu_h where mt_no = ?";

                //データベース操作
                SQLiteConnection con = DataManage.SQLiteConnection();
                //SQLのトランザクション
                SQLiteTransaction tran = null;


                // MultiSelect is off, so this loop runs for at most one row. Each pass opens the
                // connection, runs its own transaction and closes the connection again in finally.
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    try
                    {
                        // The list shows the padded number, so it is parsed back to an integer
                        // string to match mt_no; for example, 000012 becomes 12.
                        string mt_no = int.Parse(item.Text).ToString();
                        //接続開始
                        con.Open();

                        //トランザクション開始
                        tran = con.BeginTransaction();

                        //delete文を実行
                        SQLiteCommand com = con.CreateCommand();
                        // The header and its detail rows are deleted in one transaction, so both
                        // are removed or neither is.
                        com.CommandText = sql;
                        object[] paraValue = { mt_no };
                        com = DataManage.setPara(com, paraValue);
                        com.ExecuteNonQuery();


                        //見積明細
                        com.CommandText = "delete from t_mitsu_d where mt_no = ?";
                        object[] paraValue2 = { mt_no };
                        // The same command is reused for the detail delete, with its text and
                        // values replaced before the second run.
                        com = DataManage.setPara(com, paraValue2);
                        com.ExecuteNonQuery();
                        // Committed before the row leaves the list, so a failed commit is rolled
                        // back and reported instead.
                        tran.Commit();
                        tran.Dispose();
                        tran = null;


                        //見積情報リストから削除する。
                        listView1.Items.Remove(item);
                        // The success message appears once for each deleted row.
                        MessageBox.Show("削除しました。", "削除完了"
                            , MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    catch (Exception ex)
                    {
                        //異常が発生したらロールバックを行う。
                        if (tran != null)
                        {
                            tran.Rollback();
                            tran.Dispose();
                            tran = null;
                        }
                        // The exception's message is shown before the fixed text, and the row
                        // stays in the list.
                        MessageBox.Show(ex.Message + "データファイルに異常が発生しました。", "異常"
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        //異常が発生しなかったならコミットを行う
                        if (tran != null)
                        {
                            // By now the try has committed tran or the catch has rolled it back,
                            // and both cleared it.
                            tran.Commit();
                            tran.Dispose();
                        }
                        // Closing here lets the next pass open the connection again.
                        con.Close();
                    }
                }
            }
        }
    }
}
