/*
 * Shows c.f as a modal dialog; nothing is read back afterwards.
 */
using System.Windows.Forms;

namespace Landario.ir
{
    public partial class MainForm3 : Form
    {
        private void DisplayRelatedMethod8()
        {
            using (c.f frmInfo = new c.f())
                frmInfo.ShowDialog();
        }
    }
}
