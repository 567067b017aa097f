namespace IxsaZa
{
    partial class MyCust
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

        private void InitializeComponent()
        {
            this.label13 = new System.Windows.Forms.Label();
            this.TB_Campany = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BT_serch = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.cust_id = new System.Windows.Forms.ColumnHeader();
            this.cust_name = new System.Windows.Forms.ColumnHeader();
            this.addr2 = new System.Windows.Forms.ColumnHeader();
            this.addr3 = new System.Windows.Forms.ColumnHeader();
            this.tel = new System.Windows.Forms.ColumnHeader();
            this.fax = new System.Windows.Forms.ColumnHeader();
            this.tanto = new System.Windows.Forms.ColumnHeader();
            this.memo = new System.Windows.Forms.ColumnHeader();
            this.BT_Insert = new System.Windows.Forms.Button();
            this.BT_del = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(389, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 21);
            this.label13.TabIndex = 35;
            this.label13.Text = "得意先";
            // 
            // TB_Campany
            // 
            this.TB_Campany.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_Campany.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_Campany.Location = new System.Drawing.Point(335, 85);
            this.TB_Campany.MaxLength = 30;
            this.TB_Campany.Name = "TB_Campany";
            this.TB_Campany.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_Campany.Size = new System.Drawing.Size(182, 20);
            this.TB_Campany.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(254, 86);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 37;
            this.label1.Text = "：得意先名";
            // 
            // BT_serch
            // 
            this.BT_serch.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_serch.Location = new System.Drawing.Point(553, 83);
            this.BT_serch.Name = "BT_serch";
            this.BT_serch.Size = new System.Drawing.Size(75, 23);
            this.BT_serch.TabIndex = 3;
            this.BT_serch.Text = "検索";
            this.BT_serch.UseVisualStyleBackColor = true;
            this.BT_serch.Click += new System.EventHandler(this.BT_serch_Click);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.FromArgb(223, 251, 255);
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cust_id,
            this.cust_name,
            this.addr2,
            this.addr3,
            this.tel,
            this.fax,
            this.tanto,
            this.memo});
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(22, 126);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(810, 329);
            this.listView1.TabIndex = 39;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // cust_id
            // 
            this.cust_id.Text = "コード";
            this.cust_id.Width = 45;
            // 
            // cust_name
            // 
            this.cust_name.Text = "得意先名";
            this.cust_name.Width = 160;
            // 
            // addr2
            // 
            this.addr2.Text = "住所";
            this.addr2.Width = 150;
            // 
            // addr3
            // 
            this.addr3.Text = "";
            this.addr3.Width = 150;
            // 
            // tel
            // 
            this.tel.Text = "ＴＥＬ";
            this.tel.Width = 100;
            // 
            // fax
            // 
            this.fax.Text = "FAX";
            this.fax.Width = 100;
            // 
            // tanto
            // 
            this.tanto.Text = "担当者";
            this.tanto.Width = 120;
            // 
            // memo
            // 
            this.memo.Text = "備考";
            this.memo.Width = 200;
            // 
            // BT_Insert
            // 
            this.BT_Insert.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_Insert.Location = new System.Drawing.Point(22, 76);
            this.BT_Insert.Name = "BT_Insert";
            this.BT_Insert.Size = new System.Drawing.Size(86, 29);
            this.BT_Insert.TabIndex = 1;
            this.BT_Insert.Text = "新規登録";
            this.BT_Insert.UseVisualStyleBackColor = true;
            this.BT_Insert.Click += new System.EventHandler(this.BT_Insert_Click);
            // 
            // BT_del
            // 
            this.BT_del.Enabled = false;
            this.BT_del.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_del.Location = new System.Drawing.Point(746, 461);
            this.BT_del.Name = "BT_del";
            this.BT_del.Size = new System.Drawing.Size(86, 29);
            this.BT_del.TabIndex = 4;
            this.BT_del.Text = "削除";
            this.BT_del.UseVisualStyleBackColor = true;
            this.BT_del.Click += new System.EventHandler(this.BT_del_Click);
            // 
            // MyCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 498);
            this.Controls.Add(this.BT_del);
            this.Controls.Add(this.BT_Insert);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.BT_serch);
            this.Controls.Add(this.TB_Campany);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyCust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.MyCust_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_Campany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BT_serch;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader cust_id;
        private System.Windows.Forms.ColumnHeader cust_name;
        private System.Windows.Forms.ColumnHeader addr2;
        private System.Windows.Forms.ColumnHeader addr3;
        private System.Windows.Forms.ColumnHeader tel;
        private System.Windows.Forms.ColumnHeader fax;
        private System.Windows.Forms.ColumnHeader tanto;
        private System.Windows.Forms.ColumnHeader memo;
        private System.Windows.Forms.Button BT_Insert;
        private System.Windows.Forms.Button BT_del;
    }
}
