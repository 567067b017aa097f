namespace IxsaZa
{
    partial class Nyukin_Keshi
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox TB_cust_name;
        private System.Windows.Forms.ComboBox DL_cust_id;
        private System.Windows.Forms.TextBox TB_NK_no;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker DT_nyukin_D;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TB_nyukin;
        private System.Windows.Forms.DataGridView DGV_nyukin;
        private System.Windows.Forms.TextBox TB_memo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_sum_keshi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_keshi_zan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BT_OK;
        private System.Windows.Forms.TextBox TB_zen_zan;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_sousai;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_chousei;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_sum_nyukin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn sei_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn sei_d;
        private System.Windows.Forms.DataGridViewTextBoxColumn sei_kin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn kazei;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TB_cust_name = new System.Windows.Forms.TextBox();
            this.DL_cust_id = new System.Windows.Forms.ComboBox();
            this.TB_NK_no = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.DT_nyukin_D = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_nyukin = new System.Windows.Forms.TextBox();
            this.DGV_nyukin = new System.Windows.Forms.DataGridView();
            this.sei_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sei_d = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sei_kin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kazei = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TB_memo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_sum_keshi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_keshi_zan = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BT_OK = new System.Windows.Forms.Button();
            this.TB_zen_zan = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_sousai = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_chousei = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_sum_nyukin = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_nyukin)).BeginInit();
            this.SuspendLayout();
            //
            // TB_cust_name
            //
            this.TB_cust_name.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_cust_name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_cust_name.Location = new System.Drawing.Point(113, 122);
            this.TB_cust_name.MaxLength = 30;
            this.TB_cust_name.Name = "TB_cust_name";
            this.TB_cust_name.ReadOnly = true;
            this.TB_cust_name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_cust_name.Size = new System.Drawing.Size(270, 20);
            this.TB_cust_name.TabIndex = 39;
            //
            // DL_cust_id
            //
            this.DL_cust_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DL_cust_id.DropDownWidth = 300;
            this.DL_cust_id.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DL_cust_id.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DL_cust_id.FormattingEnabled = true;
            this.DL_cust_id.Location = new System.Drawing.Point(39, 120);
            this.DL_cust_id.MaxDropDownItems = 100;
            this.DL_cust_id.Name = "DL_cust_id";
            this.DL_cust_id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DL_cust_id.Size = new System.Drawing.Size(62, 23);
            this.DL_cust_id.TabIndex = 2;
            this.DL_cust_id.SelectedIndexChanged += new System.EventHandler(this.DL_cust_id_SelectedIndexChanged);
            //
            // TB_NK_no
            //
            this.TB_NK_no.BackColor = System.Drawing.SystemColors.Control;
            this.TB_NK_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_NK_no.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TB_NK_no.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_NK_no.Location = new System.Drawing.Point(113, 96);
            this.TB_NK_no.MaxLength = 6;
            this.TB_NK_no.Name = "TB_NK_no";
            this.TB_NK_no.ReadOnly = true;
            this.TB_NK_no.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_NK_no.Size = new System.Drawing.Size(68, 20);
            this.TB_NK_no.TabIndex = 56;
            this.TB_NK_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_NK_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_nyukin_KeyPress);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F);
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(333, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 21);
            this.label13.TabIndex = 58;
            this.label13.Text = "入金・消込";
            //
            // DT_nyukin_D
            //
            this.DT_nyukin_D.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_nyukin_D.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DT_nyukin_D.CustomFormat = "yyyy/MM/dd";
            this.DT_nyukin_D.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT_nyukin_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DT_nyukin_D.Location = new System.Drawing.Point(113, 148);
            this.DT_nyukin_D.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
            this.DT_nyukin_D.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.DT_nyukin_D.Name = "DT_nyukin_D";
            this.DT_nyukin_D.Size = new System.Drawing.Size(103, 22);
            this.DT_nyukin_D.TabIndex = 1;
            this.DT_nyukin_D.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(53, 151);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 62;
            this.label1.Text = "：入金日";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(38, 179);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.TabIndex = 71;
            this.label8.Text = "：入金金額";
            //
            // TB_nyukin
            //
            this.TB_nyukin.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_nyukin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_nyukin.Location = new System.Drawing.Point(113, 176);
            this.TB_nyukin.MaxLength = 12;
            this.TB_nyukin.Name = "TB_nyukin";
            this.TB_nyukin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_nyukin.Size = new System.Drawing.Size(102, 22);
            this.TB_nyukin.TabIndex = 3;
            this.TB_nyukin.Text = "0";
            this.TB_nyukin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_nyukin.TextChanged += new System.EventHandler(this.TB_nyukin_TextChanged);
            this.TB_nyukin.Leave += new System.EventHandler(this.TB_nyukin_Leave);
            this.TB_nyukin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_nyukin_KeyPress);
            this.TB_nyukin.Validating += new System.ComponentModel.CancelEventHandler(this.TB_nyukin_Validating);
            //
            // DGV_nyukin
            //
            this.DGV_nyukin.AllowUserToAddRows = false;
            this.DGV_nyukin.AllowUserToResizeRows = false;
            this.DGV_nyukin.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_nyukin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_nyukin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sei_no,
            this.sei_d,
            this.sei_kin,
            this.kazei});
            this.DGV_nyukin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DGV_nyukin.Location = new System.Drawing.Point(408, 96);
            this.DGV_nyukin.MultiSelect = false;
            this.DGV_nyukin.Name = "DGV_nyukin";
            this.DGV_nyukin.RowHeadersVisible = false;
            this.DGV_nyukin.RowHeadersWidth = 10;
            this.DGV_nyukin.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_nyukin.RowTemplate.Height = 21;
            this.DGV_nyukin.Size = new System.Drawing.Size(348, 308);
            this.DGV_nyukin.TabIndex = 7;
            this.DGV_nyukin.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_nyukin_CellValueChanged);
            this.DGV_nyukin.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_nyukin_CellContentClick);
            this.DGV_nyukin.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_nyukin_CellValidating);
            this.DGV_nyukin.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_nyukin_EditingControlShowing);
            this.DGV_nyukin.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_nyukin_CellContentClick);
            //
            // sei_no
            //
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.NullValue = null;
            this.sei_no.DefaultCellStyle = dataGridViewCellStyle2;
            this.sei_no.Frozen = true;
            this.sei_no.HeaderText = "請求No";
            this.sei_no.MaxInputLength = 9;
            this.sei_no.Name = "sei_no";
            this.sei_no.ReadOnly = true;
            this.sei_no.Width = 70;
            //
            // sei_d
            //
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sei_d.DefaultCellStyle = dataGridViewCellStyle3;
            this.sei_d.Frozen = true;
            this.sei_d.HeaderText = "請求日";
            this.sei_d.MaxInputLength = 15;
            this.sei_d.Name = "sei_d";
            this.sei_d.ReadOnly = true;
            this.sei_d.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // sei_kin
            //
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.sei_kin.DefaultCellStyle = dataGridViewCellStyle4;
            this.sei_kin.Frozen = true;
            this.sei_kin.HeaderText = "請求金額";
            this.sei_kin.MaxInputLength = 15;
            this.sei_kin.Name = "sei_kin";
            this.sei_kin.ReadOnly = true;
            this.sei_kin.Width = 120;
            //
            // kazei
            //
            this.kazei.HeaderText = "消";
            this.kazei.MinimumWidth = 8;
            this.kazei.Name = "kazei";
            this.kazei.Width = 35;
            //
            // TB_memo
            //
            this.TB_memo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_memo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_memo.Location = new System.Drawing.Point(113, 332);
            this.TB_memo.MaxLength = 200;
            this.TB_memo.Multiline = true;
            this.TB_memo.Name = "TB_memo";
            this.TB_memo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_memo.Size = new System.Drawing.Size(270, 72);
            this.TB_memo.TabIndex = 6;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(67, 333);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "：備考";
            //
            // TB_sum_keshi
            //
            this.TB_sum_keshi.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold);
            this.TB_sum_keshi.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_sum_keshi.Location = new System.Drawing.Point(113, 273);
            this.TB_sum_keshi.MaxLength = 30;
            this.TB_sum_keshi.Name = "TB_sum_keshi";
            this.TB_sum_keshi.ReadOnly = true;
            this.TB_sum_keshi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_sum_keshi.Size = new System.Drawing.Size(102, 22);
            this.TB_sum_keshi.TabIndex = 70;
            this.TB_sum_keshi.Text = "0";
            this.TB_sum_keshi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_sum_keshi.TextChanged += new System.EventHandler(this.TB_sum_keshi_TextChanged);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(22, 277);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(90, 15);
            this.label6.TabIndex = 71;
            this.label6.Text = "：今回消合計";
            //
            // TB_keshi_zan
            //
            this.TB_keshi_zan.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold);
            this.TB_keshi_zan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TB_keshi_zan.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_keshi_zan.Location = new System.Drawing.Point(113, 301);
            this.TB_keshi_zan.MaxLength = 30;
            this.TB_keshi_zan.Name = "TB_keshi_zan";
            this.TB_keshi_zan.ReadOnly = true;
            this.TB_keshi_zan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_keshi_zan.Size = new System.Drawing.Size(102, 22);
            this.TB_keshi_zan.TabIndex = 70;
            this.TB_keshi_zan.Text = "0";
            this.TB_keshi_zan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(22, 304);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(90, 15);
            this.label7.TabIndex = 71;
            this.label7.Text = "：今回前受金";
            //
            // BT_OK
            //
            this.BT_OK.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_OK.Location = new System.Drawing.Point(358, 433);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(71, 27);
            this.BT_OK.TabIndex = 8;
            this.BT_OK.Text = "ＯＫ";
            this.BT_OK.UseVisualStyleBackColor = true;
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            //
            // TB_zen_zan
            //
            this.TB_zen_zan.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold);
            this.TB_zen_zan.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TB_zen_zan.Location = new System.Drawing.Point(113, 217);
            this.TB_zen_zan.MaxLength = 30;
            this.TB_zen_zan.Name = "TB_zen_zan";
            this.TB_zen_zan.ReadOnly = true;
            this.TB_zen_zan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_zen_zan.Size = new System.Drawing.Size(102, 22);
            this.TB_zen_zan.TabIndex = 70;
            this.TB_zen_zan.Text = "0";
            this.TB_zen_zan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(22, 220);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(90, 15);
            this.label9.TabIndex = 71;
            this.label9.Text = "：前回前受金";
            //
            // TB_sousai
            //
            this.TB_sousai.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_sousai.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_sousai.Location = new System.Drawing.Point(281, 148);
            this.TB_sousai.MaxLength = 12;
            this.TB_sousai.Name = "TB_sousai";
            this.TB_sousai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_sousai.Size = new System.Drawing.Size(102, 22);
            this.TB_sousai.TabIndex = 4;
            this.TB_sousai.Text = "0";
            this.TB_sousai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_sousai.Leave += new System.EventHandler(this.TB_nyukin_Leave);
            this.TB_sousai.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_nyukin_KeyPress);
            this.TB_sousai.Validating += new System.ComponentModel.CancelEventHandler(this.TB_nyukin_Validating);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(235, 151);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.TabIndex = 71;
            this.label2.Text = "：相殺";
            //
            // TB_chousei
            //
            this.TB_chousei.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_chousei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_chousei.Location = new System.Drawing.Point(281, 176);
            this.TB_chousei.MaxLength = 12;
            this.TB_chousei.Name = "TB_chousei";
            this.TB_chousei.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_chousei.Size = new System.Drawing.Size(102, 22);
            this.TB_chousei.TabIndex = 5;
            this.TB_chousei.Text = "0";
            this.TB_chousei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_chousei.Leave += new System.EventHandler(this.TB_nyukin_Leave);
            this.TB_chousei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_chousei_KeyPress);
            this.TB_chousei.Validating += new System.ComponentModel.CancelEventHandler(this.TB_nyukin_Validating);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(235, 179);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(45, 15);
            this.label10.TabIndex = 71;
            this.label10.Text = "：調整";
            //
            // TB_sum_nyukin
            //
            this.TB_sum_nyukin.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_sum_nyukin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_sum_nyukin.Location = new System.Drawing.Point(113, 245);
            this.TB_sum_nyukin.MaxLength = 15;
            this.TB_sum_nyukin.Name = "TB_sum_nyukin";
            this.TB_sum_nyukin.ReadOnly = true;
            this.TB_sum_nyukin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TB_sum_nyukin.Size = new System.Drawing.Size(102, 22);
            this.TB_sum_nyukin.TabIndex = 3;
            this.TB_sum_nyukin.Text = "0";
            this.TB_sum_nyukin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TB_sum_nyukin.TextChanged += new System.EventHandler(this.TB_sum_nyukin_TextChanged);
            this.TB_sum_nyukin.Leave += new System.EventHandler(this.TB_nyukin_Leave);
            this.TB_sum_nyukin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_nyukin_KeyPress);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(37, 247);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "：入金合計";
            //
            // Nyukin_Keshi
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 470);
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.TB_memo);
            this.Controls.Add(this.DGV_nyukin);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TB_keshi_zan);
            this.Controls.Add(this.TB_sum_keshi);
            this.Controls.Add(this.TB_zen_zan);
            this.Controls.Add(this.TB_chousei);
            this.Controls.Add(this.TB_sousai);
            this.Controls.Add(this.TB_sum_nyukin);
            this.Controls.Add(this.TB_nyukin);
            this.Controls.Add(this.DT_nyukin_D);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TB_NK_no);
            this.Controls.Add(this.TB_cust_name);
            this.Controls.Add(this.DL_cust_id);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Nyukin_Keshi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Nyukin_Keshi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_nyukin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
