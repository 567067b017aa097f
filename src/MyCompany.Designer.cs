namespace IxsaZa
{
    partial class MyCompany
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
            this.TB_addr2 = new System.Windows.Forms.TextBox();
            this.TB_addr3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_tel = new System.Windows.Forms.TextBox();
            this.TB_addr1 = new System.Windows.Forms.TextBox();
            this.LB_address = new System.Windows.Forms.Label();
            this.TB_fax = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.GB_kouza = new System.Windows.Forms.GroupBox();
            this.DL_TYP = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_koza = new System.Windows.Forms.TextBox();
            this.TB_stname = new System.Windows.Forms.TextBox();
            this.TB_bkname = new System.Windows.Forms.TextBox();
            this.CB_PrintBk = new System.Windows.Forms.CheckBox();
            this.BT_OK = new System.Windows.Forms.Button();
            this.TB_comID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_zei = new System.Windows.Forms.TextBox();
            this.TB_koza_meigi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.GB_kouza.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(175, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 21);
            this.label13.TabIndex = 34;
            this.label13.Text = "会社情報";
            // 
            // TB_Campany
            // 
            this.TB_Campany.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_Campany.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_Campany.Location = new System.Drawing.Point(96, 66);
            this.TB_Campany.MaxLength = 30;
            this.TB_Campany.Name = "TB_Campany";
            this.TB_Campany.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_Campany.Size = new System.Drawing.Size(272, 20);
            this.TB_Campany.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(36, 68);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 35;
            this.label1.Text = "：会社名";
            // 
            // TB_addr2
            // 
            this.TB_addr2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_addr2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_addr2.Location = new System.Drawing.Point(96, 117);
            this.TB_addr2.MaxLength = 40;
            this.TB_addr2.Name = "TB_addr2";
            this.TB_addr2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_addr2.Size = new System.Drawing.Size(272, 20);
            this.TB_addr2.TabIndex = 3;
            // 
            // TB_addr3
            // 
            this.TB_addr3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_addr3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_addr3.Location = new System.Drawing.Point(96, 144);
            this.TB_addr3.MaxLength = 40;
            this.TB_addr3.Name = "TB_addr3";
            this.TB_addr3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_addr3.Size = new System.Drawing.Size(272, 20);
            this.TB_addr3.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(56, 171);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.TabIndex = 37;
            this.label2.Text = "：TEL";
            // 
            // TB_tel
            // 
            this.TB_tel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_tel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_tel.Location = new System.Drawing.Point(96, 170);
            this.TB_tel.MaxLength = 15;
            this.TB_tel.Name = "TB_tel";
            this.TB_tel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_tel.Size = new System.Drawing.Size(106, 20);
            this.TB_tel.TabIndex = 5;
            // 
            // TB_addr1
            // 
            this.TB_addr1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_addr1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_addr1.Location = new System.Drawing.Point(96, 91);
            this.TB_addr1.MaxLength = 10;
            this.TB_addr1.Name = "TB_addr1";
            this.TB_addr1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_addr1.Size = new System.Drawing.Size(106, 20);
            this.TB_addr1.TabIndex = 2;
            this.TB_addr1.Text = "〒";
            // 
            // LB_address
            // 
            this.LB_address.AutoSize = true;
            this.LB_address.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LB_address.Location = new System.Drawing.Point(51, 94);
            this.LB_address.Name = "LB_address";
            this.LB_address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LB_address.Size = new System.Drawing.Size(45, 15);
            this.LB_address.TabIndex = 37;
            this.LB_address.Text = "：住所";
            // 
            // TB_fax
            // 
            this.TB_fax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_fax.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_fax.Location = new System.Drawing.Point(96, 196);
            this.TB_fax.MaxLength = 15;
            this.TB_fax.Name = "TB_fax";
            this.TB_fax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_fax.Size = new System.Drawing.Size(106, 20);
            this.TB_fax.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(55, 197);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(41, 15);
            this.label3.TabIndex = 37;
            this.label3.Text = "：FAX";
            // 
            // GB_kouza
            // 
            this.GB_kouza.Controls.Add(this.DL_TYP);
            this.GB_kouza.Controls.Add(this.label7);
            this.GB_kouza.Controls.Add(this.label5);
            this.GB_kouza.Controls.Add(this.label4);
            this.GB_kouza.Controls.Add(this.label9);
            this.GB_kouza.Controls.Add(this.TB_koza_meigi);
            this.GB_kouza.Controls.Add(this.TB_koza);
            this.GB_kouza.Controls.Add(this.TB_stname);
            this.GB_kouza.Controls.Add(this.TB_bkname);
            this.GB_kouza.Enabled = false;
            this.GB_kouza.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GB_kouza.Location = new System.Drawing.Point(56, 271);
            this.GB_kouza.Name = "GB_kouza";
            this.GB_kouza.Size = new System.Drawing.Size(312, 178);
            this.GB_kouza.TabIndex = 39;
            this.GB_kouza.TabStop = false;
            this.GB_kouza.Text = "口座情報";
            // 
            // DL_TYP
            // 
            this.DL_TYP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DL_TYP.FormattingEnabled = true;
            this.DL_TYP.Items.AddRange(new object[] {
            "普通",
            "当座",
            "定期"});
            this.DL_TYP.Location = new System.Drawing.Point(94, 86);
            this.DL_TYP.Name = "DL_TYP";
            this.DL_TYP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DL_TYP.Size = new System.Drawing.Size(105, 23);
            this.DL_TYP.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(16, 117);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "：口座番号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(31, 60);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "：支店名";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(31, 34);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 6;
            this.label9.Text = "：銀行名";
            // 
            // TB_koza
            // 
            this.TB_koza.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_koza.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_koza.Location = new System.Drawing.Point(94, 115);
            this.TB_koza.MaxLength = 20;
            this.TB_koza.Name = "TB_koza";
            this.TB_koza.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_koza.Size = new System.Drawing.Size(162, 20);
            this.TB_koza.TabIndex = 4;
            // 
            // TB_stname
            // 
            this.TB_stname.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_stname.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_stname.Location = new System.Drawing.Point(94, 58);
            this.TB_stname.MaxLength = 20;
            this.TB_stname.Name = "TB_stname";
            this.TB_stname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_stname.Size = new System.Drawing.Size(162, 20);
            this.TB_stname.TabIndex = 2;
            // 
            // TB_bkname
            // 
            this.TB_bkname.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_bkname.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_bkname.Location = new System.Drawing.Point(94, 32);
            this.TB_bkname.MaxLength = 20;
            this.TB_bkname.Name = "TB_bkname";
            this.TB_bkname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_bkname.Size = new System.Drawing.Size(162, 20);
            this.TB_bkname.TabIndex = 1;
            // 
            // CB_PrintBk
            // 
            this.CB_PrintBk.AutoSize = true;
            this.CB_PrintBk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CB_PrintBk.Location = new System.Drawing.Point(232, 246);
            this.CB_PrintBk.Name = "CB_PrintBk";
            this.CB_PrintBk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CB_PrintBk.Size = new System.Drawing.Size(136, 19);
            this.CB_PrintBk.TabIndex = 8;
            this.CB_PrintBk.Text = "振込先を印字する";
            this.CB_PrintBk.UseVisualStyleBackColor = true;
            this.CB_PrintBk.CheckedChanged += new System.EventHandler(this.CB_PrintBk_CheckedChanged);
            // 
            // BT_OK
            // 
            this.BT_OK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_OK.Location = new System.Drawing.Point(192, 466);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(62, 23);
            this.BT_OK.TabIndex = 40;
            this.BT_OK.Text = "ＯＫ";
            this.BT_OK.UseVisualStyleBackColor = true;
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            // 
            // TB_comID
            // 
            this.TB_comID.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_comID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_comID.Location = new System.Drawing.Point(262, 171);
            this.TB_comID.MaxLength = 40;
            this.TB_comID.Name = "TB_comID";
            this.TB_comID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_comID.Size = new System.Drawing.Size(106, 20);
            this.TB_comID.TabIndex = 5;
            this.TB_comID.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(21, 224);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.TabIndex = 37;
            this.label6.Text = "：消費税率";
            // 
            // TB_zei
            // 
            this.TB_zei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_zei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_zei.Location = new System.Drawing.Point(96, 223);
            this.TB_zei.MaxLength = 4;
            this.TB_zei.Name = "TB_zei";
            this.TB_zei.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_zei.Size = new System.Drawing.Size(48, 20);
            this.TB_zei.TabIndex = 7;
            this.TB_zei.Text = "0.08";
            this.TB_zei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_zei.Leave += new System.EventHandler(this.TB_zei_Leave);
            this.TB_zei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_zei_KeyPress);
            // 
            // TB_koza_meigi
            // 
            this.TB_koza_meigi.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.TB_koza_meigi.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.TB_koza_meigi.Location = new System.Drawing.Point(94, 142);
            this.TB_koza_meigi.MaxLength = 20;
            this.TB_koza_meigi.Name = "TB_koza_meigi";
            this.TB_koza_meigi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_koza_meigi.Size = new System.Drawing.Size(200, 20);
            this.TB_koza_meigi.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(16, 144);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.TabIndex = 6;
            this.label7.Text = "：口座名義";
            // 
            // MyCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 501);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.CB_PrintBk);
            this.Controls.Add(this.GB_kouza);
            this.Controls.Add(this.TB_addr3);
            this.Controls.Add(this.TB_zei);
            this.Controls.Add(this.TB_fax);
            this.Controls.Add(this.TB_comID);
            this.Controls.Add(this.TB_tel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_addr1);
            this.Controls.Add(this.TB_addr2);
            this.Controls.Add(this.LB_address);
            this.Controls.Add(this.TB_Campany);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyCompany";
            this.Load += new System.EventHandler(this.MyCompany_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MyCompany_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyCompany_FormClosing);
            this.GB_kouza.ResumeLayout(false);
            this.GB_kouza.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_Campany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_addr2;
        private System.Windows.Forms.TextBox TB_addr3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_tel;
        private System.Windows.Forms.TextBox TB_addr1;
        private System.Windows.Forms.Label LB_address;
        private System.Windows.Forms.TextBox TB_fax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox GB_kouza;
        private System.Windows.Forms.ComboBox DL_TYP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_koza;
        private System.Windows.Forms.TextBox TB_stname;
        private System.Windows.Forms.TextBox TB_bkname;
        private System.Windows.Forms.CheckBox CB_PrintBk;
        private System.Windows.Forms.Button BT_OK;
        private System.Windows.Forms.TextBox TB_comID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_zei;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_koza_meigi;
    }
}
