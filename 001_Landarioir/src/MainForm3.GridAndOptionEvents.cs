/*
 * Handlers for the grids and options: row deletion, digit-only editing, default values for new
 * rows, settings persistence and arrow-key paging.
 */
using System;
using System.Windows.Forms;

namespace Landario.ir
{
    public partial class MainForm3
    {
        private void BtnSaveDxf_Click(object sender, EventArgs e)
        {
            SaveDxf();
        }
        /// <summary>
        /// Shared by both grids. A click in any button column removes the row. The uncommitted new
        /// row keeps a null cell 5, so the check keeps RemoveAt from being called on it.
        /// </summary>
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = (DataGridView)sender;
            if (e.ColumnIndex != -1)
            {
                if (((dataGridView.Columns[e.ColumnIndex]) is DataGridViewButtonColumn) &&
                    e.RowIndex >= 0)
                {
                    if (dataGridView.Rows[e.RowIndex].Cells[5].Value != null)
                    {
                        dataGridView.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }
        private void BtnGoToPage_Click(object sender, EventArgs e)
        {
            GoToPage();
        }
        /// <summary>
        /// Saves the choice at once; LoadSettings reads it back at start-up.
        /// </summary>
        private void CheckSize_CheckedChanged(object sender, EventArgs e)
        {
            if (checkSize.Checked)
            {
                Properties.Settings.Default.LableInPanel = true;
            }
            else
            {
                Properties.Settings.Default.LableInPanel = false;
            }
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Shared by both option checkboxes, but reads only checkBoxOnlyOnePage. Waste cutting can
        /// be ticked only in one-page mode, which is also the only mode in which
        /// DecreaseDemandCounts acts.
        /// </summary>
        private void OnePageOption_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOnlyOnePage.Checked)
            {
                Properties.Settings.Default.OnlyOnePage = true;
                checkBoxCutWaste.Enabled = true;
            }
            else
            {
                Properties.Settings.Default.OnlyOnePage = false;
                checkBoxCutWaste.Enabled = false;
            }
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Arrow keys are handled here before any control sees them, so they page the drawing even
        /// inside the grids: Up and Right go forward, Down and Left go back. Returning true stops
        /// further processing of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up)
            {
                NextPage(null, null);
                return true;
            }

            if (keyData == Keys.Down)
            {
                PreviousPage(null, null);
                return true;
            }
            if (keyData == Keys.Left)
            {
                PreviousPage(null, null);
                return true;
            }

            if (keyData == Keys.Right)
            {
                NextPage(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            ShowInfo();
        }
        private void BtnAddingJam_Click(object sender, EventArgs e)
        {
            ShowAddingJam();
        }

        private void BtnLoadSize_Click(object sender, EventArgs e)
        {
            LoadSheetsFile();
        }

        private void btnLoadItem_Click(object sender, EventArgs e)
        {
            LoadPiecesFile();
        }

        private void btnSaveItems_Click(object sender, EventArgs e)
        {
            SavePiecesFile();
        }

        private void btnSaveSize_Click(object sender, EventArgs e)
        {
            SaveSheetsFile();
        }

        private void PictureBoxSaveItems_Click(object sender, EventArgs e)
        {
            SavePiecesFile();
        }

        private void PictureBoxLoadItems_Click(object sender, EventArgs e)
        {
            LoadPiecesFile();
        }

        private void PictureBoxSaveSizes_Click(object sender, EventArgs e)
        {
            SaveSheetsFile();
        }

        private void PictureBoxLoadSizes_Click(object sender, EventArgs e)
        {
            LoadSheetsFile();
        }

        private void BtnSaveImage_Click(object sender, EventArgs e)
        {
            SaveImage();
        }

        private void PictureBoxMaximizeSizes_Click(object sender, EventArgs e)
        {
            GridDataMaximize(myDataGridView2, this.panelSizes);
        }
        /// <summary>
        /// The editing TextBox is reused between cells, so the handler is removed first and added
        /// back only for columns 0 to 2; the name cells accept any key. Those columns' input length
        /// is put on the TextBox too, because Mono keeps it on the column.
        /// </summary>
        private void myDataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(NumberCell_KeyPress);
            if (myDataGridView2.CurrentCell.ColumnIndex == 0 || myDataGridView2.CurrentCell.ColumnIndex == 1 || myDataGridView2.CurrentCell.ColumnIndex == 2)
            {
                var tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += NumberCell_KeyPress;
                    tb.MaxLength = ((DataGridViewTextBoxColumn)myDataGridView2.CurrentCell.OwningColumn).MaxInputLength;
                }
            }
        }
        private void myDataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(NumberCell_KeyPress);
            if (myDataGridView1.CurrentCell.ColumnIndex == 0 || myDataGridView1.CurrentCell.ColumnIndex == 1 || myDataGridView1.CurrentCell.ColumnIndex == 2)
            {
                var tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += NumberCell_KeyPress;
                    tb.MaxLength = ((DataGridViewTextBoxColumn)myDataGridView1.CurrentCell.OwningColumn).MaxInputLength;
                }
            }
        }
        /// <summary>
        /// Lets digits and control characters such as Backspace through and drops anything else.
        /// </summary>
        private void NumberCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// When a row is added, the row just before it gets defaults: a.ab.rn() in the three number
        /// cells, a.ab.qq() as the name, and both flags true. Skipped while isLoading is set.
        /// </summary>
        private void Grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!isLoading)
            {
                var dataGridView = (DataGridView)sender;
                var cell1 = dataGridView.Rows[e.RowIndex - 1].Cells[0];
                var cell2 = dataGridView.Rows[e.RowIndex - 1].Cells[1];
                var cell3 = dataGridView.Rows[e.RowIndex - 1].Cells[2];
                string text = a.ab.rn();
                cell3.Value = text;
                cell2.Value = text;
                cell1.Value = text;
                dataGridView.Rows[e.RowIndex - 1].Cells[3].Value = a.ab.qq();
                dataGridView.Rows[e.RowIndex - 1].Cells[4].Value = true;
                dataGridView.Rows[e.RowIndex - 1].Cells[5].Value = true;
            }
        }
        /// <summary>
        /// Mono adds the row that the user starts without raising RowsAdded; it raises
        /// UserAddedRow for the next new row once the first value is in. The row before it then
        /// gets the defaults of Grid_RowsAdded, keeping what the user already typed.
        /// </summary>
        private void Grid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (isLoading || e.Row.Index < 1)
                return;
            var row = ((DataGridView)sender).Rows[e.Row.Index - 1];
            var typed = new object[6];
            for (int i = 0; i < typed.Length; i++)
                typed[i] = row.Cells[i].Value;
            Grid_RowsAdded(sender, new DataGridViewRowsAddedEventArgs(e.Row.Index, 1));
            for (int i = 0; i < typed.Length; i++)
                if (typed[i] != null)
                    row.Cells[i].Value = typed[i];
        }
        private void BtnSettings_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }
    }
}
