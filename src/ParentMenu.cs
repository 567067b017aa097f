/*
 * An MDI container window. On load it checks whether a database file is configured, then opens the
 * main menu and a contact form. If either master table is empty it also opens a setup form for it.
 * The constructor starts CR_load on a background thread while the form builds itself.
 * ParentMenu_Load copies the data-source setting into DataManage; when the file is missing it
 * shows DataFolder and leaves Common.DB_OK unset, so LoadMenu returns at once. existMaster counts
 * master rows to decide which setup forms open, and the Resize handler keeps the menu and
 * data-folder forms centred.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace IxsaZa
{
    public class ParentMenu : Form
    {
        /// <summary>
        /// Counter used in the title of each blank child from ShowNewForm. Because of the
        /// post-increment, the first window gets the suffix 0.
        /// </summary>
        private int childFormNumber = 0;
        /// <summary>
        /// Kept so ParentMenu_Resize can recentre it; it stays null until LoadMenu runs with DB_OK
        /// set.
        /// </summary>
        private MENU menu;
        /// <summary>
        /// Set only when ParentMenu_Load finds no usable data file; otherwise it stays null, and
        /// the Resize handler checks for that.
        /// </summary>
        private DataFolder d_folder;
        private ZENLETRA_contact contact;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;

        public ParentMenu()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            //親画面の領域を画面の中央にする
            this.StartPosition = FormStartPosition.CenterScreen;

            // The constructor does not join or wait for this thread, so the form keeps
            // initializing while CR_load runs.
            Thread thread = new Thread(new ThreadStart(loadCR));
            thread.Start();
        }
        private void loadCR()
        {
            // The using block disposes the loader on the worker thread once Load returns.
            using (CR_load crl = new CR_load())
            {
                crl.Load();
            }
        }

        /// <summary>
        /// Each call creates a new empty MDI child titled with the next counter value.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "ウィンドウ " + childFormNumber++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog opens in the user's documents folder, with the text-file filter first and
            // an all-files filter as fallback.
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "テキスト ファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "テキスト ファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes every current MDI child, including the menu, contact and setup forms opened by
        /// LoadMenu.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        /// <summary>
        /// Requires Common.DB_OK. It opens the menu centred and the contact form at the top-left,
        /// then checks both master tables. An empty customer table opens MyCustInput; otherwise
        /// Common.CUST_OK is set. An empty company table opens MyCompany. Because existMaster also
        /// returns false after a query error, an error leads to the setup forms too.
        /// </summary>
        public void LoadMenu()
        {
            if (!Common.DB_OK) return;

            this.menu = new MENU();
            this.menu.MdiParent = this;
            // Integer-division centring: in an 884x762 client area, a 400x300 form lands at (242,
            // 231).
            this.menu.Location = new Point((ClientSize.Width - this.menu.Width) / 2, (ClientSize.Height - this.menu.Height) / 2);

            this.menu.Show();

            this.contact = new ZENLETRA_contact();
            this.contact.MdiParent = this;
            this.contact.Location = new Point(5, 5);

            this.contact.Show();

            //得意先マスタが登録されているか
            if (!existMaster("cust"))
            {
                //得意先マスタ登録
                MyCustInput cin = new MyCustInput();
                cin.MdiParent = this;
                cin.Location = new Point((ClientSize.Width - cin.Width) / 2, (ClientSize.Height - cin.Height) / 2);

                cin.Show();
            }
            else
            {
                Common.CUST_OK = true;
            }

            //自社マスタ
            if (!existMaster("company"))
            {
                MyCompany mc = new MyCompany();
                mc.MdiParent = this;
                mc.Location = new Point((ClientSize.Width - mc.Width) / 2, (ClientSize.Height - mc.Height) / 2);

                mc.Show();
            }
        }

        /// <summary>
        /// On the first run of a network-deployed ClickOnce install, this copies the application
        /// reference file from the Programs folder to the desktop. Any exception is swallowed, so
        /// the copy never stops startup.
        /// </summary>
        private void CheckForShortcut()
        {
            try
            {
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    System.Deployment.Application.ApplicationDeployment ad =
                        System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                    if (ad.IsFirstRun)
                    {
                        string company = "株式会社サンプル商会";
                        string home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + @"\販売管理フリー.appref-ms";
                        string src = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs) + @"\" + company + @"\販売管理フリー.appref-ms";
                        // The third argument overwrites a reference file already on the desktop.
                        System.IO.File.Copy(src, home, true);
                    }
                }
            }
            catch
            {
                //クリックワンス以外の起動方法
            }
        }
        /// <summary>
        /// The order matters here: the setting must reach DataManage before the file check.
        /// LoadMenu is called in both branches.
        /// </summary>
        private void ParentMenu_Load(object sender, EventArgs e)
        {
            CheckForShortcut();

            DataManage.DataSource = Properties.Settings.Default.DataSource;

            string DataSource = DataManage.DataSource;

            // An empty setting and a path to a file that no longer exists are treated alike.
            if ("".Equals(DataSource) || !System.IO.File.Exists(DataSource))
            {
                //データソース設定画面表示
                this.d_folder = new DataFolder();
                this.d_folder.Parent_Info = this;
                this.d_folder.MdiParent = this;
                this.d_folder.Location = new Point((ClientSize.Width - this.d_folder.Width) / 2
                    , (ClientSize.Height - this.d_folder.Height) / 2);
                this.d_folder.Show();


            }
            else
            {
                Common.DB_OK = true;

            }

            // With no usable file, DB_OK is still false here, so this call returns without opening
            // anything.
            LoadMenu();

        }

        /// <summary>
        /// Builds a count(*) query for m_company or m_cust. It returns true only when the count is
        /// above zero; on any exception it shows an error box and returns false.
        /// </summary>
        private bool existMaster(string name)
        {
            bool result = false;
            string sql = "select count(*) as count " + " "
                       + "from ";

            if (name.Equals("company"))
            {
                sql += "m_company";
            }
            else if (name.Equals("cust"))
            {
                sql += "m_cust";
            }

            SQLiteConnection cn = DataManage.SQLiteConnection();

            SQLiteDataReader dr = null;

            try
            {
                //接続
                cn.Open();

                SQLiteCommand cmd = new SQLiteCommand(cn);
                cmd.CommandText = sql;
                dr = cmd.ExecuteReader();
                dr.Read();

                // count(*) yields one row, so the single Read lands on it; the value is parsed
                // from its string form.
                int cnt = int.Parse(dr["count"].ToString());
                if (0 < cnt)
                {
                    result = true;
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message + "データファイルに異常が発生しました。"
                        , "異常"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error);

            }
            finally
            {
                // If the failure came before ExecuteReader returned, dr is still null here. The
                // reader is closed before the connection.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }

                //切断
                cn.Close();
            }

            return result;
        }

        /// <summary>
        /// Only the menu and data-folder forms are recentred; the contact and setup forms keep
        /// their positions.
        /// </summary>
        private void ParentMenu_Resize(object sender, EventArgs e)
        {

            int x, y;
            x = this.ClientRectangle.Width;
            y = this.ClientRectangle.Height;

            if (this.menu != null)
            {
                this.menu.Left = (x - this.menu.Width) / 2;
                this.menu.Top = (y - this.menu.Height) / 2;
            }

            if (this.d_folder != null)
            {
                this.d_folder.Left = (x - this.d_folder.Width) / 2;
                this.d_folder.Top = (y - this.d_folder.Height) / 2;

            }
        }

        /// <summary>
        /// The tooltip is created with components as its container, so disposing components also
        /// releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form as a maximized MDI container and wires the Load and Resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ParentMenu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(884, 762);
            this.IsMdiContainer = true;
            this.Name = "ParentMenu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "販売管理フリー";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ParentMenu_Load);
            this.Resize += new EventHandler(this.ParentMenu_Resize);
            this.ResumeLayout(false);
        }
    }
}
