/*
 * Loads saved rows back into the grids from text files. isLoading is set meanwhile so that
 * Grid_RowsAdded leaves the loaded values alone.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// Loads only when the extension equals a.ab.adz() exactly, so the comparison is
        /// case-sensitive. The file is split into lines on a.ab.adt() and fields on ','. Lines with
        /// six or more fields become rows; shorter ones, such as a trailing empty line, are
        /// skipped.
        /// </summary>
        private void LoadPiecesFile()
        {
            isLoading = true;
            // ReSharper disable once NotResolvedInText
            var openFileDialog1 = new OpenFileDialog
            {
                Title = a.ab.adx(),
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = a.ab.ady(),
                FilterIndex = 1,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true
            };

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (Path.GetExtension(openFileDialog1.FileName) == a.ab.adz())
                    {
                        string fileData;
                        using (var streamReader = new StreamReader(openFileDialog1.OpenFile()))
                        {
                            fileData = streamReader.ReadToEnd();
                        }
                        var fileDatSplit = new List<string>(fileData.Split(new string[] { a.ab.adt() }, StringSplitOptions.None));
                        fileDatSplit.RemoveAll(line => line.Split(',').Length < 6);
                        // Clearing leaves only the uncommitted new row, and each Rows.Add inserts
                        // before it.
                        myDataGridView1.Rows.Clear();
                        for (var i = 0; i < fileDatSplit.Count; i++)
                        {
                            string[] words = fileDatSplit[i].Split(',');
                            if (words.Length > 5)
                            {
                                // ReSharper disable once RedundantNameQualifier
                                myDataGridView1.Rows.Add(new System.Windows.Forms.DataGridViewRow());

                                // Grid row i is filled from line i; the short lines are taken
                                // out first, so every earlier line has produced a row.
                                myDataGridView1.Rows[i].Cells[0].Value = words[0];
                                myDataGridView1.Rows[i].Cells[1].Value = words[1];
                                myDataGridView1.Rows[i].Cells[2].Value = words[2];
                                myDataGridView1.Rows[i].Cells[3].Value = words[3];
                                // Fields 4 and 5 must parse as booleans, True or False in any
                                // case, and the cell gets a.ab.aeb() or a.ab.aea() as a bool, the
                                // only value Mono draws in a check box. A parse failure is shown
                                // in a message, and the rows loaded so far stay.
                                myDataGridView1.Rows[i].Cells[4].Value = Convert.ToBoolean(Convert.ToBoolean(words[4])
                                    ? a.ab.aeb() : a.ab.aea());
                                myDataGridView1.Rows[i].Cells[5].Value = Convert.ToBoolean(Convert.ToBoolean(words[5])
                                    ? a.ab.aeb() : a.ab.aea());
                            }
                        }

                        myDataGridView1.Update();
                        myDataGridView1.RefreshEdit();
                        myDataGridView1.Refresh();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            // Reached on every path, so the row defaults resume afterwards.
            isLoading = false;
        }

        /// <summary>
        /// Same file format, for myDataGridView2, but without error handling: a read or parse
        /// failure propagates to the caller and isLoading stays true.
        /// </summary>
        private void LoadSheetsFile()
        {
            isLoading = true;
            var openFileDialog2 = new OpenFileDialog
            {
                Title = a.ab.adx(),
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = a.ab.aec(),
                FilterIndex = 1,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true
            };
            if (openFileDialog2.ShowDialog() == DialogResult.OK && Path.GetExtension(openFileDialog2.FileName) == a.ab.aed())
            {
                string fileDat2;
                using (var streamReader = new StreamReader(openFileDialog2.OpenFile()))
                {
                    fileDat2 = streamReader.ReadToEnd();
                }
                var fileDatSplit2 = new List<string>(fileDat2.Split(new string[] { a.ab.adt() }, StringSplitOptions.None));

                myDataGridView2.Rows.Clear();

                for (var i = 0; i < fileDatSplit2.Count; i++)
                {
                    string[] words = fileDatSplit2[i].Split(',');
                    if (words.Length > 5)
                    {
                        // Each row starts as a clone of myDataGridView1's first row, so that grid
                        // must have a row 0.
                        var firstDemandRow = (DataGridViewRow)myDataGridView1.Rows[0].Clone();
                        if (firstDemandRow != null)
                        {
                            firstDemandRow.Cells[0].Value = words[0];
                            firstDemandRow.Cells[1].Value = words[1];
                            firstDemandRow.Cells[2].Value = words[2];
                            firstDemandRow.Cells[3].Value = words[3];
                            // Field 4 of the line is ignored; the rotate cell always gets
                            // a.ab.wa(), which ReadSheetsGrid reads as true.
                            firstDemandRow.Cells[4].Value = a.ab.wa();
                            firstDemandRow.Cells[5].Value = bool.TryParse(words[5], out bool active) ? active : (object)words[5];
                            myDataGridView2.Rows.Add(firstDemandRow);
                        }
                    }
                }
            }
            isLoading = false;
        }
    }
}
