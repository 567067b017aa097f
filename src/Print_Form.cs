/*
 * Shows the report passed to the constructor in a viewer that fills the window, placed at its
 * Location because the start position is Manual.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace IxsaZa
{
    /// <summary>
    /// 帳票の表示・印刷画面
    /// </summary>
    public partial class Print_Form : Form
    {
        public Print_Form(ReportDocument report)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.Manual;
            crystalReportViewer1.ReportSource = report;
        }
    }
}
