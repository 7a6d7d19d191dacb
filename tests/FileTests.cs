/*
 * The file and grid jobs through the main window: pieces and sheets in text files, sheet images,
 * DXF drawings, the totals message, the pieces grid's right-click menu and the maximized grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CuttingOptimizer;
using Landario.ir;
using Xunit;

namespace Landario.Tests
{
    /// <summary>
    /// Tests that drive the main window through its file and grid jobs, each on a first start with
    /// a fresh temporary directory, checking the grids, the files written and the messages shown.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Each row is typed as length, width and count into the sheets grid; the other cells keep
        /// their defaults, which the first test reads back as an empty name and True, True.
        /// </summary>
        private static readonly object[][] TwoSheets = { new object[] { 2440, 1220, 3 }, new object[] { 2000, 1000, 5 } };
        // With the doors and shelves these fill four sheets: 1000 x 700 twice, then 1100 x 800 twice.
        private static readonly object[][] ThreeSizes = { new object[] { 1000, 700, 2 }, new object[] { 1100, 800, 2 }, new object[] { 1200, 900, 2 } };

        /// <summary>Runs the body on a first start, with an empty directory for its files.</summary>
        private static void Run(Action<string> body) => Ui.Run(() => { Ui.FirstStart(); body(Ui.TempDirectory()); });

        /// <summary>
        /// Number 1 is the pieces grid and 2 the sheets grid; Find uses Single, so a name that
        /// matches no control or more than one fails the test.
        /// </summary>
        private static DataGridView Grid(Control main, int number) => Ui.Find<DataGridView>(main, "myDataGridView" + number);

        /// <summary>
        /// File names only, sorted, so comparisons do not depend on the order the directory lists
        /// them in; for example "all_4.png" comes before "one_2.png".
        /// </summary>
        private static string[] Files(string dir) => Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray();

        /// <summary>The committed rows of a grid, each as its six cell texts.</summary>
        private static string[] Rows(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value))).ToArray();

        /// <summary>How the visible check boxes of the committed rows are drawn: the dark pixels in each cell.</summary>
        private static int[] Drawn(DataGridView grid)
        {
            // The bitmap has the grid's own size, so the display rectangles below, which are
            // relative to the grid, index it directly.
            using (var bitmap = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                // Only visible check box cells of committed rows count, taken row by row and then
                // column by column, so two grids compare equal only when every such box draws the
                // same.
                return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).SelectMany(r => r.Cells.OfType<DataGridViewCheckBoxCell>().Where(c => c.Visible)).Select(c =>
                {
                    Rectangle cell = grid.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                    // Counts the pixels with brightness under 0.3 in the cell, which takes in the
                    // box's border and tick mark and leaves out the light background.
                    return Enumerable.Range(cell.X, cell.Width).Sum(x => Enumerable.Range(cell.Y, cell.Height).Count(y => bitmap.GetPixel(x, y).GetBrightness() < 0.3));
                }).ToArray();
            }
        }

        /// <summary>Queues the answers to the dialogs that follow, then clicks the named control.</summary>
        private static void Click(Control main, string name, params Action<Form>[] answers)
        {
            // The answers must be queued before the click, because a click that opens a modal
            // dialog does not return until that dialog closes; the Ui timer hands them out in
            // queue order.
            foreach (Action<Form> answer in answers)
                Ui.Answer(answer);
            Ui.Click(Ui.Find<Control>(main, name));
        }

        /// <summary>A mouse click in the middle of a cell: down, up and click.</summary>
        private static void Press(DataGridView grid, int row, int column, MouseButtons button = MouseButtons.Left)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // The point is the middle of the cell, with a click count of 1 and no wheel delta.
            var click = new MouseEventArgs(button, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Raises the protected handlers in the order a real click fires them, so the grid's
            // own mouse handling runs as it does for a user.
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Ui.Raise(grid, step, click);
        }

        /// <summary>
        /// Right-clicks the cell and picks the item from the menu that opens. Mono runs the menu in a
        /// message loop of its own and hands its tracker to the form; a timer on that loop picks.
        /// </summary>
        private static void Menu(DataGridView grid, int row, int column, string item)
        {
            const BindingFlags any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            // The timer is started before the right-click because Press does not return while the
            // menu's loop runs; its ticks come through that loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                object tracker = typeof(Control).GetProperty("ActiveTracker", any).GetValue(grid.FindForm());
                // No tracker yet means the menu is not open, so the tick waits for the next one.
                if (tracker == null)
                    return;
                // Stopping first makes sure the item is picked only once.
                timer.Stop();
                var menu = (Menu)tracker.GetType().GetField("TopMenu", any).GetValue(tracker);
                // The menu is closed before the item is clicked, so the item's action runs with no
                // menu open.
                tracker.GetType().GetMethod("Deactivate", any).Invoke(tracker, null);
                // Single fails if the menu has no item with that text, or more than one.
                menu.MenuItems.Cast<MenuItem>().Single(i => i.Text == item).PerformClick();
            };
            timer.Start();
            Press(grid, row, column, MouseButtons.Right);
            // By now Press has returned, so the menu and its loop are done.
            timer.Dispose();
        }

        /// <summary>The group code / value pairs of a DXF file as entities, each starting at a code 0.</summary>
        private static List<(string Type, Dictionary<int, string> Values)> Dxf(string path)
        {
            string[] lines = File.ReadAllText(path).Split(new[] { "\r\n" }, StringSplitOptions.None);
            // Every line ends in CRLF, so the split leaves an empty last string; with the code and
            // value lines in pairs, the count is odd, as in "0", "EOF", "" for a file of one pair.
            Assert.True(lines.Length % 2 == 1 && lines.Last() == "");
            var entities = new List<(string Type, Dictionary<int, string> Values)>();
            // The loop stops before the empty last string; a code 0 starts a new entity named by
            // its value, and any other code is added to the latest entity, a repeated code keeping
            // its last value.
            for (int i = 0; i + 1 < lines.Length; i += 2)
                if (int.Parse(lines[i]) == 0)
                    entities.Add((lines[i + 1], new Dictionary<int, string>()));
                else
                    entities.Last().Values[int.Parse(lines[i])] = lines[i + 1];
            // The file must hold exactly one ENTITIES section: first SECTION with code 2 ENTITIES,
            // then ENDSEC and EOF as the last two entities.
            Assert.Equal("SECTION ENTITIES ENDSEC EOF", string.Join(" ", entities[0].Type, entities[0].Values[2], entities[entities.Count - 2].Type, entities.Last().Type));
            return entities;
        }

        [Fact]
        public void PiecesAndSheetsSavedToTextFilesLoadBackIntoEmptyGrids() => Run(dir =>
        {
            MainForm3 main = CalculationTests.StartWith(CalculationTests.DoorsAndShelves, TwoSheets);
            // The door is not to be turned and the shelf is left out; the last click commits.
            foreach (var (row, column) in new[] { (0, 4), (1, 5), (0, 0) })
                Press(Grid(main, 1), row, column);
            string[] pieces = Rows(Grid(main, 1)), sheets = Rows(Grid(main, 2));
            // Column 4 is rotate and column 5 active, so the door now does not turn and the shelf
            // is inactive.
            Assert.Equal(new[] { "600,400,4,door,False,True", "1000,500,2,shelf,True,False" }, pieces);
            Assert.Equal(new[] { "2440,1220,3,,True,True", "2000,1000,5,,True,True" }, sheets);
            int[][] drawn = { Drawn(Grid(main, 1)), Drawn(Grid(main, 2)) };
            // A name longer than the file system takes cannot be opened, and the save says so.
            Click(main, "pictureBoxSaveItems", Ui.FileName(Path.Combine(dir, new string('p', 300) + ".txt")));
            // The failed save shows one message box.
            Assert.Single(Ui.Messages);
            Click(main, "pictureBoxSaveItems", Ui.FileName(Path.Combine(dir, "pieces.txt")));
            Click(main, "pictureBoxSaveSizes", Ui.FileName(Path.Combine(dir, "sheets.txt")));
            main.Close();

            // A new main window starts with empty grids, so the rows seen afterwards come only
            // from the loaded files.
            main = Ui.Start();
            Click(main, "pictureBoxLoadItems", Ui.FileName(Path.Combine(dir, "pieces.txt")));
            Click(main, "pictureBoxLoadSizes", Ui.FileName(Path.Combine(dir, "sheets.txt")));
            Assert.Equal(pieces, Rows(Grid(main, 1)));
            Assert.Equal(sheets, Rows(Grid(main, 2)));
            // The loaded boxes must draw exactly as the saved ones did.
            Assert.Equal(drawn, new[] { Drawn(Grid(main, 1)), Drawn(Grid(main, 2)) });
            // Each press toggles a box and the next press commits it: the door turns again, the
            // 2000 sheet goes inactive, and the last press commits; this shows the loaded values
            // are check states that toggle, not text.
            foreach (var (grid, row, column) in new[] { (1, 0, 4), (1, 1, 0), (2, 1, 5), (2, 0, 0) })
                Press(Grid(main, grid), row, column);
            Assert.Equal(new[] { "600,400,4,door,True,True", "1000,500,2,shelf,True,False" }, Rows(Grid(main, 1)));
            Assert.Equal(new[] { "2440,1220,3,,True,True", "2000,1000,5,,True,False" }, Rows(Grid(main, 2)));
        });

        [Fact]
        public void LoadingSkipsShortLinesAndTakesOnlyTxtFiles() => Run(dir =>
        {
            // The header has only three fields and the blank line has none; both are skipped, and
            // only the two six-field rows load.
            File.WriteAllText(Path.Combine(dir, "rows.txt"), "Length,Width,Count\r\n600,400,4,door,True,True\r\n\r\n1000,500,2,shelf,False,True\r\n");
            File.WriteAllText(Path.Combine(dir, "rows.csv"), "1,1,1,x,True,True\r\n");
            MainForm3 main = Ui.Start();
            // The sheets grid always ticks rotate.
            foreach (var (grid, box, rotate) in new[] { (1, "pictureBoxLoadItems", "False"), (2, "pictureBoxLoadSizes", "True") })
            {
                Click(main, box, Ui.FileName(Path.Combine(dir, "rows.txt")));
                // The .csv load leaves the grid as the .txt load left it, as the next check shows.
                Click(main, box, Ui.FileName(Path.Combine(dir, "rows.csv")));
                Assert.Equal(new[] { "600,400,4,door,True,True", "1000,500,2,shelf," + rotate + ",True" }, Rows(Grid(main, grid)));
            }
            // An Active field that is not True or False goes into the sheets grid as its text.
            File.WriteAllText(Path.Combine(dir, "bad.txt"), "2440,1220,5,,True,True\r\n2000,1000,3,,True,maybe\r\n");
            Click(main, "pictureBoxLoadSizes", Ui.FileName(Path.Combine(dir, "bad.txt")));
            Assert.Equal(new[] { "2440,1220,5,,True,True", "2000,1000,3,,True,maybe" }, Rows(Grid(main, 2)));
            // Neither the bad Active text nor the skipped lines showed a message box.
            Assert.Empty(Ui.Messages);
        });

        [Fact]
        public void SaveImageWritesTheChosenPagesAsPictures() => Run(dir =>
        {
            // Four sheets are calculated, so pages 1 to 4 exist.
            MainForm3 main = CalculationTests.Calculated(CalculationTests.DoorsAndShelves, ThreeSizes);
            // The whole prompt shows, beside the buttons and above the box.
            var fits = new List<bool>();
            // Each run answers the save dialog with a base name, then the page prompt with a
            // single page, "*" for all pages, or a range.
            foreach (var (name, pages) in new[] { ("one", "2"), ("all", "*"), ("range", "2-4") })
                Click(main, "btnSaveImage", Ui.FileName(Path.Combine(dir, name)), form =>
                {
                    Label prompt = Ui.All<Label>(form).Single();
                    Size text = TextRenderer.MeasureText(prompt.Text, prompt.Font);
                    // The measured text must end left of the leftmost button and above the text
                    // box.
                    fits.Add(prompt.Left + text.Width < Ui.All<Button>(form).Min(b => b.Left) && prompt.Top + text.Height < Ui.All<TextBox>(form).Single().Top);
                    Ui.Input(pages)(form);
                });
            Assert.Equal(new[] { true, true, true }, fits);

            // Each picture is named by the base name, an underscore and its page number.
            Assert.Equal(new[] { "all_1.png", "all_2.png", "all_3.png", "all_4.png", "one_2.png", "range_2.png", "range_3.png", "range_4.png" }, Files(dir));
            // Each file holds the picture that the main window shows on its page.
            var shown = new List<string>();
            // The next-page click sits in the loop's step, so shown[0] is page 1 and shown[3] page
            // 4.
            for (int page = 1; page <= 4; page++, Click(main, "btnNextPage"))
            {
                var png = new MemoryStream();
                Ui.Find<PictureBox>(main, "pictureBox1").Image.Save(png, ImageFormat.Png);
                shown.Add(Convert.ToBase64String(png.ToArray()));
            }
            foreach (string file in Files(dir))
                Assert.Equal(shown[file[file.Length - 5] - '1'], Convert.ToBase64String(File.ReadAllBytes(Path.Combine(dir, file))));
            // Pages 2 to 4 must each show a different picture.
            Assert.Equal(3, shown.Skip(1).Distinct().Count());
            using (var first = new Bitmap(Path.Combine(dir, "all_1.png")))
            using (var last = new Bitmap(Path.Combine(dir, "all_4.png")))
                Assert.Equal(new[] { new Size(1200, 900), new Size(1300, 1000) }, new[] { first.Size, last.Size });
        });

        [Fact]
        public void NoImageIsSavedForPagesOutsideTheSheets() => Run(dir =>
        {
            MainForm3 main = CalculationTests.Calculated(CalculationTests.DoorsAndShelves, ThreeSizes);
            // Page 0, page 5 past the four sheets, a range running past the end, a reversed range,
            // a word and an empty answer; none of them writes a file.
            foreach (string pages in new[] { "0", "5", "3-9", "4-2", "two", "" })
                Click(main, "btnSaveImage", Ui.FileName(Path.Combine(dir, "page")), Ui.Input(pages));
            Assert.Empty(Files(dir));
        });

        [Fact]
        public void SaveDxfWritesEachSheetsCutsWithEitherWriter() => Run(dir =>
        {
            // With CreatePoint on, each file must hold one POINT entity.
            Ui.Settings["CreatePoint"] = true;
            // Ten 1300 x 1100 sheets are offered and the pieces fill two, so each writer writes
            // two files.
            MainForm3 main = CalculationTests.Calculated(CalculationTests.DoorsAndShelves, new[] { new object[] { 1300, 1100, 10 } });
            foreach (int writer in new[] { 0, 1 })
            {
                // DxfAlgoritm picks the writer that the save uses.
                Ui.Settings["DxfAlgoritm"] = writer;
                Click(main, "btnSaveDxf", Ui.FileName(Path.Combine(dir, "writer" + writer + "_")));
            }

            // Each file is the chosen name followed by the sheet number and ".dxf".
            Assert.Equal(new[] { "writer0_1.dxf", "writer0_2.dxf", "writer1_1.dxf", "writer1_2.dxf" }, Files(dir));
            // A sheet's file that cannot be written, here a folder of that name, is reported.
            Directory.CreateDirectory(Path.Combine(dir, "taken1.dxf"));
            Click(main, "btnSaveDxf", Ui.FileName(Path.Combine(dir, "taken")));
            Assert.Single(Ui.Messages);
            // Ui.Get reads the static field, since the target is a type.
            var optimizer = Ui.Get<ICuttingOptimizer>(typeof(MainForm3), "opt2dx");
            foreach (var (writer, outline) in new[] { (0, "POLYLINE"), (1, "LWPOLYLINE") })
                for (int sheet = 0; sheet < 2; sheet++)
                {
                    var entities = Dxf(Path.Combine(dir, "writer" + writer + "_" + (sheet + 1) + ".dxf"));
                    optimizer.NumberOfCuttings(sheet, out int count, out _, out _);
                    var cuts = Enumerable.Range(0, count).Select(i =>
                    {
                        optimizer.GetCut(sheet, i, out int x1, out int y1, out int x2, out int y2, out _, out _, out _);
                        return string.Join(",", x1, y1, x2, y2);
                    });
                    // A LINE's start is at codes 10 and 20 and its end at codes 11 and 21.
                    var lines = entities.Where(e => e.Type == "LINE").Select(e => string.Join(",", e.Values[10], e.Values[20], e.Values[11], e.Values[21]));
                    Assert.True(count > 3);
                    // Sorted on both sides, so the order of the lines does not matter, but the
                    // number texts must match exactly.
                    Assert.Equal(cuts.OrderBy(c => c), lines.OrderBy(l => l));
                    // Writer 0 draws the outline as one POLYLINE and writer 1 as one LWPOLYLINE.
                    Assert.Single(entities, e => e.Type == outline);
                    Assert.Single(entities, e => e.Type == "POINT");
                }
        });

        [Fact]
        public void DxfLeavesOutTheOutlineAndPointWhenTurnedOffAndAnUnknownWriterWritesNothing() => Run(dir =>
        {
            Ui.Settings["CreateResponsrt"] = false;
            // The pieces fit on one 2440 x 1220 sheet, so each writer writes only its _1 file.
            MainForm3 main = CalculationTests.Calculated(CalculationTests.DoorsAndShelves, new[] { new object[] { 2440, 1220, 3 } });
            foreach (int writer in new[] { 0, 1, 2 })
            {
                Ui.Settings["DxfAlgoritm"] = writer;
                Click(main, "btnSaveDxf", Ui.FileName(Path.Combine(dir, "writer" + writer + "_")));
            }

            // Writer 2 writes no file at all.
            Assert.Equal(new[] { "writer0_1.dxf", "writer1_1.dxf" }, Files(dir));
            foreach (string file in Directory.GetFiles(dir))
                Assert.Equal(new[] { "ENDSEC", "EOF", "LINE", "SECTION" }, Dxf(file).Select(e => e.Type).Distinct().OrderBy(t => t));
        });

        [Fact]
        public void TotalsCountOnlyTheActiveRows() => Run(dir =>
        {
            MainForm3 main = CalculationTests.StartWith(CalculationTests.DoorsAndShelves, new object[0][]);
            // With no sheets, the calculation shows the totals message.
            Click(main, "pictureBoxCalculate");
            // Unticks the shelf's active box before calculating again.
            Press(Grid(main, 1), 1, 5);
            Click(main, "pictureBoxCalculate");

            // Doors: 4 x 0.6 x 0.4 = 0.96 m² and 4 x 2 m of edge; shelves: 2 x 1.0 x 0.5 = 1 m²
            // and 2 x 3 m, giving 1.96 m², 14 m and 6 pieces with both and 0.96 m², 8 m and 4
            // pieces with doors only.
            Assert.Equal(new[] { "Area: 1.96 m²\r\nEdge length: 14 m\r\nPieces: 6", "Area: 0.96 m²\r\nEdge length: 8 m\r\nPieces: 4" }, Ui.Messages);
        });

        [Fact]
        public void TheRightClickMenuCutsCopiesAndPastesCells() => Run(dir =>
        {
            DataGridView grid = Grid(CalculationTests.StartWith(CalculationTests.DoorsAndShelves, new object[0][]), 1);
            // Copying the emptied cell leaves the clipboard as it was.
            foreach (var (row, column, item, clipboard) in new[] { (0, 3, "Copy", "door"), (1, 3, "Paste", "door"), (0, 0, "Cut", "600"), (0, 0, "Copy", "600"), (1, 1, "Paste", "600") })
            {
                // The left press makes the cell current before the right-click.
                Press(grid, row, column);
                Menu(grid, row, column, item);
                Assert.Equal(clipboard, Clipboard.GetText());
            }

            Assert.Equal(new[] { ",400,4,door,True,True", "1000,600,2,door,True,True" }, Rows(grid));
        });

        [Fact]
        public void AMaximizedGridFillsTheDialogAndGoesBackToItsPanel() => Run(dir =>
        {
            MainForm3 main = CalculationTests.StartWith(CalculationTests.DoorsAndShelves, TwoSheets);
            foreach (var (number, panel, box) in new[] { (1, "panelItems", "pictureBoxMaximizeItems"), (2, "panelSizes", "pictureBoxMaximizeSizes") })
            {
                DataGridView grid = Grid(main, number);
                // Records the rows, the bounds, the parent's name and the grid's place among its
                // siblings, so any change in how it comes back shows.
                Func<string> place = () => string.Join("|", Rows(grid)) + grid.Bounds + grid.Parent.Name + grid.Parent.Controls.GetChildIndex(grid);
                string before = place();
                Form dialog = null;
                Click(main, box, form =>
                {
                    // The dialog is recorded only if the grid moved into it, shows, fills its
                    // client area and still has its two rows plus the new row.
                    if (grid.Parent == form && grid.Visible && grid.Bounds == form.ClientRectangle && grid.Rows.Count == 3)
                        dialog = form;
                    form.Close();
                });

                // IsType fails on null, so this also fails when the check above did not hold.
                Assert.IsType<FrmMaximize>(dialog);
                Assert.Equal(panel, grid.Parent.Name);
                // After the dialog closes, the grid has its rows, bounds and place in the panel
                // back as before.
                Assert.Equal(before, place());
            }
        });
    }
}
