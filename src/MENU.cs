/*
 * Acts as the borderless, always-on-top launcher inside an MDI parent, where each of six buttons
 * opens one feature window as a child of the same parent. A click builds the target form and asks
 * IsExistMdiChild whether a child with that form's Name is already open. If none is open, the new
 * form is shown centred in the parent; otherwise it is disposed and setActive brings the existing
 * one forward, so these buttons never open a second window with the same name. The menu sends
 * itself to the back whenever it gains focus, and shows the configured data source path when it
 * loads.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace IxsaZa
{
     /// <summary>
     /// Must be shown with MdiParent set before any button is clicked, since every click handler
     /// and setActive read the parent's children and client size.
     /// </summary>
     public class MENU : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button COMPANY;
        private System.Windows.Forms.Button SEIKYU;
        private System.Windows.Forms.Button NYUKIN;
        private System.Windows.Forms.Button CUST;
        private System.Windows.Forms.Button MITUMO;
        private System.Windows.Forms.Button URIAGE;
        private Label label1;
        private TextBox TB_File;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.COMPANY = new System.Windows.Forms.Button();
            this.SEIKYU = new System.Windows.Forms.Button();
            this.NYUKIN = new System.Windows.Forms.Button();
            this.CUST = new System.Windows.Forms.Button();
            this.MITUMO = new System.Windows.Forms.Button();
            this.URIAGE = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_File = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // COMPANY
            // 
            this.COMPANY.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.COMPANY.Location = new System.Drawing.Point(268, 144);
            this.COMPANY.Name = "COMPANY";
            this.COMPANY.Size = new System.Drawing.Size(125, 52);
            this.COMPANY.TabIndex = 5;
            this.COMPANY.Text = "会社情報";
            this.COMPANY.UseVisualStyleBackColor = true;
            this.COMPANY.Click += new System.EventHandler(this.COMPANY_Click);
            // 
            // SEIKYU
            // 
            this.SEIKYU.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SEIKYU.Location = new System.Drawing.Point(70, 144);
            this.SEIKYU.Name = "SEIKYU";
            this.SEIKYU.Size = new System.Drawing.Size(125, 52);
            this.SEIKYU.TabIndex = 2;
            this.SEIKYU.Text = "請求管理";
            this.SEIKYU.UseVisualStyleBackColor = true;
            this.SEIKYU.Click += new System.EventHandler(this.SEIKYU_Click);
            // 
            // NYUKIN
            // 
            this.NYUKIN.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NYUKIN.Location = new System.Drawing.Point(70, 236);
            this.NYUKIN.Name = "NYUKIN";
            this.NYUKIN.Size = new System.Drawing.Size(125, 52);
            this.NYUKIN.TabIndex = 3;
            this.NYUKIN.Text = "入金・消込";
            this.NYUKIN.UseVisualStyleBackColor = true;
            this.NYUKIN.Click += new System.EventHandler(this.NYUKIN_Click);
            // 
            // CUST
            // 
            this.CUST.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CUST.Location = new System.Drawing.Point(268, 46);
            this.CUST.Name = "CUST";
            this.CUST.Size = new System.Drawing.Size(125, 52);
            this.CUST.TabIndex = 4;
            this.CUST.Text = "得意先";
            this.CUST.UseVisualStyleBackColor = true;
            this.CUST.Click += new System.EventHandler(this.CUST_Click);
            // 
            // MITUMO
            // 
            this.MITUMO.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MITUMO.Location = new System.Drawing.Point(70, 46);
            this.MITUMO.Name = "MITUMO";
            this.MITUMO.Size = new System.Drawing.Size(125, 52);
            this.MITUMO.TabIndex = 1;
            this.MITUMO.Text = "見積管理";
            this.MITUMO.UseVisualStyleBackColor = true;
            this.MITUMO.Click += new System.EventHandler(this.MITUMO_Click);
            // 
            // URIAGE
            // 
            this.URIAGE.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.URIAGE.Location = new System.Drawing.Point(268, 236);
            this.URIAGE.Name = "URIAGE";
            this.URIAGE.Size = new System.Drawing.Size(125, 52);
            this.URIAGE.TabIndex = 7;
            this.URIAGE.Text = "売上集計";
            this.URIAGE.UseVisualStyleBackColor = true;
            this.URIAGE.Click += new System.EventHandler(this.URIAGE_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(26, 332);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "保存先";
            // 
            // TB_File
            // 
            this.TB_File.BackColor = System.Drawing.SystemColors.Control;
            this.TB_File.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_File.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TB_File.Location = new System.Drawing.Point(70, 332);
            this.TB_File.Name = "TB_File";
            this.TB_File.ReadOnly = true;
            this.TB_File.Size = new System.Drawing.Size(323, 13);
            this.TB_File.TabIndex = 9;
            // 
            // MENU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 357);
            this.Controls.Add(this.TB_File);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NYUKIN);
            this.Controls.Add(this.URIAGE);
            this.Controls.Add(this.MITUMO);
            this.Controls.Add(this.SEIKYU);
            this.Controls.Add(this.CUST);
            this.Controls.Add(this.COMPANY);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MENU";
            this.Text = "MENU";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MENU_Load);
            this.Activated += new System.EventHandler(this.MENU_Activated);
            this.Enter += new System.EventHandler(this.MENU_Enter);
            this.Click += new System.EventHandler(this.MENU_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public MENU()
        {
            InitializeComponent();
            // Set after InitializeComponent so the form is placed at whatever Location its creator
            // assigns, not at a system-chosen position.
            this.StartPosition = FormStartPosition.Manual;
        }
        /// <summary>
        /// Scans the children by Name only, not by type, and returns false when the parent has no
        /// children. Being static, it can be called without a menu instance.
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
        /// <summary>
        /// Activates every child whose Name matches, so if several match, the last one in
        /// MdiChildren ends up active. Nothing happens when none matches.
        /// </summary>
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
        /// Shows the DataSource setting in the read-only, borderless box beside the 保存先 label.
        /// </summary>
        private void MENU_Load(object sender, EventArgs e)
        {
            this.TB_File.Text= Properties.Settings.Default.DataSource;
        }

        private void COMPANY_Click(object sender, EventArgs e)
        {   
            MyCompany Form = new MyCompany();
            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                Form.MdiParent = this.MdiParent;
                // Centres the child in the parent's client area. With a 1000x700 client and a
                // 400x300 form the location is (300, 200); a form larger than the client gets
                // negative coordinates.
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
            }
            else
            {
                // The new instance was built only to read its Name, so it is disposed and the
                // window that is already open is activated instead.
                Form.Dispose();
                setActive(Form.Name);
            }


        }

        private void MENU_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Together with the Activated handler, this pushes the menu to the back of the z-order
        /// whenever it is entered or activated.
        /// </summary>
        private void MENU_Enter(object sender, EventArgs e)
        {
            this.SendToBack();
        }

        private void MENU_Activated(object sender, EventArgs e)
        {
            this.SendToBack();
        }

        /// <summary>
        /// Follows the same open-or-activate pattern as COMPANY_Click; the remaining button
        /// handlers repeat it with their own form types.
        /// </summary>
        private void CUST_Click(object sender, EventArgs e)
        {
            MyCust Form = new MyCust();
            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
            }
            else
            {
                Form.Dispose();
                setActive(Form.Name);
            }

        }

        private void MITUMO_Click(object sender, EventArgs e)
        {
            Mitumori Form = new Mitumori();

            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
            }
            else
            {
                Form.Dispose();
                setActive(Form.Name);
            }
        }

        private void SEIKYU_Click(object sender, EventArgs e)
        {
            Seikyu Form = new Seikyu();

            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
            }
            else
            {
                Form.Dispose();
                setActive(Form.Name);
            }

        }

        private void NYUKIN_Click(object sender, EventArgs e)
        {
            Nyukin Form = new Nyukin();
            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
            }
            else
            {
                Form.Dispose();
                setActive(Form.Name);
            }
        }

        private void URIAGE_Click(object sender, EventArgs e)
        {
            Uriage_List Form = new Uriage_List();
            if (!IsExistMdiChild(Form.Name, this.MdiParent))
            {
                Form.MdiParent = this.MdiParent;
                Form.Location = new System.Drawing.Point((MdiParent.ClientSize.Width - Form.Width) / 2,
                                (MdiParent.ClientSize.Height - Form.Height) / 2);
                Form.Show();
            }
            else
            {
                Form.Dispose();
                setActive(Form.Name);
            }
        }
    }
}
