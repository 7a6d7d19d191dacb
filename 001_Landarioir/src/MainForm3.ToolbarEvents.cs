/*
 * Toolbar and grid event handlers: the report and maximize dialogs, printing of txt_later, grid
 * totals, a right-click copy and paste menu, the eight-sheet view, mouse-wheel paging and the
 * button-guarded recalculation. Printing runs as BeginPrint, then PrintPage repeatedly, then
 * EndPrint, with the three handlers sharing the position in cpt.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Landario.ir
{
    public partial class MainForm3
    {
        private void BtnReport_Click(object sender, EventArgs e)
        {
            // Needs a result and a current page within it; the report gets the current sheet's
            // piece list and utilization.
            if (opt2dx != null)
                if (this.cptPage > this.currentPageIndex)
                {
                    using (FrmReport frmReport = new FrmReport(sheetOutputPieceArray[currentPageIndex], physicalUtilizationArray[currentPageIndex]))
                        frmReport.ShowDialog();
                }
        }
        private void PictureBoxMaximizeItems_Click(object sender, EventArgs e)
        {
            GridDataMaximize(myDataGridView1, this.panelItems);
        }
        /// <summary>
        /// The dialog works on the grid itself. Adding the grid back to the panel re-parents it
        /// here, since a control has only one parent at a time, and before the dialog is disposed.
        /// </summary>
        private void GridDataMaximize(DataGridView dataGridView, Panel panel)
        {
            using (FrmMaximize frmMaximize = new FrmMaximize(dataGridView))
            {
                frmMaximize.ShowDialog();
                dataGridView = frmMaximize.DataGridView;
                panel.Controls.Add(dataGridView);
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintRichTextContents();
        }
        public void PrintRichTextContents()
        {
            using PrintDocument pd = new PrintDocument();
            // Removing before adding leaves exactly one subscription of each handler.
            pd.BeginPrint -= PdBeginPrint;
            pd.PrintPage -= PdPrintPage;
            pd.EndPrint -= PdEndPrint;

            pd.BeginPrint += PdBeginPrint;
            pd.PrintPage += PdPrintPage;
            pd.EndPrint += PdEndPrint;
            pd.Print();
        }

        private void PdBeginPrint(object sender, PrintEventArgs e)
        {
            cpt = 0;
        }
        private void PdPrintPage(object sender, PrintPageEventArgs e)
        {
            // FormatRange renders from cpt to the end and returns the index of the first character
            // that did not fit, which becomes the start of the next page. Margins are converted
            // from hundredths of an inch to twips by multiplying by 14.4, so a margin of 100 is
            // 1440 twips.
            cpt = txt_later.FormatRange(false, e, cpt, txt_later.TextLength);
            if (cpt < txt_later.TextLength)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }
        private void PdEndPrint(object sender, PrintEventArgs e)
        {
            // Sending EM_FORMATRANGE with a null pointer frees the control's cached formatting
            // data after the last page.
            txt_later.FormatRangeDone();
        }

        /// <summary>
        /// Sums over rows that have all three numbers filled and the active box ticked;
        /// EditedFormattedValue also counts a checkbox change not yet committed. Example: a 600 by
        /// 400 row with count 2 adds (600+400)×2×2 = 4000 to the edge length and 480000 to the
        /// area. After dividing by 1000 and 1000000, these show as 4 and 0.48.
        /// </summary>
        private void PictureBoxCalculate_Click(object sender, EventArgs e)
        {
            decimal area = 0m;
            decimal edgeLength = 0m;
            Int64 pieceCount = 0;
            myDataGridView1.Update();
            myDataGridView1.Refresh();
            for (int i = 0; i < myDataGridView1.Rows.Count; i++)
            {
                if (myDataGridView1.Rows[i].Cells[0].Value != null &&
                  myDataGridView1.Rows[i].Cells[1].Value != null &&
                  myDataGridView1.Rows[i].Cells[2].Value != null &&
                  myDataGridView1.Rows[i].Cells[0].Value.ToString() != a.ab.rn() &&
                    Convert.ToBoolean(myDataGridView1.Rows[i].Cells[5].EditedFormattedValue))
                {
                    Int64 width = Convert.ToInt64(myDataGridView1.Rows[i].Cells[0].Value.ToString());
                    Int64 length = Convert.ToInt64(myDataGridView1.Rows[i].Cells[1].Value.ToString());
                    Int64 count = Convert.ToInt64(myDataGridView1.Rows[i].Cells[2].Value.ToString());
                    pieceCount += count;
                    edgeLength = edgeLength + ((width + length) * 2 * count);
                    area = area + (width * length * count);
                }
            }
            edgeLength = edgeLength / 1000;
            area = area / 1000000;
            edgeLength = decimal.Round(edgeLength, 2);
            area = decimal.Round(area, 2);

            // a.ab.aei() is a format string taking the area, the edge length and the piece count;
            // InvariantCulture fixes the decimal point.
            MessageBox.Show(string.Format(a.ab.aei(), area.ToString(CultureInfo.InvariantCulture), edgeLength.ToString(CultureInfo.InvariantCulture), pieceCount));
        }
        private void PictureBoxDxfImport_Click(object sender, EventArgs e)
        {
            using (FrmDxfImport frm = new FrmDxfImport())
                frm.ShowDialog();
        }
        private void MyDataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Under Mono a right mouse-down starts editing the current cell, which would write
                // its old text back over a cut or paste.
                myDataGridView1.EndEdit();
                var contextMenu = new ContextMenu();
                contextMenu.MenuItems.Add(new MenuItem(a.ab.aej(), Dgv_CutClick));
                contextMenu.MenuItems.Add(new MenuItem(a.ab.aek(), Dgv_CopyClick));
                contextMenu.MenuItems.Add(new MenuItem(a.ab.ael(), Dgv_PasteClick));
                contextMenu.Show(myDataGridView1, new Point(e.X, e.Y));
            }
        }
        /// <summary>
        /// Copies the single selected cell and then empties it; nothing happens when several cells
        /// are selected or the cell is empty. ExternalException is what Clipboard throws when it
        /// cannot be opened.
        /// </summary>
        private void Dgv_CutClick(object sender, EventArgs e)
        {
            if (myDataGridView1.GetCellCount(DataGridViewElementStates.Selected) > 0)
                try
                {
                    if (myDataGridView1.SelectedCells.Count == 1 && !string.IsNullOrEmpty(myDataGridView1.SelectedCells[0].Value?.ToString()))
                    {
                        System.Windows.Forms.Clipboard.Clear();
                        System.Windows.Forms.Clipboard.SetText(
                            myDataGridView1.SelectedCells[0].Value.ToString());

                        myDataGridView1.SelectedCells[0].Value = a.ab.qq();
                    }
                }
                catch (ExternalException)
                {
                    MessageBox.Show(a.ab.aem());
                }
        }
        /// <summary>
        /// Like Dgv_CutClick, but leaves the cell as it is; it also acts only when exactly one
        /// cell is selected and it is not empty.
        /// </summary>
        private void Dgv_CopyClick(object sender, EventArgs e)
        {
            if (myDataGridView1.GetCellCount(DataGridViewElementStates.Selected) > 0)
                try
                {
                    if (myDataGridView1.SelectedCells.Count == 1 && !string.IsNullOrEmpty(myDataGridView1.SelectedCells[0].Value?.ToString()))
                    {
                        System.Windows.Forms.Clipboard.Clear();
                        System.Windows.Forms.Clipboard.SetText(myDataGridView1.SelectedCells[0].Value.ToString());
                    }
                }
                catch (ExternalException)
                {
                    MessageBox.Show(a.ab.aem());
                }
        }
        /// <summary>
        /// Writes the same clipboard text into every selected cell.
        /// </summary>
        private void Dgv_PasteClick(object sender, EventArgs e)
        {
            try
            {
                string data = System.Windows.Forms.Clipboard.GetText();
                for (int i = 0; i < myDataGridView1.SelectedCells.Count; i++)
                {
                    myDataGridView1.SelectedCells[i].Value = data;
                }
            }
            catch (ExternalException)
            {
                MessageBox.Show(a.ab.aem());
            }
        }
        /// <summary>
        /// Shows eight sheets starting at the current page; past the last sheet, the tiles are 10
        /// by 10 blanks. The page label still shows only the starting page.
        /// </summary>
        private void BtnMultiPage_Click(object sender, EventArgs e)
        {
            if (cptPage > 0)
            {
                Bitmap bmp;
                SetPic(currentPageIndex, out bmp, 8);
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bmp;
                PageState.CurrentPage = currentPageIndex + 1;
                ShowPageStatus();
            }
        }
        #region Handel
        /// <summary>
        /// Every listed control pages the drawing on the wheel. DetachEvents removes each
        /// subscription again.
        /// </summary>
        private void AttachMouseWheelEvents()
        {
            pictureBox1.MouseWheel += PublicButtonsClass_MouseWheel;
            panelPicture.MouseWheel += PublicButtonsClass_MouseWheel;
            panelItems.MouseWheel += PublicButtonsClass_MouseWheel;
            panelSizes.MouseWheel += PublicButtonsClass_MouseWheel;
            panelToolbar.MouseWheel += PublicButtonsClass_MouseWheel;
            panelOptions.MouseWheel += PublicButtonsClass_MouseWheel;
            panelPageNumber.MouseWheel += PublicButtonsClass_MouseWheel;
            panelUtilization.MouseWheel += PublicButtonsClass_MouseWheel;
            btnNextPage.MouseWheel += PublicButtonsClass_MouseWheel;
            myDataGridView2.MouseWheel += PublicButtonsClass_MouseWheel;
            myDataGridView1.MouseWheel += PublicButtonsClass_MouseWheel;
            txtMargin1.MouseWheel += PublicButtonsClass_MouseWheel;
            btnNewCalculation.MouseWheel += PublicButtonsClass_MouseWheel;
            btnInfo.MouseWheel += PublicButtonsClass_MouseWheel;
            btnPreviousPage.MouseWheel += PublicButtonsClass_MouseWheel;
            btnAddingJam.MouseWheel += PublicButtonsClass_MouseWheel;
            btnLastPage.MouseWheel += PublicButtonsClass_MouseWheel;
            btnFirstPage.MouseWheel += PublicButtonsClass_MouseWheel;
            btnSaveImage.MouseWheel += PublicButtonsClass_MouseWheel;
            checkSize.MouseWheel += PublicButtonsClass_MouseWheel;
            checkBoxRotateColumn.MouseWheel += PublicButtonsClass_MouseWheel;
            checkBoxOnlyOnePage.MouseWheel += PublicButtonsClass_MouseWheel;
            txtMargin2.MouseWheel += PublicButtonsClass_MouseWheel;
            txtMargin4.MouseWheel += PublicButtonsClass_MouseWheel;
            txtMargin3.MouseWheel += PublicButtonsClass_MouseWheel;
            txtBladeWidth.MouseWheel += PublicButtonsClass_MouseWheel;
        }
        /// <summary>
        /// Example: 7 is stored as "7" and 100 as "144". There is no try block, so a registry
        /// failure propagates to ShowCalculationResult.
        /// </summary>
        private void WriteRegistryBaseConstantSheet(int baseSheetConstant)
        {
            Registry.SetValue(Exepaths, a.ab.wb(), Convert.ToString(baseSheetConstant, 8));
            regPortBaseSubKeyCount = Convert.ToString(baseSheetConstant, 8);
        }
        #endregion
        /// <summary>
        /// Hides and disables the calculate button while FermiCalculation runs on the UI thread;
        /// FermiCalculation catches its own exceptions, so the button is restored. ReadRegistryHex
        /// runs first to refresh the hex copy that FermiCalculation compares.
        /// </summary>
        private void RunCalculation()
        {
            if (ValidateGrids())
            {
                ReadRegistryHex();
                btnNewCalculation.Visible = false;
                btnNewCalculation.Enabled = false;

                FermiCalculation();
                ShowPageStatus();

                btnNewCalculation.Enabled = true;
                btnNewCalculation.Visible = true;
            }
        }
    }
}
