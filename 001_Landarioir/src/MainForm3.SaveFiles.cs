/*
 * Writes grid rows to text files and adds a delete-button column to both grids.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// Each kept row becomes six cell texts joined by a.ab.wc() and ended by a.ab.adt().
        /// LoadSheetsFile splits lines on a.ab.adt() and fields on ',', so these separators must
        /// match for a file to load back. Rows whose first cell is null or equals a.ab.rn() are
        /// left out, and other null cells become empty fields. Unlike SavePiecesFile, this method
        /// catches no exceptions.
        /// </summary>
        private void SaveSheetsFile()
        {
            var saveFileDialog1 = new SaveFileDialog();
            var saveCsvData = a.ab.qq();
            saveFileDialog1.Filter = a.ab.ads();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                for (var i = 0; i < myDataGridView2.Rows.Count; i++)
                {
                    if (myDataGridView2.Rows[i].Cells[0].Value != null &&
                        myDataGridView2.Rows[i].Cells[0].Value.ToString() != a.ab.rn())
                        saveCsvData = saveCsvData +
                            myDataGridView2.Rows[i].Cells[0].Value?.ToString() + a.ab.wc() +
                            myDataGridView2.Rows[i].Cells[1].Value?.ToString() + a.ab.wc() +
                            myDataGridView2.Rows[i].Cells[2].Value?.ToString() + a.ab.wc() +
                            myDataGridView2.Rows[i].Cells[3].Value?.ToString() + a.ab.wc() +
                            myDataGridView2.Rows[i].Cells[4].Value?.ToString() + a.ab.wc() +
                            myDataGridView2.Rows[i].Cells[5].Value?.ToString() + a.ab.adt();
                }
                using (var streamWriter = new StreamWriter(
                    saveFileDialog1.OpenFile()))
                {
                    streamWriter.WriteLine(saveCsvData);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
            }
        }

        /// <summary>
        /// Same format as SaveSheetsFile, for myDataGridView1. An error while building or writing
        /// is shown in a message.
        /// </summary>
        private void SavePiecesFile()
        {
            var saveCsvData = a.ab.qq();
            var saveFileDialog = new SaveFileDialog {Filter = a.ab.adu()};
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    for (var i = 0; i < myDataGridView1.Rows.Count; i++)
                    {
                        if (myDataGridView1.Rows[i].Cells[0].Value != null &&
                            myDataGridView1.Rows[i].Cells[0].Value.ToString() != a.ab.rn())
                        {
                            saveCsvData = saveCsvData +
                                myDataGridView1.Rows[i].Cells[0].Value?.ToString() + a.ab.wc() +
                                myDataGridView1.Rows[i].Cells[1].Value?.ToString() + a.ab.wc() +
                                myDataGridView1.Rows[i].Cells[2].Value?.ToString() + a.ab.wc() +
                                myDataGridView1.Rows[i].Cells[3].Value?.ToString() + a.ab.wc() +
                                myDataGridView1.Rows[i].Cells[4].Value?.ToString() + a.ab.wc() +
                                myDataGridView1.Rows[i].Cells[5].Value?.ToString() + a.ab.adt();
                        }
                    }
                    using (var streamWriter = new StreamWriter(saveFileDialog.OpenFile()))
                    {
                        streamWriter.WriteLine(saveCsvData);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Appends a button column after the six designer columns of each grid;
        /// Grid_CellClick removes a row when any button column is clicked. LoadSettings
        /// calls this once, and another call would add a second such column.
        /// </summary>
        private void AddDeleteButtonColumns()
        {
            var bDeleteColumn = new DataGridViewButtonColumn
            {
                Name = a.ab.adv(),
                HeaderText = a.ab.adw(),
                Width = 50,
                UseColumnTextForButtonValue = true
            };
            myDataGridView1.Columns.Add(bDeleteColumn);
            var myDeleteColumn = new DataGridViewButtonColumn
            {
                Name = a.ab.adv(),
                HeaderText = a.ab.adw(),
                Width = 50,
                UseColumnTextForButtonValue = true
            };
            myDataGridView2.Columns.Add(myDeleteColumn);
        }
    }
}
