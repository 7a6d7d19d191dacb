/*
 * Shows FrmInfo as a modal dialog; nothing is read back afterwards.
 */
using System.Windows.Forms;

namespace Landario.ir
{
    public partial class MainForm3 : Form
    {
        private void ShowInfo()
        {
            using (FrmInfo frmInfo = new FrmInfo())
                frmInfo.ShowDialog();
        }
    }
}
