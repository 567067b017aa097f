/*
 * A fixed notice window, placed at its Location because its start position is Manual.
 */
using System.Windows.Forms;

namespace IxsaZa
{
    /// <summary>
    /// お問い合わせ案内
    /// </summary>
    public partial class ZENLETRA_contact : Form
    {
        public ZENLETRA_contact()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.Manual;
        }
    }
}
