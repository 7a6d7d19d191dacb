/*
 * The calculation jobs through the main window: calculate, the allowance, one-sheet mode with
 * waste cutting, margins and blade width, paging, the report and the multi-page view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CuttingOptimizer;
using Landario.ir;
using Microsoft.Win32;
using Xunit;

namespace Landario.Tests
{
    /// <summary>
    /// Drives the main window through the Ui helper and checks the calculation results: cut pages,
    /// remaining allowance, utilization, drawn image and label list, placed piece positions,
    /// paging, the report dialog and the multi-page view. Each test runs inside Ui.Run and resets
    /// state with Ui.FirstStart. It then fills the pieces grid and the sheets grid through
    /// StartWith and clicks calculate. Dialogs a click will open are answered by handlers queued
    /// with Ui.Answer before that click, and message boxes end up in Ui.Messages. StartWith,
    /// Calculated and the two piece sets are also used by DialogTests.
    /// </summary>
    public class CalculationTests
    {
        /// <summary>
        /// Opens a new main window and types piece rows (length, width, count, name) into
        /// myDataGridView1 and sheet rows (length, width, count) into myDataGridView2. Empty arrays
        /// leave a grid empty.
        /// </summary>
        internal static MainForm3 StartWith(object[][] pieces, object[][] sheets)
        {
            MainForm3 main = Ui.Start();
            Ui.Type(Ui.Find<DataGridView>(main, "myDataGridView1"), pieces);
            Ui.Type(Ui.Find<DataGridView>(main, "myDataGridView2"), sheets);
            return main;
        }

        /// <summary>
        /// Only clicks calculate and checks nothing, so callers can assert on refusals in
        /// Ui.Messages as well as on drawn results.
        /// </summary>
        internal static MainForm3 Calculated(object[][] pieces, object[][] sheets)
        {
            MainForm3 main = StartWith(pieces, sheets);
            Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));
            return main;
        }

        /// <summary>
        /// Four 600 x 400 doors and two 1000 x 500 shelves cover 1.96 square metres in all.
        /// </summary>
        internal static readonly object[][] DoorsAndShelves = { new object[] { 600, 400, 4, "door" }, new object[] { 1000, 500, 2, "shelf" } };
        /// <summary>
        /// Two 1000 x 1000 squares fit on a 2440 x 1220 sheet, so thirty squares need 15 sheets;
        /// the paging and multi-page tests rely on that count.
        /// </summary>
        internal static readonly object[][] ThirtySquares = { new object[] { 1000, 1000, 30, "square" } };

        private static string Text(Control main, string name)
        {
            return Ui.Find<Control>(main, name).Text;
        }

        private static string Page(Control main)
        {
            // Joins the current page, separator and page count labels with spaces, giving text
            // such as "2 / 15".
            return Text(main, "lblCurrentPage") + " " + Text(main, "lblPageSeparator") + " " + Text(main, "lblPageCount");
        }

        private static int PlacedOn(int sheet)
        {
            // Reads MainForm3's static opt2dx field, so the result reflects the last calculation
            // made by any window.
            var optimizer = Ui.Get<ICuttingOptimizer>(typeof(MainForm3), "opt2dx");
            // The first out value is the number of pieces placed on the zero-based sheet index.
            optimizer.NumberOfUtilizedDemandPieces(sheet, out int count, out _, out _);
            return count;
        }

        [Fact]
        public void CalculateDrawsTheSheetAndChargesTheAllowance()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                // The second sheet row is typed with a length of 3000 only.
                MainForm3 main = StartWith(DoorsAndShelves, new[] { new object[] { 2440, 1220, 3 }, new object[] { 3000 } });
                // A sheet row whose width cell holds nothing, as a cleared cell does on .NET, is left out.
                Ui.Find<DataGridView>(main, "myDataGridView2").Rows[1].Cells[1].Value = null;
                Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));

                Assert.Equal("1 / 1", Page(main));
                // A first start grants 100 sheets, and this single-sheet layout charges one.
                Assert.Equal("Remaining: 99 sheets", Text(main, "lblRemainingCount"));
                // 4 x 600 x 400 + 2 x 1000 x 500 cover 1.96 of the 2.9768 square metres.
                Assert.Equal("Average: 0.65", Text(main, "lblAverageUtilization"));
                // Only one sheet is cut, so the sheet and average figures agree. 1.96 / 2.9768 is
                // about 0.658, which is shown as 0.65, so the figure is cut to two places rather
                // than rounded.
                Assert.Equal("Sheet: 0.65", Text(main, "lblSheetUtilization"));
                // The drawing is 200 larger in each direction than the 2440 x 1220 sheet.
                Assert.Equal(new System.Drawing.Size(2640, 1420), Ui.Find<PictureBox>(main, "pictureBox1").Image.Size);
                // Reads the window's private label list; the fourth out value of Get is the label
                // text.
                var labels = Ui.Get<List<Landario.ir.SheetLabel>>(main, "_labelsArrayList").Select(l => { l.Get(out _, out _, out _, out string text); return text; }).ToList();
                // Piece labels give the name and then width*length, one label per placed piece:
                // four doors and two shelves.
                Assert.Equal(4, labels.Count(t => t == "door: 400*600"));
                Assert.Equal(2, labels.Count(t => t == "shelf: 500*1000"));
                Assert.Contains(labels, t => t.StartsWith("Waste "));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void CalculateAsksForTheSheetsThenThePiecesWhileTheirGridIsEmpty()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                // With both grids empty, the sheets are asked for first.
                MainForm3 main = Calculated(new object[0][], new object[0][]);
                // A second window has a sheet but no pieces, so only the pieces message follows.
                main = Calculated(new object[0][], new[] { new object[] { 2440, 1220, 3 } });

                Assert.Equal(new[] { "Enter at least one sheet.", "Enter at least one piece." }, Ui.Messages);
                Assert.Null(Ui.Find<PictureBox>(main, "pictureBox1").Image);
                // Refused calculations draw nothing and charge nothing from the allowance.
                Assert.Equal("Remaining: 100 sheets", Text(main, "lblRemainingCount"));
            });
        }

        [Fact]
        public void TheAllowanceCapsTheSheetsAndAnEmptyOnePlacesNothing()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                // Starting once after a first start writes the allowance keys. The loop then
                // overwrites all four copies with a matching value of 1: the count as a number and
                // the octal, binary and hex strings as "1".
                Ui.Start().Close();
                foreach (var (key, name, value) in new[] { ("Allowance", "Count", (object)1), ("Octal", "Count8", "1"), ("Binary", "Count2", "1"), ("Hex", "Count16", "1") })
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\Landario.ir\" + key, name, value);

                // The squares need 15 sheets, but the allowance of 1 lets only one page be cut,
                // which uses it up.
                MainForm3 main = Calculated(ThirtySquares, new[] { new object[] { 2440, 1220, 20 } });
                Assert.Equal("1 / 1", Page(main));
                Assert.Equal("Remaining: 0 sheets", Text(main, "lblRemainingCount"));

                // Calculating again with nothing left gives zero pages, so the counter reads "1 /
                // 0".
                Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));
                Assert.Equal("1 / 0", Page(main));
                Assert.Equal("Remaining: 0 sheets", Text(main, "lblRemainingCount"));
            });
        }

        [Fact]
        public void OneSheetModeWithWasteCuttingTakesThePlacedPiecesOffTheList()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                // A row with only a name typed is left out of the calculation.
                MainForm3 main = StartWith(new[] { new object[] { null, null, null, "note" }, new object[] { 1000, 1000, 3, "sq" }, new object[] { 600, 400, 4, "door" } },
                    new[] { new object[] { 2440, 1220, 5 } });
                // The one-page box limits the result to one sheet. The waste-cutting box makes the
                // pieces on that sheet come off the grid counts.
                Ui.Click(Ui.Find<CheckBox>(main, "checkBoxOnlyOnePage"));
                Ui.Click(Ui.Find<CheckBox>(main, "checkBoxCutWaste"));
                Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));
                string names = null;
                // The report dialog's handler collects the first column of its piece grid, sorted,
                // so placement order does not matter.
                Ui.Answer(form => names = string.Join(",", Ui.Find<DataGridView>(form, "gridPieces").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).OrderBy(n => n)));
                Ui.Click(Ui.Find<Button>(main, "btnReport"));

                Assert.Equal("1 / 1", Page(main));
                // One 2440 x 1220 sheet takes two of the 1000 x 1000 squares and two of the doors.
                Assert.Equal("door,door,sq,sq", names);
                // The counts left are: the name-only row now shows 0, the squares go from 3 to 1,
                // and the doors go from 4 to 2.
                Assert.Equal(new[] { 0, 1, 2 }, Ui.Find<DataGridView>(main, "myDataGridView1").Rows.Cast<DataGridViewRow>().Take(3).Select(r => int.Parse(r.Cells[2].Value.ToString())));
            });
        }

        [Fact]
        public void MarginsAndBladeWidthKeepPiecesInsideAndApart()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                MainForm3 main = StartWith(new[] { new object[] { 500, 300, 6, "a" } }, new[] { new object[] { 2440, 1220, 1 } });
                // The four margin boxes are set to 10, 20, 30 and 40, and the blade width is set
                // to 5.
                foreach (var (box, value) in new[] { ("txtMargin1", "10"), ("txtMargin2", "20"), ("txtMargin3", "30"), ("txtMargin4", "40"), ("txtBladeWidth", "5") })
                    Ui.Find<TextBox>(main, box).Text = value;
                Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));

                var optimizer = Ui.Get<ICuttingOptimizer>(typeof(MainForm3), "opt2dx");
                var placed = new List<int[]>();
                // PlacedOn reads the optimizer again on each pass of the loop; the count stays the
                // same after the calculation.
                for (int i = 0; i < PlacedOn(0); i++)
                {
                    // The first four out values are the piece's corners x1, y1, x2 and y2 on sheet
                    // 0.
                    optimizer.GetUtilizedDemandPiece(0, i, out int x1, out int y1, out int x2, out int y2, out _, out _, out _, out _, out _);
                    placed.Add(new[] { x1, y1, x2, y2 });
                }
                // All six 500 x 300 pieces still fit on the one sheet inside the margins.
                Assert.Equal(6, placed.Count);
                // Sheet length 1220 runs along x (top 10, bottom 40), width 2440 along y (left 20, right 30).
                Assert.All(placed, p => Assert.True(p[0] >= 10 && p[2] <= 1220 - 40 && p[1] >= 20 && p[3] <= 2440 - 30));
                // Every pair must be separated by at least the blade width along x or along y. For
                // example, one piece ending at x 310 and the next starting at 315 passes. Each
                // pair is checked in both orders.
                foreach (int[] a in placed)
                    foreach (int[] b in placed.Where(b => b != a))
                        Assert.True(a[2] + 5 <= b[0] || b[2] + 5 <= a[0] || a[3] + 5 <= b[1] || b[3] + 5 <= a[1]);
            });
        }

        [Fact]
        public void EveryPageIsReachedByEveryPagingWay()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                MainForm3 main = Calculated(ThirtySquares, new[] { new object[] { 2440, 1220, 20 } });
                // Thirty squares at two per sheet make 15 pages.
                Assert.Equal("1 / 15", Page(main));

                Ui.Click(Ui.Find<Button>(main, "btnNextPage"));
                Assert.Equal("2 / 15", Page(main));
                Ui.Click(Ui.Find<Button>(main, "btnLastPage"));
                Assert.Equal("15 / 15", Page(main));
                // Moving next from the last page, or previous from the first, leaves the page
                // unchanged.
                Ui.Click(Ui.Find<Button>(main, "btnNextPage"));
                Assert.Equal("15 / 15", Page(main));
                Ui.Click(Ui.Find<Button>(main, "btnPreviousPage"));
                Assert.Equal("14 / 15", Page(main));
                Ui.Click(Ui.Find<Button>(main, "btnFirstPage"));
                Assert.Equal("1 / 15", Page(main));
                Ui.Click(Ui.Find<Button>(main, "btnPreviousPage"));
                Assert.Equal("1 / 15", Page(main));

                // Ui.Input answers the go-to-page input box with the given text.
                Ui.Answer(Ui.Input("7"));
                Ui.Click(Ui.Find<Button>(main, "btnGoToPage"));
                Assert.Equal("7 / 15", Page(main));
                // A page beyond the count of 15 is not taken, and the current page stays at 7.
                Ui.Answer(Ui.Input("16"));
                Ui.Click(Ui.Find<Button>(main, "btnGoToPage"));
                Assert.Equal("7 / 15", Page(main));

                var message = new Message();
                // Right and Up each move forward one page, so 7 becomes 9. Afterwards, Left and
                // two Downs move back three pages, so 9 becomes 6.
                Ui.Raise(main, "ProcessCmdKey", message, Keys.Right);
                Ui.Raise(main, "ProcessCmdKey", message, Keys.Up);
                Assert.Equal("9 / 15", Page(main));
                Ui.Raise(main, "ProcessCmdKey", message, Keys.Left);
                Ui.Raise(main, "ProcessCmdKey", message, Keys.Down);
                Ui.Raise(main, "ProcessCmdKey", message, Keys.Down);
                Assert.Equal("6 / 15", Page(main));

                // A wheel delta of 120 on the drawing moves forward one page. A delta of -120
                // moves back one page, even when it comes from the sheets grid.
                Ui.Raise(Ui.Find<PictureBox>(main, "pictureBox1"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                Assert.Equal("7 / 15", Page(main));
                Ui.Raise(Ui.Find<DataGridView>(main, "myDataGridView2"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.Equal("6 / 15", Page(main));
            });
        }

        [Fact]
        public void TheReportListsTheShownSheetsOwnPieces()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                // Only one 1000 x 1000 piece fits on a 1300 x 1100 sheet, so two sheets are cut.
                // The small piece is listed only on the first.
                MainForm3 main = Calculated(new[] { new object[] { 1000, 1000, 2, "big" }, new object[] { 300, 200, 1, "small" } }, new[] { new object[] { 1300, 1100, 2 } });
                Assert.Equal("1 / 2", Page(main));
                var reports = new List<string>();
                Ui.Answer(form =>
                {
                    var rows = Ui.Find<DataGridView>(form, "gridPieces").Rows.Cast<DataGridViewRow>();
                    // Each report row is written as name width*length. The first sheet's
                    // utilization is (1,000,000 + 60,000) / 1,430,000, about 0.741, shown as 0.74.
                    reports.Add(string.Join(",", rows.Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + "*" + r.Cells[2].Value)) + " " + Ui.Find<Label>(form, "lblUtilization").Text);
                    // Closing the form inside the handler ends the dialog before the next click.
                    form.Close();
                });
                Ui.Click(Ui.Find<Button>(main, "btnReport"));
                Ui.Click(Ui.Find<Button>(main, "btnNextPage"));
                // After moving to page 2, the report holds only that sheet's single piece.
                Ui.Answer(form => { reports.Add(Ui.Find<DataGridView>(form, "gridPieces").Rows.Count + " rows"); form.Close(); });
                Ui.Click(Ui.Find<Button>(main, "btnReport"));

                Assert.Equal(new[] { "big 1000*1000,small 200*300 Utilization: 0.74", "1 rows" }, reports);
            });
        }

        [Fact]
        public void TheMultiPageViewShowsEachLayoutAndTurnsByWholeViews()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                MainForm3 main = Calculated(ThirtySquares, new[] { new object[] { 2440, 1220, 20 } });
                var seen = new List<string>();
                Ui.Answer(form =>
                {
                    // The multi-page form has a single picture box, and a status strip whose split
                    // button lists the layouts.
                    var picture = Ui.All<PictureBox>(form).Single();
                    var menu = Ui.All<StatusStrip>(form).Single().Items.OfType<ToolStripSplitButton>().Single().DropDownItems.Cast<ToolStripMenuItem>().ToList();
                    // Each layout tiles 2640 x 1420 sheet images with no gap: 2 pages side by
                    // side, 4 as 2 x 2, 6 as 3 x 2, 8 as 4 x 2 and 9 as 3 x 3.
                    foreach (string layout in new[] { "1 page", "2 pages", "4 pages", "6 pages", "8 pages", "9 pages" })
                    {
                        menu.Single(item => item.Text == layout).PerformClick();
                        seen.Add(layout + " " + picture.Image.Size);
                    }
                    // The current image is kept so the next assertion can show that turning the
                    // view lets it go.
                    System.Drawing.Image shown = picture.Image;
                    // Right turns forward by a whole view of nine pages; the form title lists the
                    // page numbers shown.
                    Ui.Raise(form, "ProcessCmdKey", new Message(), Keys.Right);
                    seen.Add(form.Text);
                    // The view turned from is let go.
                    Assert.Throws<System.ArgumentException>(() => shown.Width);
                    // A negative wheel delta turns back by a whole view, to pages 1 to 9.
                    Ui.Raise(picture, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                    seen.Add(form.Text);
                    form.Close();
                });
                // Clicking the maximize picture opens the multi-page form, which the queued
                // handler above drives.
                Ui.Click(Ui.Find<PictureBox>(main, "pictureBoxMaximize"));
                // The eight-sheet view lays its 2640 x 1420 tiles two to a row, 30 apart: four rows fit.
                Ui.Raise(Ui.Find<Button>(main, "btnMultiPage"), "OnClick", System.EventArgs.Empty);
                Assert.True(Ui.Find<PictureBox>(main, "pictureBox1").Image.Height >= 4 * 1420 + 3 * 30);

                Assert.Equal(new[]
                {
                    "1 page {Width=2640, Height=1420}",
                    "2 pages {Width=5280, Height=1420}",
                    "4 pages {Width=5280, Height=2840}",
                    "6 pages {Width=7920, Height=2840}",
                    "8 pages {Width=10560, Height=2840}",
                    "9 pages {Width=7920, Height=4260}",
                    ": 10, 11, 12, 13, 14, 15, 16, 17, 18",
                    ": 1, 2, 3, 4, 5, 6, 7, 8, 9",
                }, seen);
                // The last layout chosen in the dialog is saved as the per-page setting.
                Assert.Equal(9, Ui.Settings["PerPage"]);
            });
        }
    }
}
