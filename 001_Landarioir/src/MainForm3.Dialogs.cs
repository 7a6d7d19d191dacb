/*
 * Opens FrmAddingJam modally and then re-reads the registry allowance so the label reflects it,
 * and opens FrmSetting and then reapplies the display settings.
 */
using System.Windows.Forms;

namespace Landario.ir
{
    public partial class MainForm3 : Form
    {
        private void ShowAddingJam()
        {
            using (FrmAddingJam frmAddingJam = new FrmAddingJam())
                frmAddingJam.ShowDialog();
            ReadPoint(Application.StartupPath);
        }

        private void ShowSettings()
        {
            using (FrmSetting frmSetting = new FrmSetting())
                frmSetting.ShowDialog();
            ApplyDisplaySettings();
        }
    }
}
