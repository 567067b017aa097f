namespace IxsaZa
{
    partial class DataFolder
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
            this.label1 = new System.Windows.Forms.Label();
            this.TB_File = new System.Windows.Forms.TextBox();
            this.BT_ref = new System.Windows.Forms.Button();
            this.BT_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("HG明朝E", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(150, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(164, 21);
            this.label13.TabIndex = 34;
            this.label13.Text = "データファイル";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(21, 68);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 35;
            this.label1.Text = "：保存先";
            // 
            // TB_File
            // 
            this.TB_File.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_File.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TB_File.Location = new System.Drawing.Point(84, 66);
            this.TB_File.Name = "TB_File";
            this.TB_File.Size = new System.Drawing.Size(290, 20);
            this.TB_File.TabIndex = 1;
            // 
            // BT_ref
            // 
            this.BT_ref.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_ref.Location = new System.Drawing.Point(380, 64);
            this.BT_ref.Name = "BT_ref";
            this.BT_ref.Size = new System.Drawing.Size(62, 23);
            this.BT_ref.TabIndex = 2;
            this.BT_ref.Text = "参照";
            this.BT_ref.UseVisualStyleBackColor = true;
            this.BT_ref.Click += new System.EventHandler(this.BT_ref_Click);
            // 
            // BT_OK
            // 
            this.BT_OK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BT_OK.Location = new System.Drawing.Point(200, 105);
            this.BT_OK.Name = "BT_OK";
            this.BT_OK.Size = new System.Drawing.Size(62, 23);
            this.BT_OK.TabIndex = 3;
            this.BT_OK.Text = "ＯＫ";
            this.BT_OK.UseVisualStyleBackColor = true;
            this.BT_OK.Click += new System.EventHandler(this.BT_OK_Click);
            // 
            // DataFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 160);
            this.ControlBox = false;
            this.Controls.Add(this.BT_OK);
            this.Controls.Add(this.BT_ref);
            this.Controls.Add(this.TB_File);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataFolder";
            this.Text = "データファイル";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_File;
        private System.Windows.Forms.Button BT_ref;
        private System.Windows.Forms.Button BT_OK;
    }
}
