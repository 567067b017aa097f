namespace IxsaZa
{
    partial class MyCustInput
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
            this.TB_cust_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_cust_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_addr1 = new System.Windows.Forms.TextBox();
            this.LB_address = new System.Windows.Forms.Label();
            this.TB_addr2 = new System.Windows.Forms.TextBox();
            this.TB_addr3 = new System.Windows.Forms.TextBox();
            this.TB_tel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_fax = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_buka = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_tanto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_shime = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_nyukin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_nyukinD = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DL_hasu = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_note = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.BT_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(165, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 21);
            this.label13.TabIndex = 34;
            this.label13.Text = "得意先入力";
            // 
            // TB_cust_id
            // 
            this.TB_cust_id.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_cust_id.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_cust_id.Location = new System.Drawing.Point(96, 66);
            this.TB_cust_id.MaxLength = 4;
            this.TB_cust_id.Name = "TB_cust_id";
            this.TB_cust_id.Size = new System.Drawing.Size(60, 20);
            this.TB_cust_id.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(36, 68);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "：コード";
            // 
            // TB_cust_name
            // 
            this.TB_cust_name.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_cust_name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_cust_name.Location = new System.Drawing.Point(96, 92);
            this.TB_cust_name.MaxLength = 30;
            this.TB_cust_name.Name = "TB_cust_name";
            this.TB_cust_name.Size = new System.Drawing.Size(272, 20);
            this.TB_cust_name.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(21, 94);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 41;
            this.label2.Text = "：得意先名";
            // 
            // TB_addr1
            // 
            this.TB_addr1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_addr1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_addr1.Location = new System.Drawing.Point(96, 118);
            this.TB_addr1.MaxLength = 10;
            this.TB_addr1.Name = "TB_addr1";
            this.TB_addr1.Size = new System.Drawing.Size(106, 20);
            this.TB_addr1.TabIndex = 3;
            this.TB_addr1.Text = "〒";
            // 
            // LB_address
            // 
            this.LB_address.AutoSize = true;
            this.LB_address.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LB_address.Location = new System.Drawing.Point(51, 120);
            this.LB_address.Name = "LB_address";
            this.LB_address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LB_address.Size = new System.Drawing.Size(45, 15);
            this.LB_address.TabIndex = 42;
            this.LB_address.Text = "：住所";
            // 
            // TB_addr2
            // 
            this.TB_addr2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_addr2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_addr2.Location = new System.Drawing.Point(96, 144);
            this.TB_addr2.MaxLength = 40;
            this.TB_addr2.Name = "TB_addr2";
            this.TB_addr2.Size = new System.Drawing.Size(272, 20);
            this.TB_addr2.TabIndex = 4;
            // 
            // TB_addr3
            // 
            this.TB_addr3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_addr3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_addr3.Location = new System.Drawing.Point(96, 170);
            this.TB_addr3.MaxLength = 40;
            this.TB_addr3.Name = "TB_addr3";
            this.TB_addr3.Size = new System.Drawing.Size(272, 20);
            this.TB_addr3.TabIndex = 5;
            // 
            // TB_tel
            // 
            this.TB_tel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_tel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_tel.Location = new System.Drawing.Point(96, 196);
            this.TB_tel.MaxLength = 15;
            this.TB_tel.Name = "TB_tel";
            this.TB_tel.Size = new System.Drawing.Size(106, 20);
            this.TB_tel.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(36, 198);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(60, 15);
            this.label3.TabIndex = 45;
            this.label3.Text = "：TEL";
            // 
            // TB_fax
            // 
            this.TB_fax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_fax.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_fax.Location = new System.Drawing.Point(96, 222);
            this.TB_fax.MaxLength = 15;
            this.TB_fax.Name = "TB_fax";
            this.TB_fax.Size = new System.Drawing.Size(106, 20);
            this.TB_fax.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(36, 224);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 46;
            this.label4.Text = "：FAX";
            // 
            // TB_buka
            // 
            this.TB_buka.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_buka.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_buka.Location = new System.Drawing.Point(96, 248);
            this.TB_buka.MaxLength = 25;
            this.TB_buka.Name = "TB_buka";
            this.TB_buka.Size = new System.Drawing.Size(200, 20);
            this.TB_buka.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(51, 250);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(45, 15);
            this.label5.TabIndex = 47;
            this.label5.Text = "：部署";
            // 
            // TB_tanto
            // 
            this.TB_tanto.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_tanto.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_tanto.Location = new System.Drawing.Point(96, 274);
            this.TB_tanto.MaxLength = 25;
            this.TB_tanto.Name = "TB_tanto";
            this.TB_tanto.Size = new System.Drawing.Size(200, 20);
            this.TB_tanto.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(36, 276);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.TabIndex = 48;
            this.label6.Text = "：担当者";
            // 
            // TB_shime
            // 
            this.TB_shime.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_shime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_shime.Location = new System.Drawing.Point(96, 300);
            this.TB_shime.MaxLength = 2;
            this.TB_shime.Name = "TB_shime";
            this.TB_shime.Size = new System.Drawing.Size(30, 20);
            this.TB_shime.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(51, 302);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.TabIndex = 49;
            this.label7.Text = "：締日";
            // 
            // TB_nyukin
            // 
            this.TB_nyukin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_nyukin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_nyukin.Location = new System.Drawing.Point(96, 326);
            this.TB_nyukin.MaxLength = 1;
            this.TB_nyukin.Name = "TB_nyukin";
            this.TB_nyukin.Size = new System.Drawing.Size(30, 20);
            this.TB_nyukin.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(36, 328);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "：入金月";
            // 
            // TB_nyukinD
            // 
            this.TB_nyukinD.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_nyukinD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_nyukinD.Location = new System.Drawing.Point(96, 352);
            this.TB_nyukinD.MaxLength = 2;
            this.TB_nyukinD.Name = "TB_nyukinD";
            this.TB_nyukinD.Size = new System.Drawing.Size(30, 20);
            this.TB_nyukinD.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(36, 354);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 51;
            this.label9.Text = "：入金日";
            // 
            // DL_hasu
            // 
            this.DL_hasu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DL_hasu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DL_hasu.FormattingEnabled = true;
            this.DL_hasu.Items.AddRange(new object[] {
            "四捨五入",
            "切り捨て",
            "切り上げ"});
            this.DL_hasu.Location = new System.Drawing.Point(96, 378);
            this.DL_hasu.Name = "DL_hasu";
            this.DL_hasu.Size = new System.Drawing.Size(105, 20);
            this.DL_hasu.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(21, 380);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(75, 15);
            this.label10.TabIndex = 52;
            this.label10.Text = "：端数処理";
            // 
            // TB_note
            // 
            this.TB_note.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_note.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_note.Location = new System.Drawing.Point(96, 404);
            this.TB_note.MaxLength = 150;
            this.TB_note.Name = "TB_note";
            this.TB_note.Size = new System.Drawing.Size(272, 20);
            this.TB_note.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(51, 406);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(45, 15);
            this.label11.TabIndex = 53;
            this.label11.Text = "：備考";
            // 
            // BT_OK
            // 
            this.BT_OK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_OK.Location = new System.Drawing.Point(192, 440);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(62, 23);
            this.BT_OK.TabIndex = 20;
            this.BT_OK.Text = "保存";
            this.BT_OK.UseVisualStyleBackColor = true;
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            // 
            // MyCustInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 475);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.TB_cust_id);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TB_cust_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_addr1);
            this.Controls.Add(this.LB_address);
            this.Controls.Add(this.TB_addr2);
            this.Controls.Add(this.TB_addr3);
            this.Controls.Add(this.TB_tel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TB_fax);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TB_buka);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TB_tanto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TB_shime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TB_nyukin);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TB_nyukinD);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.DL_hasu);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TB_note);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyCustInput";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyCustInput_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_cust_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_cust_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_addr1;
        private System.Windows.Forms.Label LB_address;
        private System.Windows.Forms.TextBox TB_addr2;
        private System.Windows.Forms.TextBox TB_addr3;
        private System.Windows.Forms.TextBox TB_tel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_fax;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_buka;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_tanto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_shime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_nyukin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TB_nyukinD;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox DL_hasu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_note;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button BT_OK;
    }
}
