/*
 * Shows one of the main window's grids alone in a maximized window. The grid is moved onto this
 * form (a control has only one parent) and keeps its own Dock setting; DataGridView hands it back
 * so the caller can return it to its panel after the dialog closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmMaximize : Form
    {
        private IContainer components;

        public FrmMaximize(DataGridView dataGridView)
        {
            InitializeComponent();
            DataGridView = dataGridView;
            Controls.Add(dataGridView);
        }

        /// <summary>
        /// The grid passed to the constructor, still parented here until the caller adds it back.
        /// </summary>
        public DataGridView DataGridView { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FrmMaximize
            // 
            ClientSize = new Size(800, 500);
            Name = "FrmMaximize";
            Text = "Grid";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
