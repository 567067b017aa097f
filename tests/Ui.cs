using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaZa.Tests
{
    /// <summary>
    /// Each test gets a fresh data file and drives the program from ParentMenu, as its user does.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        /// <summary>What the forms show when the data file fails; some put the exception's message first.</summary>
        protected const string Error = "データファイルに異常が発生しました。";

        protected readonly string DataFile = Path.Combine(Path.GetTempPath(), "ixsaza-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly List<Form> opened = new List<Form>();

        protected Ui()
        {
            Common.DB_OK = false;
            Common.CUST_OK = false;
            Properties.Settings.Default.DataSource = "";
        }

        public void Dispose()
        {
            foreach (Form f in opened)
            {
                foreach (Form child in f.MdiChildren) child.Dispose();
                f.Dispose();
            }
            File.Delete(DataFile);
        }

        /// <summary>A data file with its tables, one company and the given customers (id, name, hasu).</summary>
        protected void NewData(bool company = true, params string[] customers)
        {
            DataManage.DataSource = DataFile;
            foreach (string sql in new FirstDB().getFirstDa()) DataManage.SQLiteExecuteNonQuery(sql);
            if (company)
                Exec("insert into m_company (company_id, company_name, addr1, tel, fax, prt_flg, bkname, stname, kin_typ, kouza, yobi_1) values ('A001', '自社', '〒100', '03', '', '1', 'みずほ', '本店', '0', '123', '0.1')");
            foreach (string c in customers)
            {
                string[] p = c.Split(',');
                Exec("insert into m_cust (cust_id, cust_name, addr1, nyukin, nyukinD, hasu) values ('" + p[0] + "', '" + p[1] + "', '〒1', '1', '31', '" + p[2] + "')");
            }
            Properties.Settings.Default.DataSource = DataFile;
        }

        protected static void Exec(string sql)
        {
            DataManage.SQLiteExecuteNonQuery(sql);
        }

        protected static DataTable Rows(string sql)
        {
            return DataManage.SQLiteGetTable(sql);
        }

        protected static object Scalar(string sql)
        {
            return Rows(sql).Rows[0][0];
        }

        /// <summary>
        /// Clicks the button with the data file in a folder that does not exist, so it cannot be
        /// opened. The box at the given place, the last one shown, reports the data file error.
        /// </summary>
        protected void Missing(Button button, int box)
        {
            DataManage.DataSource = Path.Combine(DataFile + ".gone", "data.db");
            Reports(Answer(() => button.PerformClick()), box);
            DataManage.DataSource = DataFile;
        }

        /// <summary>
        /// Clicks the button while another connection holds a read on the data file, so a save can
        /// write but not commit. The box at the given place, the last one shown, reports the data
        /// file error.
        /// </summary>
        protected static void Locked(Button button, int box)
        {
            using (SQLiteConnection other = DataManage.SQLiteConnection())
            {
                other.Open();
                using (SQLiteTransaction read = other.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    new SQLiteCommand("select count(*) from m_company", other, read).ExecuteScalar();
                    Reports(Answer(() => button.PerformClick()), box);
                }
            }
        }

        private static void Reports(List<string> texts, int box)
        {
            Assert.Equal(box + 1, texts.Count);
            Assert.EndsWith(Error, texts[box]);
        }

        /// <summary>Starts the program as Program.Main does, but without its message loop.</summary>
        protected ParentMenu Start()
        {
            ParentMenu pm = new ParentMenu();
            opened.Add(pm);
            pm.Show();
            Application.DoEvents();
            return pm;
        }

        protected static Form Child(Form parent, string name)
        {
            return parent.MdiChildren.FirstOrDefault(f => f.Name == name && !f.IsDisposed);
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>The texts of the named boxes, joined with "|".</summary>
        protected static string Texts(Form form, params string[] names)
        {
            return string.Join("|", names.Select(n => Find<TextBox>(form, n).Text));
        }

        /// <summary>The report shown in the open print window.</summary>
        protected static CrystalDecisions.CrystalReports.Engine.ReportDocument Printed(ParentMenu pm)
        {
            return (CrystalDecisions.CrystalReports.Engine.ReportDocument)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Field(Child(pm, "Print_Form"), "crystalReportViewer1")).ReportSource;
        }

        /// <summary>Types into a grid cell as the user does: the cell becomes current, then gets the text.</summary>
        protected static void Type(DataGridView grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid[column, row].Value = text;
        }

        /// <summary>Raises Leave, as moving the focus away from the control does.</summary>
        protected static void Leave(Control control)
        {
            Call(control, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Opens a menu entry of MENU by its button name and returns the form it shows.</summary>
        protected static Form Open(ParentMenu pm, string button, string form)
        {
            Find<Button>(Child(pm, "MENU"), button).PerformClick();
            Application.DoEvents();
            return Child(pm, form);
        }

        /// <summary>
        /// Runs the action and answers each message box it shows with the next answer (OK or Yes
        /// when none is left). Returns the texts of the boxes in order.
        /// </summary>
        protected static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    DialogResult answer = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.None;
                    string click = answer == DialogResult.None ? "OkClick" : answer + "Click";
                    if (answer == DialogResult.None && f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f).Equals(MessageBoxButtons.YesNo))
                        click = "YesClick";
                    f.GetType().GetMethod(click, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}
