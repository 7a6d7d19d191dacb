/*
 * Copies the option checkboxes into the OnlyOnePage field and the settings, and shows or hides
 * grid columns. a.ab.aen() and a.ab.aeo() are the Names that InitializeComponent gives to
 * columnName1 and columnRotate1.
 */
using System;
using System.Windows.Forms;

namespace Landario.ir
{
     
    public partial class MainForm3 : Form
    {
        /// <summary>
        /// Shared by both option checkboxes; only checkBoxOnlyOnePage decides the value that
        /// FermiCalculation reads.
        /// </summary>
        private void OnePageOption_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxOnlyOnePage.Checked)
            {
                OnlyOnePage = true;
            }
            else
            {
                OnlyOnePage = false;
            }
        }
        private void CheckSize_CheckStateChanged(object sender, EventArgs e)
        {
            SetNameColumnVisibility();
        }
        private void SetNameColumnVisibility()
        {
            if (checkSize.Checked)
            {
                myDataGridView1.Columns[a.ab.aen()].Visible = true;
            }
            else
            {
                myDataGridView1.Columns[a.ab.aen()].Visible = false;
            }
        }
        private void CheckBoxRotateColumn_CheckStateChanged(object sender, EventArgs e)
        {
            SetRotateColumnVisibility();
        }
        private void SetRotateColumnVisibility()
        {
            if (checkBoxRotateColumn.Checked)
            {
                myDataGridView1.Columns[a.ab.aeo()].Visible = true;
            }
            else
            {
                myDataGridView1.Columns[a.ab.aeo()].Visible = false;
            }
        }

        /// <summary>
        /// Saves the rotate-column choice, which LoadSettings restores at start-up.
        /// </summary>
        private void CheckBoxRotateColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRotateColumn.Checked)
            {
                Properties.Settings.Default.ArrowInPanel = true;
            }
            else
            {
                Properties.Settings.Default.ArrowInPanel = false;
            }
            Properties.Settings.Default.Save();
        }
    }
}
