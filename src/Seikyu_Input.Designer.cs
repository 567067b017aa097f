namespace IxsaZa
{
    partial class Seikyu_Input
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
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
                this.label13 = new System.Windows.Forms.Label();
                this.CB_PrintBk = new System.Windows.Forms.CheckBox();
                this.DT_sei_D = new System.Windows.Forms.DateTimePicker();
                this.label9 = new System.Windows.Forms.Label();
                this.TB_sei_no = new System.Windows.Forms.TextBox();
                this.TB_tanto = new System.Windows.Forms.TextBox();
                this.TB_kenmei = new System.Windows.Forms.TextBox();
                this.TB_cust_name = new System.Windows.Forms.TextBox();
                this.label2 = new System.Windows.Forms.Label();
                this.DL_cust_id = new System.Windows.Forms.ComboBox();
                this.DGV_mitsumo = new System.Windows.Forms.DataGridView();
                this.f_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.suryo = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.zokugara = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.tanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.kazei = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                this.s_kin = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.note = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.BT_OK = new System.Windows.Forms.Button();
                this.label8 = new System.Windows.Forms.Label();
                this.label7 = new System.Windows.Forms.Label();
                this.label6 = new System.Windows.Forms.Label();
                this.label3 = new System.Windows.Forms.Label();
                this.TB_nebiki = new System.Windows.Forms.TextBox();
                this.TB_Kin_sum = new System.Windows.Forms.TextBox();
                this.TB_zei_sum = new System.Windows.Forms.TextBox();
                this.TB_skei = new System.Windows.Forms.TextBox();
                this.BT_print = new System.Windows.Forms.Button();
                this.TB_memo = new System.Windows.Forms.TextBox();
                this.TB_zei = new System.Windows.Forms.TextBox();
                this.label1 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.DT_pay_kigen = new System.Windows.Forms.DateTimePicker();
                this.TB_mt_no = new System.Windows.Forms.TextBox();
                this.label5 = new System.Windows.Forms.Label();
                this.CB_nohin = new System.Windows.Forms.CheckBox();
                this.LB_nk_FLG = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.DGV_mitsumo)).BeginInit();
                this.SuspendLayout();
                // 
                // label13
                // 
                this.label13.AutoSize = true;
                this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F);
                this.label13.ForeColor = System.Drawing.Color.Blue;
                this.label13.Location = new System.Drawing.Point(361, 18);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(98, 21);
                this.label13.TabIndex = 38;
                this.label13.Text = "請求入力";
                // 
                // CB_PrintBk
                // 
                this.CB_PrintBk.AutoSize = true;
                this.CB_PrintBk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.CB_PrintBk.Location = new System.Drawing.Point(467, 140);
                this.CB_PrintBk.Name = "CB_PrintBk";
                this.CB_PrintBk.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.CB_PrintBk.Size = new System.Drawing.Size(121, 19);
                this.CB_PrintBk.TabIndex = 7;
                this.CB_PrintBk.Text = "担当を印字する";
                this.CB_PrintBk.UseVisualStyleBackColor = true;
                this.CB_PrintBk.CheckedChanged += new System.EventHandler(this.CB_PrintBk_CheckedChanged);
                // 
                // DT_sei_D
                // 
                this.DT_sei_D.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.DT_sei_D.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.DT_sei_D.CustomFormat = "yyyy/MM/dd";
                this.DT_sei_D.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.DT_sei_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.DT_sei_D.Location = new System.Drawing.Point(636, 109);
                this.DT_sei_D.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
                this.DT_sei_D.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                this.DT_sei_D.Name = "DT_sei_D";
                this.DT_sei_D.Size = new System.Drawing.Size(103, 22);
                this.DT_sei_D.TabIndex = 6;
                this.DT_sei_D.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                // 
                // label9
                // 
                this.label9.AutoSize = true;
                this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label9.Location = new System.Drawing.Point(571, 112);
                this.label9.Name = "label9";
                this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label9.Size = new System.Drawing.Size(60, 15);
                this.label9.TabIndex = 58;
                this.label9.Text = "：請求日";
                // 
                // TB_sei_no
                // 
                this.TB_sei_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_sei_no.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_sei_no.Location = new System.Drawing.Point(467, 109);
                this.TB_sei_no.MaxLength = 30;
                this.TB_sei_no.Name = "TB_sei_no";
                this.TB_sei_no.ReadOnly = true;
                this.TB_sei_no.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_sei_no.Size = new System.Drawing.Size(68, 20);
                this.TB_sei_no.TabIndex = 57;
                this.TB_sei_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // TB_tanto
                // 
                this.TB_tanto.Enabled = false;
                this.TB_tanto.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_tanto.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_tanto.Location = new System.Drawing.Point(467, 166);
                this.TB_tanto.MaxLength = 20;
                this.TB_tanto.Name = "TB_tanto";
                this.TB_tanto.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_tanto.Size = new System.Drawing.Size(272, 20);
                this.TB_tanto.TabIndex = 8;
                this.TB_tanto.Text = "担当：";
                // 
                // TB_kenmei
                // 
                this.TB_kenmei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_kenmei.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_kenmei.Location = new System.Drawing.Point(97, 136);
                this.TB_kenmei.MaxLength = 30;
                this.TB_kenmei.Name = "TB_kenmei";
                this.TB_kenmei.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_kenmei.Size = new System.Drawing.Size(272, 20);
                this.TB_kenmei.TabIndex = 3;
                // 
                // TB_cust_name
                // 
                this.TB_cust_name.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_cust_name.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_cust_name.Location = new System.Drawing.Point(97, 109);
                this.TB_cust_name.MaxLength = 30;
                this.TB_cust_name.Name = "TB_cust_name";
                this.TB_cust_name.ReadOnly = true;
                this.TB_cust_name.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_cust_name.Size = new System.Drawing.Size(272, 20);
                this.TB_cust_name.TabIndex = 2;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label2.Location = new System.Drawing.Point(49, 139);
                this.label2.Name = "label2";
                this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label2.Size = new System.Drawing.Size(45, 15);
                this.label2.TabIndex = 55;
                this.label2.Text = "：件名";
                // 
                // DL_cust_id
                // 
                this.DL_cust_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.DL_cust_id.DropDownWidth = 300;
                this.DL_cust_id.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.DL_cust_id.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.DL_cust_id.FormattingEnabled = true;
                this.DL_cust_id.Location = new System.Drawing.Point(23, 107);
                this.DL_cust_id.MaxDropDownItems = 100;
                this.DL_cust_id.Name = "DL_cust_id";
                this.DL_cust_id.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.DL_cust_id.Size = new System.Drawing.Size(62, 23);
                this.DL_cust_id.TabIndex = 53;
                this.DL_cust_id.SelectedIndexChanged += new System.EventHandler(this.DL_cust_id_SelectedIndexChanged);
                // 
                // DGV_mitsumo
                // 
                this.DGV_mitsumo.AllowUserToAddRows = false;
                this.DGV_mitsumo.AllowUserToResizeRows = false;
                this.DGV_mitsumo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
                dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DGV_mitsumo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
                this.DGV_mitsumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.f_name,
                this.suryo,
                this.zokugara,
                this.tanka,
                this.kazei,
                this.s_kin,
                this.note});
                this.DGV_mitsumo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.DGV_mitsumo.Location = new System.Drawing.Point(12, 197);
                this.DGV_mitsumo.MultiSelect = false;
                this.DGV_mitsumo.Name = "DGV_mitsumo";
                this.DGV_mitsumo.RowHeadersVisible = false;
                this.DGV_mitsumo.RowHeadersWidth = 10;
                this.DGV_mitsumo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                this.DGV_mitsumo.RowTemplate.Height = 21;
                this.DGV_mitsumo.Size = new System.Drawing.Size(810, 278);
                this.DGV_mitsumo.TabIndex = 61;
                this.DGV_mitsumo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_mitsumo_CellValueChanged);
                this.DGV_mitsumo.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_mitsumo_CellContentClick);
                this.DGV_mitsumo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_mitsumo_CellValidating);
                this.DGV_mitsumo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_mitsumo_EditingControlShowing);
                this.DGV_mitsumo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_mitsumo_CellEnter);
                this.DGV_mitsumo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_mitsumo_CellContentClick);
                // 
                // f_name
                // 
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.f_name.DefaultCellStyle = dataGridViewCellStyle2;
                this.f_name.Frozen = true;
                this.f_name.HeaderText = "商品名　／　件名";
                this.f_name.MaxInputLength = 25;
                this.f_name.Name = "f_name";
                this.f_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.f_name.Width = 300;
                // 
                // suryo
                // 
                dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
                dataGridViewCellStyle3.Format = "#,###.##";
                dataGridViewCellStyle3.NullValue = null;
                this.suryo.DefaultCellStyle = dataGridViewCellStyle3;
                this.suryo.Frozen = true;
                this.suryo.HeaderText = "数量";
                this.suryo.MaxInputLength = 9;
                this.suryo.Name = "suryo";
                this.suryo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.suryo.Width = 70;
                // 
                // zokugara
                // 
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
                this.zokugara.DefaultCellStyle = dataGridViewCellStyle4;
                this.zokugara.Frozen = true;
                this.zokugara.HeaderText = "単位";
                this.zokugara.MaxInputLength = 5;
                this.zokugara.Name = "zokugara";
                this.zokugara.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                this.zokugara.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.zokugara.Width = 70;
                // 
                // tanka
                // 
                dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
                this.tanka.DefaultCellStyle = dataGridViewCellStyle5;
                this.tanka.Frozen = true;
                this.tanka.HeaderText = "単価";
                this.tanka.MaxInputLength = 15;
                this.tanka.Name = "tanka";
                this.tanka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // kazei
                // 
                this.kazei.HeaderText = "課税";
                this.kazei.MinimumWidth = 8;
                this.kazei.Name = "kazei";
                this.kazei.Width = 35;
                // 
                // s_kin
                // 
                dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.s_kin.DefaultCellStyle = dataGridViewCellStyle6;
                this.s_kin.HeaderText = "金額";
                this.s_kin.MaxInputLength = 15;
                this.s_kin.Name = "s_kin";
                this.s_kin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // 
                // note
                // 
                dataGridViewCellStyle7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.note.DefaultCellStyle = dataGridViewCellStyle7;
                this.note.HeaderText = "備考";
                this.note.MaxInputLength = 10;
                this.note.Name = "note";
                this.note.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.note.Width = 130;
                // 
                // BT_OK
                // 
                this.BT_OK.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.BT_OK.Location = new System.Drawing.Point(751, 561);
                this.BT_OK.Name = "BT_OK";
                this.BT_OK.Size = new System.Drawing.Size(71, 27);
                this.BT_OK.TabIndex = 13;
                this.BT_OK.Text = "保存";
                this.BT_OK.UseVisualStyleBackColor = true;
                this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
                // 
                // label8
                // 
                this.label8.AutoSize = true;
                this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label8.Location = new System.Drawing.Point(524, 535);
                this.label8.Name = "label8";
                this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label8.Size = new System.Drawing.Size(45, 15);
                this.label8.TabIndex = 69;
                this.label8.Text = "：値引";
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label7.Location = new System.Drawing.Point(524, 561);
                this.label7.Name = "label7";
                this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label7.Size = new System.Drawing.Size(45, 15);
                this.label7.TabIndex = 72;
                this.label7.Text = "：合計";
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label6.Location = new System.Drawing.Point(524, 509);
                this.label6.Name = "label6";
                this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label6.Size = new System.Drawing.Size(45, 15);
                this.label6.TabIndex = 70;
                this.label6.Text = "：税額";
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label3.Location = new System.Drawing.Point(524, 483);
                this.label3.Name = "label3";
                this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label3.Size = new System.Drawing.Size(45, 15);
                this.label3.TabIndex = 71;
                this.label3.Text = "：小計";
                // 
                // TB_nebiki
                // 
                this.TB_nebiki.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_nebiki.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_nebiki.Location = new System.Drawing.Point(571, 533);
                this.TB_nebiki.MaxLength = 30;
                this.TB_nebiki.Name = "TB_nebiki";
                this.TB_nebiki.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_nebiki.Size = new System.Drawing.Size(102, 20);
                this.TB_nebiki.TabIndex = 10;
                this.TB_nebiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TB_nebiki.Leave += new System.EventHandler(this.TB_nebiki_Leave);
                this.TB_nebiki.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyInput_Number2);
                // 
                // TB_Kin_sum
                // 
                this.TB_Kin_sum.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_Kin_sum.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_Kin_sum.Location = new System.Drawing.Point(571, 559);
                this.TB_Kin_sum.MaxLength = 30;
                this.TB_Kin_sum.Name = "TB_Kin_sum";
                this.TB_Kin_sum.ReadOnly = true;
                this.TB_Kin_sum.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_Kin_sum.Size = new System.Drawing.Size(102, 20);
                this.TB_Kin_sum.TabIndex = 67;
                this.TB_Kin_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // TB_zei_sum
                // 
                this.TB_zei_sum.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_zei_sum.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_zei_sum.Location = new System.Drawing.Point(571, 507);
                this.TB_zei_sum.MaxLength = 30;
                this.TB_zei_sum.Name = "TB_zei_sum";
                this.TB_zei_sum.ReadOnly = true;
                this.TB_zei_sum.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_zei_sum.Size = new System.Drawing.Size(102, 20);
                this.TB_zei_sum.TabIndex = 66;
                this.TB_zei_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // TB_skei
                // 
                this.TB_skei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_skei.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_skei.Location = new System.Drawing.Point(571, 481);
                this.TB_skei.MaxLength = 30;
                this.TB_skei.Name = "TB_skei";
                this.TB_skei.ReadOnly = true;
                this.TB_skei.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_skei.Size = new System.Drawing.Size(102, 20);
                this.TB_skei.TabIndex = 68;
                this.TB_skei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TB_skei.TextChanged += new System.EventHandler(this.TB_skei_TextChanged);
                // 
                // BT_print
                // 
                this.BT_print.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.BT_print.Location = new System.Drawing.Point(751, 479);
                this.BT_print.Name = "BT_print";
                this.BT_print.Size = new System.Drawing.Size(71, 27);
                this.BT_print.TabIndex = 12;
                this.BT_print.Text = "印刷";
                this.BT_print.UseVisualStyleBackColor = true;
                this.BT_print.Click += new System.EventHandler(this.BT_print_Click);
                // 
                // TB_memo
                // 
                this.TB_memo.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_memo.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_memo.Location = new System.Drawing.Point(12, 480);
                this.TB_memo.MaxLength = 300;
                this.TB_memo.Multiline = true;
                this.TB_memo.Name = "TB_memo";
                this.TB_memo.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_memo.Size = new System.Drawing.Size(494, 109);
                this.TB_memo.TabIndex = 9;
                // 
                // TB_zei
                // 
                this.TB_zei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_zei.ImeMode = System.Windows.Forms.ImeMode.On;
                this.TB_zei.Location = new System.Drawing.Point(311, 165);
                this.TB_zei.MaxLength = 4;
                this.TB_zei.Name = "TB_zei";
                this.TB_zei.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_zei.Size = new System.Drawing.Size(58, 20);
                this.TB_zei.TabIndex = 5;
                this.TB_zei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TB_zei.Leave += new System.EventHandler(this.TB_zei_Leave);
                this.TB_zei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_zei_KeyPress);
                this.TB_zei.Validating += new System.ComponentModel.CancelEventHandler(this.TB_zei_Validating);
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label1.Location = new System.Drawing.Point(19, 167);
                this.label1.Name = "label1";
                this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label1.Size = new System.Drawing.Size(75, 15);
                this.label1.TabIndex = 60;
                this.label1.Text = "：支払期限";
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label4.Location = new System.Drawing.Point(232, 168);
                this.label4.Name = "label4";
                this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label4.Size = new System.Drawing.Size(75, 15);
                this.label4.TabIndex = 59;
                this.label4.Text = "：消費税率";
                // 
                // DT_pay_kigen
                // 
                this.DT_pay_kigen.CalendarFont = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.DT_pay_kigen.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.DT_pay_kigen.CustomFormat = "yyyy/MM/dd";
                this.DT_pay_kigen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.DT_pay_kigen.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.DT_pay_kigen.Location = new System.Drawing.Point(97, 164);
                this.DT_pay_kigen.MaxDate = new System.DateTime(2098, 12, 31, 0, 0, 0, 0);
                this.DT_pay_kigen.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                this.DT_pay_kigen.Name = "DT_pay_kigen";
                this.DT_pay_kigen.Size = new System.Drawing.Size(103, 22);
                this.DT_pay_kigen.TabIndex = 4;
                this.DT_pay_kigen.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
                // 
                // TB_mt_no
                // 
                this.TB_mt_no.BackColor = System.Drawing.SystemColors.Info;
                this.TB_mt_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.TB_mt_no.ForeColor = System.Drawing.SystemColors.WindowText;
                this.TB_mt_no.ImeMode = System.Windows.Forms.ImeMode.Off;
                this.TB_mt_no.Location = new System.Drawing.Point(97, 81);
                this.TB_mt_no.MaxLength = 6;
                this.TB_mt_no.Name = "TB_mt_no";
                this.TB_mt_no.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.TB_mt_no.Size = new System.Drawing.Size(68, 20);
                this.TB_mt_no.TabIndex = 1;
                this.TB_mt_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.TB_mt_no.Leave += new System.EventHandler(this.TB_mt_no_Leave);
                this.TB_mt_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyInput_Number2);
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.label5.Location = new System.Drawing.Point(31, 82);
                this.label5.Name = "label5";
                this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label5.Size = new System.Drawing.Size(63, 15);
                this.label5.TabIndex = 55;
                this.label5.Text = "：見積No";
                // 
                // CB_nohin
                // 
                this.CB_nohin.AutoSize = true;
                this.CB_nohin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.CB_nohin.Location = new System.Drawing.Point(751, 525);
                this.CB_nohin.Name = "CB_nohin";
                this.CB_nohin.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.CB_nohin.Size = new System.Drawing.Size(71, 19);
                this.CB_nohin.TabIndex = 11;
                this.CB_nohin.Text = "納品書";
                this.CB_nohin.UseVisualStyleBackColor = true;
                this.CB_nohin.CheckedChanged += new System.EventHandler(this.CB_PrintBk_CheckedChanged);
                // 
                // LB_nk_FLG
                // 
                this.LB_nk_FLG.AutoSize = true;
                this.LB_nk_FLG.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.LB_nk_FLG.ForeColor = System.Drawing.Color.Magenta;
                this.LB_nk_FLG.Location = new System.Drawing.Point(464, 81);
                this.LB_nk_FLG.Name = "LB_nk_FLG";
                this.LB_nk_FLG.Size = new System.Drawing.Size(59, 16);
                this.LB_nk_FLG.TabIndex = 73;
                this.LB_nk_FLG.Text = "入金済";
                this.LB_nk_FLG.Visible = false;
                // 
                // Seikyu_Input
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(834, 593);
                this.Controls.Add(this.LB_nk_FLG);
                this.Controls.Add(this.TB_memo);
                this.Controls.Add(this.BT_print);
                this.Controls.Add(this.BT_OK);
                this.Controls.Add(this.label8);
                this.Controls.Add(this.label7);
                this.Controls.Add(this.label6);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.TB_nebiki);
                this.Controls.Add(this.TB_Kin_sum);
                this.Controls.Add(this.TB_zei_sum);
                this.Controls.Add(this.TB_skei);
                this.Controls.Add(this.DGV_mitsumo);
                this.Controls.Add(this.CB_nohin);
                this.Controls.Add(this.CB_PrintBk);
                this.Controls.Add(this.DT_sei_D);
                this.Controls.Add(this.DT_pay_kigen);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.label9);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.TB_zei);
                this.Controls.Add(this.TB_mt_no);
                this.Controls.Add(this.TB_sei_no);
                this.Controls.Add(this.TB_tanto);
                this.Controls.Add(this.TB_kenmei);
                this.Controls.Add(this.TB_cust_name);
                this.Controls.Add(this.label5);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.DL_cust_id);
                this.Controls.Add(this.label13);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "Seikyu_Input";
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Load += new System.EventHandler(this.Seikyu_Input_Load);
                ((System.ComponentModel.ISupportInitialize)(this.DGV_mitsumo)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox CB_PrintBk;
        private System.Windows.Forms.DateTimePicker DT_sei_D;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_sei_no;
        private System.Windows.Forms.TextBox TB_tanto;
        private System.Windows.Forms.TextBox TB_kenmei;
        private System.Windows.Forms.TextBox TB_cust_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox DL_cust_id;
        private System.Windows.Forms.DataGridView DGV_mitsumo;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn suryo;
        private System.Windows.Forms.DataGridViewTextBoxColumn zokugara;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanka;
        private System.Windows.Forms.DataGridViewCheckBoxColumn kazei;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_kin;
        private System.Windows.Forms.DataGridViewTextBoxColumn note;
        private System.Windows.Forms.Button BT_OK;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_nebiki;
        private System.Windows.Forms.TextBox TB_Kin_sum;
        private System.Windows.Forms.TextBox TB_zei_sum;
        private System.Windows.Forms.TextBox TB_skei;
        private System.Windows.Forms.Button BT_print;
        private System.Windows.Forms.TextBox TB_memo;
        private System.Windows.Forms.TextBox TB_zei;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DT_pay_kigen;
        private System.Windows.Forms.TextBox TB_mt_no;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CB_nohin;
        private System.Windows.Forms.Label LB_nk_FLG;
    }
}
