/*
 * A sales summary screen lists, for each month and customer in a date range, billed totals,
 * payment totals and a running receivable balance, optionally limited to customers whose name
 * contains the typed text. On load the range defaults to six months ago through today. Search
 * builds two SQLite queries, one for each customer's balance before the start date and one for
 * monthly bill and payment sums, runs them as one command and reads them as two result sets. The
 * opening balances seed an in-memory list that is rewritten row by row, so each month's closing
 * balance becomes that customer's next opening balance. The grid is then summed into three
 * read-only total boxes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace IxsaZa
{
    public class Uriage_List : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker DT_mitsu_D;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker DT_mitsu_D2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BT_serch;
        private System.Windows.Forms.TextBox TB_custName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView DGV_uriage;
        private System.Windows.Forms.TextBox TB_sum_sei;
        private System.Windows.Forms.TextBox TB_sum_keshi;
        private System.Windows.Forms.TextBox TB_sum_miKeshi;
        /// <summary>
        /// The column order set by AddRange fixes the cell indexes that setSumKin reads: 4 is
        /// billed, 5 is paid and 6 is the carried-forward balance.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn u_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cust_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cust_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn zen_zan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_sei;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_keshi;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_noKeshi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date pickers start at their minimum value here and are overwritten in the Load
        /// handler. The search button is wired to BT_serch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DT_mitsu_D = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.DT_mitsu_D2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.BT_serch = new System.Windows.Forms.Button();
            this.TB_custName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DGV_uriage = new System.Windows.Forms.DataGridView();
            this.TB_sum_sei = new System.Windows.Forms.TextBox();
            this.TB_sum_keshi = new System.Windows.Forms.TextBox();
            this.TB_sum_miKeshi = new System.Windows.Forms.TextBox();
            this.u_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cust_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cust_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zen_zan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_sei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_keshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_noKeshi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_uriage)).BeginInit();
            this.SuspendLayout();
            // 
            // DT_mitsu_D
            // 
            this.DT_mitsu_D.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D.CustomFormat = "yyyy/MM/dd";
            this.DT_mitsu_D.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT_mitsu_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DT_mitsu_D.Location = new System.Drawing.Point(84, 85);
            this.DT_mitsu_D.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
            this.DT_mitsu_D.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.DT_mitsu_D.Name = "DT_mitsu_D";
            this.DT_mitsu_D.Size = new System.Drawing.Size(103, 22);
            this.DT_mitsu_D.TabIndex = 1;
            this.DT_mitsu_D.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(37, 88);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.TabIndex = 49;
            this.label2.Text = "：期間";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(423, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 21);
            this.label13.TabIndex = 50;
            this.label13.Text = "売上集計";
            // 
            // DT_mitsu_D2
            // 
            this.DT_mitsu_D2.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D2.CustomFormat = "yyyy/MM/dd";
            this.DT_mitsu_D2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT_mitsu_D2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DT_mitsu_D2.Location = new System.Drawing.Point(224, 85);
            this.DT_mitsu_D2.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
            this.DT_mitsu_D2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.DT_mitsu_D2.Name = "DT_mitsu_D2";
            this.DT_mitsu_D2.Size = new System.Drawing.Size(103, 22);
            this.DT_mitsu_D2.TabIndex = 2;
            this.DT_mitsu_D2.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(193, 89);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(25, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "～";
            // 
            // BT_serch
            // 
            this.BT_serch.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_serch.Location = new System.Drawing.Point(623, 84);
            this.BT_serch.Name = "BT_serch";
            this.BT_serch.Size = new System.Drawing.Size(75, 23);
            this.BT_serch.TabIndex = 4;
            this.BT_serch.Text = "検索";
            this.BT_serch.UseVisualStyleBackColor = true;
            this.BT_serch.Click += new System.EventHandler(this.BT_serch_Click);
            // 
            // TB_custName
            // 
            this.TB_custName.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_custName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_custName.Location = new System.Drawing.Point(426, 86);
            this.TB_custName.MaxLength = 30;
            this.TB_custName.Name = "TB_custName";
            this.TB_custName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_custName.Size = new System.Drawing.Size(182, 20);
            this.TB_custName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(346, 88);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 53;
            this.label3.Text = "：得意先名";
            // 
            // DGV_uriage
            // 
            this.DGV_uriage.AllowUserToAddRows = false;
            this.DGV_uriage.AllowUserToResizeRows = false;
            this.DGV_uriage.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_uriage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_uriage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.u_date,
            this.cust_id,
            this.cust_name,
            this.zen_zan,
            this.sum_sei,
            this.sum_keshi,
            this.sum_noKeshi});
            this.DGV_uriage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DGV_uriage.Location = new System.Drawing.Point(20, 127);
            this.DGV_uriage.MultiSelect = false;
            this.DGV_uriage.Name = "DGV_uriage";
            this.DGV_uriage.RowHeadersVisible = false;
            this.DGV_uriage.RowHeadersWidth = 10;
            this.DGV_uriage.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_uriage.RowTemplate.Height = 21;
            this.DGV_uriage.Size = new System.Drawing.Size(912, 351);
            this.DGV_uriage.TabIndex = 5;
            // 
            // TB_sum_sei
            // 
            this.TB_sum_sei.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_sum_sei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_sum_sei.Location = new System.Drawing.Point(556, 489);
            this.TB_sum_sei.MaxLength = 15;
            this.TB_sum_sei.Name = "TB_sum_sei";
            this.TB_sum_sei.ReadOnly = true;
            this.TB_sum_sei.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_sum_sei.Size = new System.Drawing.Size(110, 22);
            this.TB_sum_sei.TabIndex = 7;
            this.TB_sum_sei.Text = "0";
            this.TB_sum_sei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TB_sum_keshi
            // 
            this.TB_sum_keshi.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_sum_keshi.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_sum_keshi.Location = new System.Drawing.Point(678, 489);
            this.TB_sum_keshi.MaxLength = 15;
            this.TB_sum_keshi.Name = "TB_sum_keshi";
            this.TB_sum_keshi.ReadOnly = true;
            this.TB_sum_keshi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_sum_keshi.Size = new System.Drawing.Size(110, 22);
            this.TB_sum_keshi.TabIndex = 8;
            this.TB_sum_keshi.Text = "0";
            this.TB_sum_keshi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TB_sum_miKeshi
            // 
            this.TB_sum_miKeshi.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_sum_miKeshi.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_sum_miKeshi.Location = new System.Drawing.Point(803, 489);
            this.TB_sum_miKeshi.MaxLength = 15;
            this.TB_sum_miKeshi.Name = "TB_sum_miKeshi";
            this.TB_sum_miKeshi.ReadOnly = true;
            this.TB_sum_miKeshi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_sum_miKeshi.Size = new System.Drawing.Size(110, 22);
            this.TB_sum_miKeshi.TabIndex = 9;
            this.TB_sum_miKeshi.Text = "0";
            this.TB_sum_miKeshi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // u_date
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.u_date.DefaultCellStyle = dataGridViewCellStyle2;
            this.u_date.Frozen = true;
            this.u_date.HeaderText = "年月";
            this.u_date.MaxInputLength = 25;
            this.u_date.Name = "u_date";
            this.u_date.ReadOnly = true;
            // 
            // cust_id
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            dataGridViewCellStyle3.NullValue = null;
            this.cust_id.DefaultCellStyle = dataGridViewCellStyle3;
            this.cust_id.Frozen = true;
            this.cust_id.HeaderText = "得意先コード";
            this.cust_id.MaxInputLength = 9;
            this.cust_id.Name = "cust_id";
            this.cust_id.ReadOnly = true;
            this.cust_id.Width = 80;
            // 
            // cust_name
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.cust_name.DefaultCellStyle = dataGridViewCellStyle4;
            this.cust_name.Frozen = true;
            this.cust_name.HeaderText = "得意先名";
            this.cust_name.MaxInputLength = 30;
            this.cust_name.Name = "cust_name";
            this.cust_name.ReadOnly = true;
            this.cust_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cust_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cust_name.Width = 230;
            // 
            // zen_zan
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.zen_zan.DefaultCellStyle = dataGridViewCellStyle5;
            this.zen_zan.HeaderText = "前月売掛残";
            this.zen_zan.MaxInputLength = 15;
            this.zen_zan.Name = "zen_zan";
            this.zen_zan.ReadOnly = true;
            this.zen_zan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zen_zan.Width = 120;
            // 
            // sum_sei
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.sum_sei.DefaultCellStyle = dataGridViewCellStyle6;
            this.sum_sei.HeaderText = "請求合計";
            this.sum_sei.MaxInputLength = 15;
            this.sum_sei.Name = "sum_sei";
            this.sum_sei.ReadOnly = true;
            this.sum_sei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sum_sei.Width = 120;
            // 
            // sum_keshi
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sum_keshi.DefaultCellStyle = dataGridViewCellStyle7;
            this.sum_keshi.HeaderText = "入金合計";
            this.sum_keshi.MaxInputLength = 15;
            this.sum_keshi.Name = "sum_keshi";
            this.sum_keshi.ReadOnly = true;
            this.sum_keshi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sum_keshi.Width = 120;
            // 
            // sum_noKeshi
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.sum_noKeshi.DefaultCellStyle = dataGridViewCellStyle8;
            this.sum_noKeshi.HeaderText = "繰越売掛残";
            this.sum_noKeshi.MaxInputLength = 15;
            this.sum_noKeshi.Name = "sum_noKeshi";
            this.sum_noKeshi.ReadOnly = true;
            this.sum_noKeshi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sum_noKeshi.Width = 120;
            // 
            // Uriage_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 532);
            this.Controls.Add(this.TB_sum_miKeshi);
            this.Controls.Add(this.TB_sum_keshi);
            this.Controls.Add(this.TB_sum_sei);
            this.Controls.Add(this.DGV_uriage);
            this.Controls.Add(this.BT_serch);
            this.Controls.Add(this.TB_custName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.DT_mitsu_D2);
            this.Controls.Add(this.DT_mitsu_D);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Uriage_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Uriage_List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_uriage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Uriage_List()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Uriage_List_Load(object sender, EventArgs e)
        {
            // The start is the same calendar day six months earlier. Dates are later turned into
            // yyyyMMdd strings and compared as text with the stored dates.
            DT_mitsu_D.Value = DateTime.Today.AddMonths(-6);
            DT_mitsu_D2.Value = DateTime.Today;
        }
        
        /// <summary>
        /// 検索クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_serch_Click(object sender, System.EventArgs e)
        {
            // Clearing first keeps repeated searches from appending to earlier results.
            DGV_uriage.Rows.Clear();
            // Holds one balance per customer: first the opening balances from the first result
            // set, then each customer's latest closing balance.
            List<Uliate_info> uliList = new List<Uliate_info>();
            
            string sql, sql_mae;
            SQLiteDataReader dr = null;
            SQLiteConnection cn = DataManage.SQLiteConnection();
            SQLiteCommand cm;
            Uliate_info uliate;
            string strYm;
            decimal zenzan, sum_sei, sum_nk_kin, nezan;

            ////売上明細
            sql = "select sei_ym, cust_id, cust_name, sum(sum_sei) as sum_sei, sum(sum_nk_kin) as sum_nk_kin " +
                  " from ( " +
                        " select substr(a.sei_date, 1,6) as sei_ym, a.cust_id as cust_id, b.cust_name as cust_name , sum( a.sum_kin) as sum_sei, 0 as  sum_nk_kin " +
                        " from t_sei_h a, m_cust b " +
                        " where a.cust_id = b.cust_id and a.sei_date >='" + DT_mitsu_D.Value.ToString("yyyyMMdd") + "' and a.sei_date <='" + DT_mitsu_D2.Value.ToString("yyyyMMdd") + "' ";
            // The name filter is the same @cust_name placeholder in every branch, so the single
            // parameter bound below serves all four.
            if (!TB_custName.Text.Trim().Equals(""))
                sql += "and b.cust_name like @cust_name ";
            
            sql += " group by sei_ym, a.cust_id, b.cust_name";

            // Each branch puts 0 in the other amount column. The outer group by then merges a bill
            // row and a payment row for the same month and customer into one row. Payments count
            // nk_kin plus sousai plus chosei.
            sql += " UNION ALL " +
                    " select substr(c.nk_date, 1,6) as sei_ym, c.cust_id as cust_id, d.cust_name as cust_name , 0 as sum_sei , sum(c.nk_kin+c.sousai+c.chosei) as sum_nk_kin " +
                    " from t_nyukin c, m_cust d " +
                    " where c.cust_id = d.cust_id and c.nk_date >='" + DT_mitsu_D.Value.ToString("yyyyMMdd") + "' and c.nk_date <='" + DT_mitsu_D2.Value.ToString("yyyyMMdd") + "' ";
            if (!TB_custName.Text.Trim().Equals(""))
                sql += " and d.cust_name like @cust_name ";
            sql += " group by sei_ym, c.cust_id, d.cust_name";
            sql += " ) ";

            sql += " group by sei_ym, cust_id, cust_name";
            // Ordering by month first is required. The running-balance loop must see a customer's
            // earlier month before a later one.
            sql += " order by sei_ym, cust_id ;";

            
            ////前残
            sql_mae = "select cust_id, sum(sum_sei-sum_nk_kin) as zen_zan " +
                      " from (" +
                            // --前月以前の前残（売上）
                            "select a.cust_id as cust_id, sum( a.sum_kin) as sum_sei , 0 as  sum_nk_kin " +
                            " from t_sei_h a, m_cust b " +
                            " where a.cust_id = b.cust_id and   a.sei_date <'" + DT_mitsu_D.Value.ToString("yyyyMMdd") + "' ";
            // The opening balance is all bills minus all payments dated strictly before the start
            // date. Nothing in the range is included, so it is not counted twice.
            if (!TB_custName.Text.Trim().Equals(""))
                sql_mae += "and b.cust_name like @cust_name ";
            sql_mae += "group by a.cust_id";
            sql_mae += " UNION ALL " +
                         // --前月以前の前残（入金）
                         " select c.cust_id as cust_id, 0 as sum_sei , sum(c.nk_kin+c.sousai+c.chosei) as sum_nk_kin " +
                         " from t_nyukin c, m_cust d " +
                         " where c.cust_id = d.cust_id and   c.nk_date <'" + DT_mitsu_D.Value.ToString("yyyyMMdd") + "' ";
            if (!TB_custName.Text.Trim().Equals(""))
                sql_mae += "and d.cust_name like @cust_name ";
            sql_mae += " group by c.cust_id ";
            sql_mae += " )";
            sql_mae += " group by cust_id ";
            sql_mae += " order by cust_id ;";

            
            try
            {
                cn.Open();
                cm = new SQLiteCommand(cn);
                // sql_mae comes first, so the first result set is opening balances and NextResult
                // moves to the monthly rows. Reversing the concatenation would break the reads
                // that follow.
                cm.CommandText = sql_mae + sql;
                if (!TB_custName.Text.Trim().Equals(""))
                    cm.Parameters.AddWithValue("@cust_name", "%" + TB_custName.Text.Trim() + "%");
                dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    uliate = new Uliate_info();
                    uliate.cust_id = dr["cust_id"].ToString();
                    uliate.zen_zan = decimal.Parse(dr["zen_zan"].ToString());
                    uliList.Add(uliate);
                }
                dr.NextResult();
                while (dr.Read())
                {
                    uliate = new Uliate_info();

                    strYm = dr["sei_ym"].ToString();
                    // sei_ym is the first six characters of the stored date, read as four year
                    // digits and two month digits. A shorter value makes Substring throw, and the
                    // catch shows the error box.
                    strYm = strYm.Substring(0, 4) + "年" + strYm.Substring(4, 2) + "月";
                    // Yields 0 for a customer with no bills or payments before the start date and
                    // no earlier row in this search.
                    zenzan = get_Zenzan(uliList, dr["cust_id"].ToString());
                    sum_sei = decimal.Parse(dr["sum_sei"].ToString());
                    sum_nk_kin = decimal.Parse(dr["sum_nk_kin"].ToString());
                    // Example: opening 10,000, billed 5,000, paid 3,000 gives 12,000. Stored
                    // below, it becomes the opening balance of that customer's next month row.
                    nezan = zenzan + sum_sei - sum_nk_kin;

                    setZenzan(uliList, dr["cust_id"].ToString(), nezan);

                    // Amounts are shown with thousands separators, which setSumKin strips again
                    // before parsing.
                    DGV_uriage.Rows.Add(strYm, dr["cust_id"].ToString(), dr["cust_name"].ToString(),
                             string.Format("{0:#,##0}", zenzan),
                             string.Format("{0:#,##0}", sum_sei),
                             string.Format("{0:#,##0}", sum_nk_kin),
                             string.Format("{0:#,##0}", nezan));
                }
                // Runs only after every row is added, since it totals the grid contents.
                setSumKin();
            }
            catch
            {
                // Any failure, including a parse error, ends here. Rows added before the failure
                // stay in the grid, and the totals are not updated.
                MessageBox.Show("データファイルに異常が発生しました。",
                                "異常",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error, releasing the reader before the connection.
                if (dr != null) dr.Close();
                cn.Close();
            }

        }
        
        /// <summary>
        /// 前売掛残
        /// </summary>
        /// <param name="zanList">前売掛残リスト</param>
        /// <param name="cust_id">得意先コード</param>
        /// <returns>前残</returns>
        private decimal get_Zenzan(List<Uliate_info> zanList, string cust_id)
        {
            // Linear search that returns the first entry whose cust_id matches, or 0 when none
            // does.
            foreach (Uliate_info uli in zanList)
            {
                if (uli.cust_id.Equals(cust_id))
                {
                    return uli.zen_zan;
                }
            }
            return 0;
        }
        
        /// <summary>
        /// 前売掛残セット
        /// </summary>
        /// <param name="zanList">前売掛残リスト</param>
        /// <param name="cust_id">得意先コード</param>
        /// <param name="zan_val">前売掛残</param>
        private void setZenzan(List<Uliate_info> zanList, string cust_id, decimal zan_val)
        {
            // Updates every matching entry. If none matches, it appends one, so the list also
            // gains customers first seen inside the range.
            bool FLG = false;
            foreach (Uliate_info uli in zanList)
            {
                if (uli.cust_id.Equals(cust_id))
                {
                    FLG = true;
                    uli.zen_zan = zan_val;
                }
            }
            if (!FLG)
            {
                Uliate_info uli = new Uliate_info();
                uli.cust_id = cust_id;
                uli.zen_zan = zan_val;
                zanList.Add(uli);
            }
            
        }
        
        /// <summary>
        /// 合計金額セット
        /// </summary>
        private void setSumKin()
        {
            // Parses the formatted cells back as double after removing commas. Column 6 adds the
            // closing balance of every row, so a customer listed in three months contributes three
            // balances.
            double sum_sei = 0, sum_nk = 0, nezan = 0;
            for (int i = 0; i < DGV_uriage.Rows.Count; i++)
            {
                if (DGV_uriage[4, i].Value != null)
                    sum_sei += double.Parse(DGV_uriage[4, i].Value.ToString().Replace(",", ""));
                if (DGV_uriage[5, i].Value != null)
                    sum_nk += double.Parse(DGV_uriage[5, i].Value.ToString().Replace(",", ""));
                if (DGV_uriage[6, i].Value != null)
                    nezan += double.Parse(DGV_uriage[6, i].Value.ToString().Replace(",", ""));
            }
            TB_sum_sei.Text = string.Format("{0:#,##0}", sum_sei);
            TB_sum_keshi.Text = string.Format("{0:#,##0}", sum_nk);
            TB_sum_miKeshi.Text = string.Format("{0:#,##0}", nezan);
        }
    }
}
