namespace IxsaZa
{
    partial class Mitumori
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label13 = new System.Windows.Forms.Label();
            this.BT_Insert = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.mitsu_id = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.mitsu_D = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cust_name = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.anken = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_kin = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tanto = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.TB_custName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DT_mitsu_D = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.BT_serch = new System.Windows.Forms.Button();
            this.BT_del = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(370, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 21);
            this.label13.TabIndex = 36;
            this.label13.Text = "見積管理";
            // 
            // BT_Insert
            // 
            this.BT_Insert.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_Insert.Location = new System.Drawing.Point(24, 72);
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
            this.mitsu_id,
            this.mitsu_D,
            this.cust_name,
            this.anken,
            this.m_kin,
            this.tanto});
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(24, 116);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(817, 344);
            this.listView1.TabIndex = 40;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // mitsu_id
            // 
            this.mitsu_id.Text = "見積NO";
            // 
            // mitsu_D
            // 
            this.mitsu_D.Text = "見積日";
            this.mitsu_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mitsu_D.Width = 90;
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
            this.m_kin.Text = "見積金額";
            this.m_kin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_kin.Width = 100;
            // 
            // tanto
            // 
            this.tanto.Text = "担当者";
            this.tanto.Width = 120;
            // 
            // TB_custName
            // 
            this.TB_custName.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_custName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_custName.Location = new System.Drawing.Point(417, 77);
            this.TB_custName.MaxLength = 30;
            this.TB_custName.Name = "TB_custName";
            this.TB_custName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_custName.Size = new System.Drawing.Size(182, 20);
            this.TB_custName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(337, 79);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 42;
            this.label1.Text = "：得意先名";
            // 
            // DT_mitsu_D
            // 
            this.DT_mitsu_D.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_mitsu_D.CustomFormat = "yyyy/MM/dd";
            this.DT_mitsu_D.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT_mitsu_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DT_mitsu_D.Location = new System.Drawing.Point(199, 76);
            this.DT_mitsu_D.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
            this.DT_mitsu_D.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.DT_mitsu_D.Name = "DT_mitsu_D";
            this.DT_mitsu_D.Size = new System.Drawing.Size(103, 22);
            this.DT_mitsu_D.TabIndex = 2;
            this.DT_mitsu_D.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(136, 79);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 42;
            this.label2.Text = "：見積日";
            // 
            // BT_serch
            // 
            this.BT_serch.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_serch.Location = new System.Drawing.Point(633, 74);
            this.BT_serch.Name = "BT_serch";
            this.BT_serch.Size = new System.Drawing.Size(75, 23);
            this.BT_serch.TabIndex = 4;
            this.BT_serch.Text = "検索";
            this.BT_serch.UseVisualStyleBackColor = true;
            this.BT_serch.Click += new System.EventHandler(this.BT_serch_Click);
            // 
            // BT_del
            // 
            this.BT_del.Enabled = false;
            this.BT_del.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_del.Location = new System.Drawing.Point(755, 467);
            this.BT_del.Name = "BT_del";
            this.BT_del.Size = new System.Drawing.Size(86, 29);
            this.BT_del.TabIndex = 5;
            this.BT_del.Text = "削除";
            this.BT_del.UseVisualStyleBackColor = true;
            this.BT_del.Click += new System.EventHandler(this.BT_del_Click);
            // 
            // Mitumori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 498);
            this.Controls.Add(this.BT_del);
            this.Controls.Add(this.BT_serch);
            this.Controls.Add(this.DT_mitsu_D);
            this.Controls.Add(this.TB_custName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.BT_Insert);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mitumori";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Mitumori_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button BT_Insert;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader mitsu_id;
        private System.Windows.Forms.ColumnHeader cust_name;
        private System.Windows.Forms.ColumnHeader m_kin;
        private System.Windows.Forms.ColumnHeader mitsu_D;
        private System.Windows.Forms.ColumnHeader tanto;
        private System.Windows.Forms.ColumnHeader anken;
        private System.Windows.Forms.TextBox TB_custName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DT_mitsu_D;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BT_serch;
        private System.Windows.Forms.Button BT_del;
    }
}
