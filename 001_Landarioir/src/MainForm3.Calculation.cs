/*
 * Turns the two grids into data tables, loads their rows into the shared optimizer and runs the
 * guillotine pass. The optimizer's output then becomes per-sheet drawing lists, utilization
 * figures, piece lists and DXF content. FermiCalculation only sets up and starts the run.
 * UpdateRemainingCount charges the used sheets against the allowance and calls
 * ShowCalculationResult, which builds everything that display, report and export read. Rows of
 * myDataGridView1 go in through SetDemandPiece and rows of myDataGridView2 through
 * SetRepositoryPiece. Sheet sizes are shrunk by the edge distance on the way in and grown back on
 * the way out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// The uncommitted new row counts in Rows.Count, so a grid needs more than that one row.
        /// </summary>
        private bool ValidateGrids()
        {
            if (myDataGridView2.Rows.Count <= 1)
            {
                MessageBox.Show(a.ab.aca());
                return false;
            }
            if (myDataGridView1.Rows.Count <= 1)
            {
                MessageBox.Show(a.ab.acb());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Example: with 10 sheets allowed and 3 used, this writes 7 as the integer count.
        /// ShowCalculationResult then writes 7 in octal and hex, and this method finishes with the
        /// binary copy, so all four stored copies agree again.
        /// </summary>
        private void UpdateRemainingCount()
        {
            if (repositoryNumberBeforeCut - opt2dx.TotalNumberOfUtilizedRepositoryPieces < 0)
            {
                repositoryNumberBeforeCut = 0;
            }
            WriteRegistryCount(repositoryNumberBeforeCut - opt2dx.TotalNumberOfUtilizedRepositoryPieces);
            ShowCalculationResult();
            if (repositoryNumberBeforeCut < 0)
            {
                repositoryNumberBeforeCut = 0;
            }
            WriteRegistryBinary(repositoryNumberBeforeCut);
        }

        private void FermiCalculation()
        {
            try
            {
                var counter = new c.g();
                ClearData();
                // Returns null after showing a message when a grid value fails to convert, and the
                // run stops here.
                dtRepositorys = ReadPiecesGrid();
                if (dtRepositorys == null)
                {
                    return;
                }
                _piecesRepositoryArrayList = CreatePieceListFromRepositoryDataTable();
                dtSizes = ReadSheetsGrid();
                ReadRegistryBinary();
                // Everything below depends on this result: when it is zero or less, no optimizer
                // input is set and the run ends.
                int demandCount = counter.av(dtRepositorys);
                _piecesDemandArrayList = new List<Piece>();
                if (demandCount > 0)
                {
                    int sheetCount = counter.au(dtSizes);
                    ReadRegistryOctal();
                    // The three string copies are parsed in their own bases. A string that does
                    // not parse throws, and the outer catch ends the run silently. Example: "144"
                    // in base 8 is 100.
                    int octalLimit = Convert.ToInt32(regPortBaseSubKeyCount, 8);
                    int binaryLimit = Convert.ToInt32(regPortBaseSubKey, 2);
                    int hexLimit = Convert.ToInt32(regPortSizeSubKey, 16);
                    // The allowance used is the smallest of the four copies; with 100, 100, 100
                    // and 7 the limit is 7.
                    int limit = Math.Min(Math.Min(Math.Min(octalLimit, binaryLimit), hexLimit), repositoryNumberBeforeCut);
                    if (limit > 0)
                    {
                        // When the integer count is the limit, the sheet count is capped by it: 3
                        // sheets with a limit of 7 give 3, and 9 sheets give 7. The one-page
                        // option always allows a single sheet.
                        if (limit == repositoryNumberBeforeCut)
                        {
                            if (OnlyOnePage)
                                opt2dx.NumberOfRepositoryPieces = 1;
                            else if (sheetCount <= limit)
                                opt2dx.NumberOfRepositoryPieces = sheetCount;
                            else
                                opt2dx.NumberOfRepositoryPieces = limit;
                        }
                        else if (OnlyOnePage)
                        {
                            opt2dx.NumberOfRepositoryPieces = 1;
                        }
                        else
                        {
                            opt2dx.NumberOfRepositoryPieces = limit;
                        }
                    }

                    // Each margin box overwrites a static field on SheetMargins only when it is not
                    // empty, so an empty box keeps the value from an earlier run. All four fields
                    // are passed to every SetRepositoryPiece call.
                    if (txtMargin2.Text.Length > 0)
                        SheetMargins.Margin2 = Convert.ToInt32(txtMargin2.Text);
                    if (txtMargin4.Text.Length > 0)
                        SheetMargins.Margin4 = Convert.ToInt32(txtMargin4.Text);
                    if (txtMargin3.Text.Length > 0)
                        SheetMargins.Margin3 = Convert.ToInt32(txtMargin3.Text);
                    if (txtMargin1.Text.Length > 0)
                        SheetMargins.Margin1 = Convert.ToInt32(txtMargin1.Text);
                    if (txtBladeWidth.Text.Length > 0)
                        opt2dx.BladeWidth = Convert.ToInt32(txtBladeWidth.Text);

                    int repositoryIndex = 0;
                    bool distanceEdge = Properties.Settings.Default.BoolDistanceEdge;
                    int distance = Properties.Settings.Default.IntDistanceEdge;
                    // Column positions come from CreateSheetsTable: row[1] holds grid cell 1,
                    // row[2] grid cell 0, row[3] the count, row[5] the active flag and row[6] the
                    // name.
                    for (int rowIndex = 0; rowIndex < dtSizes.Rows.Count; rowIndex++)
                    {
                        DataRow row = dtSizes.Rows[rowIndex];
                        if (!Convert.ToBoolean(row[5]))
                            continue;
                        // Each unit of a row's count becomes its own sheet with the next index, so
                        // a row with count 3 takes three consecutive indices.
                        for (int k = 0; k < int.Parse(row[3].ToString()); k++)
                        {
                            int length = int.Parse(row[1].ToString());
                            int width = int.Parse(row[2].ToString());
                            // Example: a 2440 by 1220 sheet with an edge distance of 10 reaches
                            // the optimizer as 2420 by 1200. ShowCalculationResult,
                            // FillSheetDrawing and CreateDxfContent add the 20 back.
                            if (distanceEdge)
                            {
                                length -= 2 * distance;
                                width -= 2 * distance;
                            }
                            opt2dx.SetRepositoryPiece(repositoryIndex, length, width, SheetMargins.Margin1, SheetMargins.Margin4, SheetMargins.Margin2, SheetMargins.Margin3, rowIndex, 0, 0);
                            hashRepositoryNameLengthWidth.Add(repositoryIndex,
                                row[6]?.ToString() + a.ab.acc() + int.Parse(row[1].ToString()) + a.ab.acd() + int.Parse(row[2].ToString()));
                            repositoryIndex++;
                        }
                    }

                    // These values are fixed for every run, including seed 1, so the optimizer
                    // never gets a different seed between calculations.
                    opt2dx.OptimizationLevel = 500;
                    opt2dx.RandomSeed = 1;
                    opt2dx.NumberOfDemandPieces = demandCount;

                    int demandIndex = 0;
                    // Demand rows use the same positions, from CreatePiecesTable, with row[4] as
                    // the rotate flag.
                    for (int rowIndex = 0; rowIndex < dtRepositorys.Rows.Count; rowIndex++)
                    {
                        DataRow row = dtRepositorys.Rows[rowIndex];
                        if (!Convert.ToBoolean(row[5]))
                            continue;
                        for (int k = 0; k < int.Parse(row[3].ToString()); k++)
                        {
                            string name = row[6].ToString();
                            int length = int.Parse(row[1].ToString());
                            int width = int.Parse(row[2].ToString());
                            bool canRotate = Convert.ToBoolean(row[4]);
                            // row[0] is the grid row, which differs from the table row when empty
                            // grid rows were skipped. demandIndex is the running expanded index;
                            // it is stored as IdExternal and is the hash key that FillSheetDrawing
                            // looks up.
                            opt2dx.SetDemandPiece(demandIndex, length, width, canRotate ? 1 : 0, Convert.ToInt32(row[0]), 0);
                            _piecesDemandArrayList.Add(new Piece { Name = name, Id = rowIndex, IdExternal = demandIndex, Length = length, Width = width });
                            hashDemandNameCountLengthWidth.Add(demandIndex,
                                row[6]?.ToString() + a.ab.ace() + int.Parse(row[1].ToString()) + a.ab.acd() + int.Parse(row[2].ToString()));
                            demandIndex++;
                        }
                    }

                    opt2dx.GenerateBasicCNC = 1;
                    opt2dx.FirstDirectionMultiStages = 1;
                    opt2dx.StartGuillotine();
                    // cptPage still holds the previous run's sheet count here, because only
                    // ShowCalculationResult updates it. PageState.CurrentPage is kept at
                    // currentPageIndex + 1 throughout the form.
                    PageState.PreviousSheetCount = cptPage;
                    currentPageIndex = 0;
                    PageState.CurrentPage = currentPageIndex + 1;
                }
            }
            catch (Exception)
            {
            }
        }

        private void ClearDrawingLists()
        {
            _linesArrayList.Clear();
            _labelsArrayList.Clear();
            _sheetsArrayList.Clear();
            _rectangleArrayList.Clear();
        }

        /// <summary>
        /// Order matters: the utilization array and cptPage must be set before the loop, because
        /// GetSheetPieces returns an empty list for any index at or past cptPage. For each sheet,
        /// the optimizer's sheet index gives the dimensions, which are grown back by the edge
        /// distance before being stored with the utilization.
        /// </summary>
        private void ShowCalculationResult()
        {
            bool distanceEdge = Properties.Settings.Default.BoolDistanceEdge;
            int distance = Properties.Settings.Default.IntDistanceEdge;
            List<Piece> sheetPieces = null;
            ClearDrawingLists();
            CalculateUtilization();
            cptPage = opt2dx.TotalNumberOfUtilizedRepositoryPieces;
            // Writes the octal copy of the current count, which UpdateRemainingCount has already
            // reduced.
            WriteRegistryBaseConstantSheet(repositoryNumberBeforeCut);
            sheetOutputPieceArray = new List<Piece>[cptPage];
            Bitmap bmp;
            for (int sheetIndex = 0; sheetIndex < cptPage; sheetIndex++)
            {
                double utilization;
                int repositoryIndex, unused;
                opt2dx.SurfaceCovered(sheetIndex, out utilization, out repositoryIndex, out unused);
                int length, width, value3, value4, value5, value6, value7, value8, value9;
                opt2dx.GetRepositoryPiece(repositoryIndex, out length, out width, out value3, out value4, out value5, out value6, out value7, out value8, out value9);
                if (distanceEdge)
                {
                    length += distance * 2;
                    width += distance * 2;
                }
                var sheet = new UsedSheet();
                sheet.Set(sheetIndex, length, width, utilization, value3, value4, value5, value6, value7, value8, value9);
                _sheetsArrayList.Add(sheet);
                FillSheetDrawing(sheetIndex);
                GetSheetPieces(sheetIndex, ref opt2dx, out sheetPieces);
                sheetOutputPieceArray[sheetIndex] = sheetPieces;
            }
            // After the loop, sheetPieces holds only the last sheet's pieces; in the one-page mode
            // that DecreaseDemandCounts requires, that is the single sheet. It is null when no
            // sheet was used.
            DecreaseDemandCounts(sheetPieces);
            WriteRegistryHex(repositoryNumberBeforeCut);
            SetPic(0, out bmp);
            pictureBox1.Image = bmp;
            CreateDxfContent();
        }

        /// <summary>
        /// Runs only in one-page mode with waste cutting ticked. Each placed piece lowers the count
        /// cell of the grid row at its IdExternal by one, so a row with count 5 and two placed
        /// pieces ends at 3. An empty count cell converts to 0.
        /// </summary>
        private void DecreaseDemandCounts(List<Piece> pieces)
        {
            if (pieces == null || !checkBoxOnlyOnePage.Checked || !checkBoxCutWaste.Checked)
                return;
            for (int i = 0; i < pieces.Count; i++)
            {
                DataGridViewRow row = myDataGridView1.Rows[pieces[i].IdExternal];
                if (row.Index < 0)
                    return;
                int count = Convert.ToInt32(row.Cells[a.ab.acf()].Value) - 1;
                row.Cells[a.ab.acf()].Value = count;
            }
        }

        /// <summary>
        /// Pads a text shorter than 4 characters with a suffix chosen by whether it contains
        /// a.ab.rq(), then keeps the first 4 characters: "0.8734" becomes "0.87".
        /// </summary>
        private static string FormatUtilization(string text)
        {
            if (text.Length < 4)
            {
                if (text.IndexOf(a.ab.rq()) != -1)
                    text += a.ab.acg();
                else
                    text += a.ab.ach();
            }
            return text.Substring(0, 4);
        }

        /// <summary>
        /// Also fills physicalUtilizationArray, which the report reads by sheet index. Example:
        /// sheets at 0.8 and 0.6 average 0.7, and with no sheets the average is 0. InvariantCulture
        /// keeps the decimal point independent of the user's locale.
        /// </summary>
        private void CalculateUtilization()
        {
            int sheetTotal = opt2dx.TotalNumberOfUtilizedRepositoryPieces;
            physicalUtilizationArray = new double[sheetTotal];
            double average = 0d;
            for (int i = 0; i < sheetTotal; i++)
            {
                double utilization;
                int repositoryIndex, unused;
                opt2dx.SurfaceCovered(i, out utilization, out repositoryIndex, out unused);
                physicalUtilizationArray[i] = utilization;
                average += utilization;
            }
            average = sheetTotal != 0 ? average / sheetTotal : 0d;
            string averageText = average.ToString(CultureInfo.InvariantCulture);
            lblAverageUtilization.Text = a.ab.aci() + FormatUtilization(averageText) + a.ab.yg();
        }

        /// <summary>
        /// Builds two parallel DXF forms per sheet: text in content, saved when DxfAlgoritm is 0,
        /// and a DxfMaker, saved when it is 1. Each form starts with dxfTextWriter.Begin(), gets one
        /// line per cut, optionally the sheet outline and a point, and ends with End(). sheetIndex
        /// always equals page.
        /// </summary>
        private void CreateDxfContent()
        {
            int sheetIndex = 0;
            bool distanceEdge = Properties.Settings.Default.BoolDistanceEdge;
            int distance = Properties.Settings.Default.IntDistanceEdge;
            int repositoryIndex, unused;
            int pageCount = cptPage;
            content = new string[pageCount];
            DXF = new DxfMaker[pageCount];
            for (int page = 0; page < pageCount; page++)
            {
                content[page] = dxfTextWriter.Begin();
                DXF[page] = new DxfMaker();
                int cutCount;
                opt2dx.NumberOfCuttings(sheetIndex, out cutCount, out repositoryIndex, out unused);
                int length, width, value3, value4, value5, value6, value7, value8, value9;
                opt2dx.GetRepositoryPiece(repositoryIndex, out length, out width, out value3, out value4, out value5, out value6, out value7, out value8, out value9);
                if (distanceEdge)
                {
                    length += distance * 2;
                    width += distance * 2;
                }
                for (int cutIndex = 0; cutIndex < cutCount; cutIndex++)
                {
                    int x1, y1, x2, y2, cutType;
                    opt2dx.GetCut(sheetIndex, cutIndex, out x1, out y1, out x2, out y2, out cutType, out repositoryIndex, out unused);
                    if (distanceEdge)
                    {
                        x1 += distance;
                        y1 += distance;
                        x2 += distance;
                        y2 += distance;
                    }
                    double deltaX = x2 - x1;
                    double deltaY = y2 - y1;
                    // A vertical cut would divide by zero, so it gets 90 degrees directly; a cut
                    // from (0,0) to (100,100) gives atan(1), which is 45 degrees.
                    double angle = deltaX == 0d ? Math.PI / 2 : Math.Atan(deltaY / deltaX);
                    double degrees = angle * 180d / Math.PI;
                    content[page] += dxfTextWriter.Line(x1, y1, x2, y2, degrees);
                    DXF[page].DXF_Line(x1, y1, x2, y2);
                }
                if (Properties.Settings.Default.CreateResponsrt)
                {
                    // Five x,y pairs trace the sheet outline as a closed rectangle: (0,0),
                    // (0,width), (length,width), (length,0) and back to (0,0).
                    double[] outline = { 0d, 0d, 0d, width, length, width, length, 0d, 0d, 0d };
                    DXF[page].DXF_Polyline(outline);
                    content[page] += dxfTextWriter.Polyline(outline);
                }
                if (Properties.Settings.Default.CreatePoint)
                {
                    content[page] += dxfTextWriter.Point(0, 0);
                    DXF[page].DXF_Point(0f, 0f, (float)length, (float)width);
                }
                content[page] += dxfTextWriter.End();
                sheetIndex++;
            }
        }

        /// <summary>
        /// Turns one sheet's optimizer output into lines, waste rectangles and labels in screen
        /// coordinates. The optimizer's y becomes the screen x and its x becomes the screen y, so
        /// width runs across and length runs down, matching the width+200 by length+200 bitmap in
        /// SetPic. DistanceUp offsets the screen x and DistanceLeft offsets the screen y.
        /// </summary>
        private void FillSheetDrawing(int sheetIndex)
        {
            var settings = Properties.Settings.Default;
            bool distanceEdge = settings.BoolDistanceEdge;
            int distance = settings.IntDistanceEdge;
            int x1, y1, x2, y2, unused;
            SheetLabel label;
            SheetLine line;

            int cutCount, repositoryIndex;
            opt2dx.NumberOfCuttings(sheetIndex, out cutCount, out repositoryIndex, out unused);
            int length, width, value3, value4, value5, value6, value7, value8, value9;
            opt2dx.GetRepositoryPiece(repositoryIndex, out length, out width, out value3, out value4, out value5, out value6, out value7, out value8, out value9);
            if (distanceEdge)
            {
                length += distance * 2;
                width += distance * 2;
            }

            label = new SheetLabel();
            // length / 2 is integer division before the conversion, so a length of 1221 places the
            // label at 610.
            label.Set(sheetIndex, 0f, Convert.ToSingle(length / 2), length.ToString());
            _labelsArrayList.Add(label);
            label = new SheetLabel();
            label.Set(sheetIndex, Convert.ToSingle(width / 2), 0f, width.ToString());
            _labelsArrayList.Add(label);
            label = new SheetLabel();
            label.Set(sheetIndex, Convert.ToSingle(width / 2) + settings.DistanceUp, Convert.ToSingle(length + 50) + settings.DistanceLeft,
                a.ab.ack() + width + a.ab.acl() + length + a.ab.acm());
            _labelsArrayList.Add(label);

            line = new SheetLine();
            // The four border lines trace, in order, the left, top, right and bottom edges of the
            // sheet.
            line.Set(sheetIndex, settings.DistanceUp, length + settings.DistanceLeft, settings.DistanceUp, settings.DistanceLeft);
            _linesArrayList.Add(line);
            line = new SheetLine();
            line.Set(sheetIndex, width + settings.DistanceUp, settings.DistanceLeft, settings.DistanceUp, settings.DistanceLeft);
            _linesArrayList.Add(line);
            line = new SheetLine();
            line.Set(sheetIndex, width + settings.DistanceUp, length + settings.DistanceLeft, width + settings.DistanceUp, settings.DistanceLeft);
            _linesArrayList.Add(line);
            line = new SheetLine();
            line.Set(sheetIndex, width + settings.DistanceUp, length + settings.DistanceLeft, settings.DistanceUp, length + settings.DistanceLeft);
            _linesArrayList.Add(line);

            opt2dx.NumberOfCuttings(sheetIndex, out cutCount, out repositoryIndex, out unused);
            for (int cutIndex = 0; cutIndex < cutCount; cutIndex++)
            {
                int cutType, cutRepository;
                opt2dx.GetCut(sheetIndex, cutIndex, out x1, out y1, out x2, out y2, out cutType, out cutRepository, out unused);
                if (distanceEdge)
                {
                    x1 += distance;
                    y1 += distance;
                    x2 += distance;
                    y2 += distance;
                }
                line = new SheetLine();
                line.Set(sheetIndex, y1 + settings.DistanceUp, x1 + settings.DistanceLeft, y2 + settings.DistanceUp, x2 + settings.DistanceLeft);
                _linesArrayList.Add(line);
            }

            int demandCount, demandValue2;
            // Demand labels are centred on the piece and shifted 50 units up and left. Their text
            // comes from the hash that FermiCalculation filled, under the piece's demand id.
            opt2dx.NumberOfUtilizedDemandPieces(sheetIndex, out demandCount, out demandValue2, out unused);
            for (int demandIndex = 0; demandIndex < demandCount; demandIndex++)
            {
                int demandValue5, demandValue6, demandId, demandValue9;
                opt2dx.GetUtilizedDemandPiece(sheetIndex, demandIndex, out x1, out y1, out x2, out y2, out demandValue5, out demandValue6, out demandId, out unused, out demandValue9);
                if (distanceEdge)
                {
                    x1 += distance;
                    y1 += distance;
                    x2 += distance;
                    y2 += distance;
                }
                label = new SheetLabel();
                label.Set(sheetIndex, Convert.ToSingle((y2 + y1) / 2) - 50f + settings.DistanceUp, Convert.ToSingle((x2 + x1) / 2) - 50f + settings.DistanceLeft,
                    hashDemandNameCountLengthWidth[demandId].ToString());
                _labelsArrayList.Add(label);
            }

            int wasteCount, wasteValue2;
            opt2dx.NumberOfWastePieces(sheetIndex, out wasteCount, out wasteValue2, out unused);
            for (int wasteIndex = 0; wasteIndex < wasteCount; wasteIndex++)
            {
                int wasteValue5;
                opt2dx.GetWastePiece(sheetIndex, wasteIndex, out x1, out y1, out x2, out y2, out wasteValue5, out unused);
                if (distanceEdge)
                {
                    x1 += distance;
                    y1 += distance;
                    x2 += distance;
                    y2 += distance;
                }
                var rectangle = new WasteRectangle();
                // The arguments go in the order that DrawSheet reads back as top, bottom, left and
                // right. The x values become top and bottom and the y values left and right,
                // keeping the same axis swap as the lines.
                rectangle.Set(sheetIndex, x1 + settings.DistanceLeft, x2 + settings.DistanceLeft, y1 + settings.DistanceUp, y2 + settings.DistanceUp);
                _rectangleArrayList.Add(rectangle);
                label = new SheetLabel();
                // The waste label shows its screen width (y2 - y1) before its screen height (x2 -
                // x1).
                label.Set(sheetIndex, Convert.ToSingle((y2 + y1) / 2) - 50f + settings.DistanceUp, Convert.ToSingle((x2 + x1) / 2) - 50f + settings.DistanceLeft,
                    a.ab.acn() + (y2 - y1) + a.ab.acd() + (x2 - x1));
                _labelsArrayList.Add(label);
            }
        }

        /// <summary>
        /// Builds the report list for one sheet, with one Piece per placed demand piece, sized from
        /// its optimizer coordinates. The name comes from the matching demand-table row when the
        /// filter a.ab.aeg() + demandRow finds one, and is a.ab.qq() otherwise.
        /// </summary>
        private void GetSheetPieces(int sheetIndex, ref CuttingOptimizer.ICuttingOptimizer optimization, out List<Piece> pieces)
        {
            pieces = new List<Piece>();
            // An index at or past cptPage gives an empty list, so cptPage must already be set.
            if (optimization == null || cptPage <= sheetIndex)
                return;
            int count, value2, unused;
            optimization.NumberOfUtilizedDemandPieces(sheetIndex, out count, out value2, out unused);
            for (int i = 0; i < count; i++)
            {
                int x1, y1, x2, y2, value6, value7, value8, demandRow;
                opt2dx.GetUtilizedDemandPiece(sheetIndex, i, out x1, out y1, out x2, out y2, out unused, out value6, out value7, out value8, out demandRow);
                DataRow[] rows = dtRepositorys.Select(a.ab.aeg() + demandRow);
                var piece = new Piece
                {
                    Id = i,
                    Active = true,
                    Count = 1,
                    IdExternal = demandRow,
                    Length = x2 - x1,
                    Width = y2 - y1,
                    Name = a.ab.qq()
                };
                try
                {
                    if (rows.Length != 0)
                        piece.Name = rows[0][a.ab.act()].ToString();
                }
                catch (Exception)
                {
                }
                pieces.Add(piece);
            }
        }
    }
}
