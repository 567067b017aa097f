/*
 * Lists bills from the t_sei_h table in SQLite and lets the user search, open, create and delete
 * them. BT_serch_Click builds a query from the date picker, the customer-name box and the paid
 * checkbox, then fills listView1 with a formatted number, date, amount, staff and paid mark for
 * each row. Opening a row or pressing 新規登録 reuses a single Seikyu_Input child found by Name and
 * kept in sei_Info, and either hands it the bill number or resets it. Deleting removes the header
 * row and its t_sei_d detail rows in one transaction per selected row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace IxsaZa
{
    /// <summary>
    /// Must be shown as an MDI child, because the insert, open and activate paths all read
    /// MdiParent's children and client size.
    /// </summary>
    public class Seikyu : Form
    {
        /// <summary>
        /// Holds the Seikyu_Input most recently opened or found by this list. It is reassigned on
        /// each insert or double-click and never cleared here.
        /// </summary>
        Seikyu_Input sei_Info;
        public Seikyu()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Defaults the search start to one month before today, so the first search lists about a
        /// month of bills. AddMonths clamps to the last day of the month when the day does not
        /// exist.
        /// </summary>
        private void Seikyu_Load(object sender, EventArgs e)
        {
            DateTime mtuD = System.DateTime.Today;
            DT_mitsu_D.Value=mtuD.AddMonths(-1);
        }
        /// <summary>
        /// Matches MENU.IsExistMdiChild: a name-only scan of the parent's children.
        /// </summary>
        public static bool IsExistMdiChild(string chkFormName, Form mdiParent)
        {
            bool Exist = false;
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Name == chkFormName)
                {
                    Exist = true;
                    break;
                }
            }
            return Exist;
        }
        private void setActive(string FormName)
        {
            Form[] childFrms = this.MdiParent.MdiChildren;
            foreach (Form frm in childFrms)
            {
                if (frm.Name == FormName)
                {
                    frm.Activate();
                }
            }
        }
        /// <summary>
        /// Enables delete only while a row is selected. It then repaints every row in the list's
        /// own background colour with black text and highlights the row the event reports as
        /// selected, so a deselect event leaves all rows plain.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BT_del.Enabled = true;
            }
            else
            {
                BT_del.Enabled = false;
            }
            foreach (ListViewItem item in listView1.Items)
            {
                item.BackColor = Color.FromArgb(223, 251, 255);
                item.ForeColor = Color.Black;                
            }
            if (e.Item.Selected)
            {
                e.Item.BackColor = Color.DodgerBlue;
                e.Item.ForeColor = Color.White;
            }

        }
        private void BT_Insert_Click(object sender, EventArgs e)
        {
            Seikyu_Input Form = new Seikyu_Input();
            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                sei_Info = Form;
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();

            }
            else
            {
                Form.Dispose();
                setActive(Form.Name);
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                sei_Info = (Seikyu_Input)Array.Find(this.MdiParent.MdiChildren, c => c.Name == Form.Name);
                // Resets the open input window through its own methods rather than opening a
                // second one; the throwaway instance only supplied the Name.
                sei_Info.setNkinOK("0");
                sei_Info.setNull_seiInfo();
            }
        }
        private void BT_serch_Click(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            this.BT_del.Enabled = false;
            // Starts with 1=1 so each optional filter can be appended as "and ..." without
            // tracking which filter comes first.
            string command = "select * from t_sei_h where 1=1 ";
            if (!TB_custName.Text.Trim().Equals(""))
            {
                // The name is bound as a parameter and wrapped in % on both sides below, so any
                // substring of cust_name matches. A blank or all-space box adds no filter.
                command += "and cust_name like @cust_name ";
            }
            // Unchecked lists only rows with comp_flg 0; checked, which is the designer default,
            // also lists paid rows.
            if (!CB_nykinOK.Checked)
            {
                command += "and comp_flg=0 ";
            }

            // Embeds the date as fixed-width yyyyMMdd text, which compares as strings in the same
            // order as the dates it stands for, so sei_date must be stored in that same form.
            command += "and sei_date >='"+DT_mitsu_D.Value.ToString("yyyyMMdd")+"'";
     

            SQLiteDataReader reader = null;
            SQLiteConnection conn = DataManage.SQLiteConnection();
            try
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                cmd.CommandText = command;
                if (!TB_custName.Text.Trim().Equals(""))
                {
                    cmd.Parameters.AddWithValue("@cust_name", "%" + TB_custName.Text.Trim() + "%");
                }
                reader = cmd.ExecuteReader();

                // i is the index of the row just added. It matches Items because the list was
                // cleared above and each pass adds exactly one item.
                int i = 0;
                while (reader.Read() == true)
                {
                    //請求NO
                    string id =reader["sei_no"].ToString(); 
                    // Pads the number to six digits, so 42 becomes 000042; BT_del_Click parses it
                    // back to 42 for the delete key. A non-numeric value throws and ends the load
                    // in the catch.
                    id =string.Format("{0:000000}",int.Parse(id));
                    //請求日
                    string sei_d = reader["sei_date"].ToString();
                    // Turns an eight-character yyyyMMdd value into yyyy/MM/dd. A shorter value
                    // throws, which the catch reports.
                    sei_d = sei_d.Substring(0, 4)+"/"+sei_d.Substring(4,2)+"/"+sei_d.Substring(6,2);
                    //金額
                    string k_kin = reader["sum_kin"].ToString();

                    //請求日
                    ListViewItem item = new ListViewItem(id);
                    item.SubItems.Add(sei_d);
                    //得意先名
                    item.SubItems.Add(reader["cust_name"].ToString());
                    //件名
                    item.SubItems.Add(reader["ken_mei"].ToString());
                    //請求金額
                    Font newFont = new Font("ＭＳ ゴシック", 12);
                    Color backColor = Color.FromArgb(223, 251, 255);
                    // With item styling off, the amount cell keeps its own colours and font, while
                    // the other cells follow the item's style.
                    item.UseItemStyleForSubItems = false;   
                    // The #,### format groups thousands, so 1234567 shows as 1,234,567 and a zero
                    // amount shows as an empty cell. An amount that does not parse as a decimal
                    // throws into the catch.
                    item.SubItems.Add(String.Format("{0:#,###}",decimal.Parse(k_kin)),Color.Black,backColor,newFont);
                    item.UseItemStyleForSubItems = true;
                    string tanto_name = reader["tanto_name"].ToString();
                    // Drops either staff-label prefix so only the name remains in the column.
                    tanto_name = tanto_name.Replace("担当者：", "");
                    tanto_name = tanto_name.Replace("担当：", "");
                    item.SubItems.Add(tanto_name);
                    string nyukin =reader["comp_flg"].ToString();
                    // A comp_flg of 1 shows as ○ in the 入金 column; any other value shows a blank.
                    if ("1".Equals(nyukin))
                    {
                        nyukin = "○";
                    }
                    else
                    {
                        nyukin = " ";
                    }
                    item.SubItems.Add(nyukin);
                    this.listView1.Items.Add(item);
                    // Switches this row to per-cell styling and gives the amount cell a 10-point
                    // font, replacing the 12-point one set above. The amount cell is index 4,
                    // after number, date, customer and subject.
                    listView1.Items[i].UseItemStyleForSubItems = false;
                    listView1.Items[i].SubItems[4].Font = new Font("ＭＳ ゴシック", 10);
                    i++;

                }
            }
            catch
            {
                // Any failure, from opening the database to parsing a field, lands here with one
                // generic message, and rows read before it stay in the list.
                MessageBox.Show("データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // reader is still null when the failure came before ExecuteReader, so it is closed
                // only if it exists, while the connection is closed either way.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                conn.Close();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reads the six-digit number text of the first selected row, so a row must be selected
            // when the double-click arrives.
            string sei_no = this.listView1.SelectedItems[0].Text;
            Seikyu_Input Form = new Seikyu_Input();
            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                sei_Info = Form;
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
                // On the new window the number is passed after Show; on the reuse path below it is
                // passed before the window is activated.
                sei_Info.getSeiInfo(sei_no);
            }
            else
            {
                Form.Dispose();
                // The open form may have been opened elsewhere (the start, or an earlier list), so it is looked up.
                sei_Info = (Seikyu_Input)Array.Find(this.MdiParent.MdiChildren, c => c.Name == Form.Name);
                sei_Info.getSeiInfo(sei_no);
                setActive(Form.Name);
            }
        }
        private void BT_del_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("削除します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The header row is deleted first and then the detail rows with the same sei_no.
                // Both deletes run in one transaction, so either both are removed or neither is.
                string command = "delete from t_sei_h where sei_no = ?";
                SQLiteConnection conn = DataManage.SQLiteConnection();
                SQLiteTransaction trans = null;
                foreach (ListViewItem item in this.listView1.SelectedItems)
                {
                    try
                    {
                        // Undoes the six-digit padding from the list, so 000042 becomes 42 for the
                        // key.
                        string key = int.Parse(item.Text).ToString();
                        // The connection is opened for each selected row and closed in finally, so
                        // every row reopens it.
                        conn.Open();
                        trans = conn.BeginTransaction();
                        SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = command;
                        object[] para = { key };
                        cmd = DataManage.setPara(cmd, para);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete from t_sei_d where sei_no = ?";
                        cmd = DataManage.setPara(cmd, para);
                        cmd.ExecuteNonQuery();
                        // Committed before the row leaves the list, so a failed commit is rolled
                        // back and reported instead.
                        trans.Commit();
                        trans.Dispose();
                        trans = null;
                        // The row leaves the list only after the commit succeeds, so a failed
                        // delete keeps it visible.
                        listView1.Items.Remove(item);
                        MessageBox.Show("削除しました。", "削除完了", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    catch (Exception ex)
                    {
                        // Setting trans to null here keeps the finally block from committing it.
                        if (trans != null)
                        {
                            trans.Rollback();
                            trans.Dispose();
                            trans = null;
                        }
                        // The exception text is shown ahead of the generic message, and the loop
                        // goes on to any remaining selected row.
                        MessageBox.Show(ex.Message+"データファイルに異常が発生しました。", "異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        #region Windows フォームデザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// プログラムで使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナで使用するメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label13 = new System.Windows.Forms.Label();
            this.BT_serch = new System.Windows.Forms.Button();
            this.DT_mitsu_D = new System.Windows.Forms.DateTimePicker();
            this.TB_custName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BT_Insert = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.sei_id = new System.Windows.Forms.ColumnHeader();
            this.sei_D = new System.Windows.Forms.ColumnHeader();
            this.cust_name = new System.Windows.Forms.ColumnHeader();
            this.anken = new System.Windows.Forms.ColumnHeader();
            this.m_kin = new System.Windows.Forms.ColumnHeader();
            this.tanto = new System.Windows.Forms.ColumnHeader();
            this.nyukinOK = new System.Windows.Forms.ColumnHeader();
            this.BT_del = new System.Windows.Forms.Button();
            this.CB_nykinOK = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(390, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 21);
            this.label13.TabIndex = 37;
            this.label13.Text = "請求管理";
            // 
            // BT_serch
            // 
            this.BT_serch.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_serch.Location = new System.Drawing.Point(708, 77);
            this.BT_serch.Name = "BT_serch";
            this.BT_serch.Size = new System.Drawing.Size(75, 23);
            this.BT_serch.TabIndex = 5;
            this.BT_serch.Text = "検索";
            this.BT_serch.UseVisualStyleBackColor = true;
            this.BT_serch.Click += new System.EventHandler(this.BT_serch_Click);
            // 
            // DT_mitsu_D
            // 
            this.DT_mitsu_D.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D.CustomFormat = "yyyy/MM/dd";
            this.DT_mitsu_D.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT_mitsu_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DT_mitsu_D.Location = new System.Drawing.Point(183, 78);
            this.DT_mitsu_D.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
            this.DT_mitsu_D.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.DT_mitsu_D.Name = "DT_mitsu_D";
            this.DT_mitsu_D.Size = new System.Drawing.Size(103, 22);
            this.DT_mitsu_D.TabIndex = 2;
            this.DT_mitsu_D.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // TB_custName
            // 
            this.TB_custName.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_custName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_custName.Location = new System.Drawing.Point(395, 79);
            this.TB_custName.MaxLength = 30;
            this.TB_custName.Name = "TB_custName";
            this.TB_custName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_custName.Size = new System.Drawing.Size(182, 20);
            this.TB_custName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(120, 81);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 47;
            this.label2.Text = "：請求日";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(315, 81);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 48;
            this.label1.Text = "：得意先名";
            // 
            // BT_Insert
            // 
            this.BT_Insert.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_Insert.Location = new System.Drawing.Point(14, 73);
            this.BT_Insert.Name = "BT_Insert";
            this.BT_Insert.Size = new System.Drawing.Size(86, 29);
            this.BT_Insert.TabIndex = 1;
            this.BT_Insert.Text = "新規登録";
            this.BT_Insert.UseVisualStyleBackColor = true;
            this.BT_Insert.Click += new System.EventHandler(this.BT_Insert_Click);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.sei_id,
            this.sei_D,
            this.cust_name,
            this.anken,
            this.m_kin,
            this.tanto,
            this.nyukinOK});
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(14, 115);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(865, 344);
            this.listView1.TabIndex = 49;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // sei_id
            // 
            this.sei_id.Text = "請求NO";
            // 
            // sei_D
            // 
            this.sei_D.Text = "請求日";
            this.sei_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sei_D.Width = 90;
            // 
            // cust_name
            // 
            this.cust_name.Text = "得意先名";
            this.cust_name.Width = 200;
            // 
            // anken
            // 
            this.anken.Text = "件名";
            this.anken.Width = 220;
            // 
            // m_kin
            // 
            this.m_kin.Text = "請求金額";
            this.m_kin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_kin.Width = 100;
            // 
            // tanto
            // 
            this.tanto.Text = "担当者";
            this.tanto.Width = 120;
            // 
            // nyukinOK
            // 
            this.nyukinOK.Text = "入金";
            this.nyukinOK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nyukinOK.Width = 50;
            // 
            // BT_del
            // 
            this.BT_del.Enabled = false;
            this.BT_del.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_del.Location = new System.Drawing.Point(793, 466);
            this.BT_del.Name = "BT_del";
            this.BT_del.Size = new System.Drawing.Size(86, 29);
            this.BT_del.TabIndex = 6;
            this.BT_del.Text = "削除";
            this.BT_del.UseVisualStyleBackColor = true;
            this.BT_del.Click += new System.EventHandler(this.BT_del_Click);
            // 
            // CB_nykinOK
            // 
            this.CB_nykinOK.AutoSize = true;
            this.CB_nykinOK.Checked = true;
            this.CB_nykinOK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_nykinOK.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CB_nykinOK.Location = new System.Drawing.Point(601, 80);
            this.CB_nykinOK.Name = "CB_nykinOK";
            this.CB_nykinOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CB_nykinOK.Size = new System.Drawing.Size(86, 19);
            this.CB_nykinOK.TabIndex = 4;
            this.CB_nykinOK.Text = "入金済含";
            this.CB_nykinOK.UseVisualStyleBackColor = true;
            // 
            // Seikyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 498);
            this.Controls.Add(this.CB_nykinOK);
            this.Controls.Add(this.BT_del);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.BT_serch);
            this.Controls.Add(this.DT_mitsu_D);
            this.Controls.Add(this.TB_custName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BT_Insert);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Seikyu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Seikyu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label13;
        private Button BT_serch;
        private DateTimePicker DT_mitsu_D;
        private TextBox TB_custName;
        private Label label2;
        private Label label1;
        private Button BT_Insert;
        private ListView listView1;
        private ColumnHeader sei_id;
        private ColumnHeader sei_D;
        private ColumnHeader cust_name;
        private ColumnHeader anken;
        private ColumnHeader m_kin;
        private ColumnHeader tanto;
        private Button BT_del;
        private CheckBox CB_nykinOK;
        private ColumnHeader nyukinOK;
    }
}
