/*
 * The jobs around the calculation through the main window: the first start and the allowance
 * kept in the registry, options kept across starts, grid editing, the settings, info and
 * adding-sheets dialogs, and the DXF import.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Landario.ir;
using Microsoft.Win32;
using Xunit;

namespace Landario.Tests
{
    /// <summary>
    /// Checks the work around the calculation through the main window and its dialogs: the
    /// allowance kept in four registry copies, options saved across restarts, editing the item
    /// grid, the settings, info and adding-sheets dialogs, and DXF import. Restarts are imitated by
    /// closing the window, calling Ui.Settings.Reload and starting again. Dialogs and file choosers
    /// are answered by handlers queued with Ui.Answer or Ui.FileName before the click that opens
    /// them. The helpers and piece sets from CalculationTests are used to fill the grids and
    /// calculate.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Three 2440 x 1220 sheets.
        /// </summary>
        private static readonly object[][] OneSheet = { new object[] { 2440, 1220, 3 } };
        /// <summary>
        /// The three check boxes whose states are saved, in the order the expected boolean arrays
        /// use.
        /// </summary>
        private static readonly string[] Boxes = { "checkSize", "checkBoxRotateColumn", "checkBoxOnlyOnePage" };

        private static string Text(Control parent, string name) => Ui.Find<Control>(parent, name).Text;

        /// <summary>The allowance's four copies: the count, and the octal, binary and hex strings.</summary>
        private static object[] Stored() => new[] { ("Allowance", "Count"), ("Octal", "Count8"), ("Binary", "Count2"), ("Hex", "Count16") }
            .Select(v => Registry.GetValue(@"HKEY_CURRENT_USER\Software\Landario.ir\" + v.Item1, v.Item2, null)).ToArray();

        /// <summary>
        /// Visits every pixel with GetPixel. The image must be a Bitmap, or the cast throws.
        /// </summary>
        private static int CountPixels(Image image, Func<Color, bool> match) =>
            Enumerable.Range(0, image.Width).Sum(x => Enumerable.Range(0, image.Height).Count(y => match(((Bitmap)image).GetPixel(x, y))));

        /// <summary>
        /// Compares ARGB values because Color equality also compares whether a colour is a named
        /// one, so a pixel read back would not equal Color.White.
        /// </summary>
        private static bool NotWhite(Color color) => color.ToArgb() != Color.White.ToArgb();

        /// <summary>The text that typing 1234567 leaves in each of the grids' Length, Width and Count cells.</summary>
        private static IEnumerable<string> Typed(Control main)
        {
            // Walks grid 1 and then grid 2, and within each the Length, Width and Count columns,
            // giving six texts in that order. The iterator is lazy, so each cell is typed only
            // when the consumer reaches it, and the edit is cancelled only after its text has been
            // read.
            foreach (DataGridView grid in new[] { 1, 2 }.Select(n => Ui.Find<DataGridView>(main, "myDataGridView" + n)))
                for (int column = 0; column < 3; column++)
                {
                    // Editing always happens on the new row, so the typed text never changes an
                    // existing row.
                    grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column];
                    grid.BeginEdit(true);
                    foreach (char key in "1234567")
                        Ui.Raise(grid.EditingControl, "WndProc", Message.Create(grid.EditingControl.Handle, 0x0102, (IntPtr)key, IntPtr.Zero));
                    yield return grid.EditingControl.Text;
                    grid.CancelEdit();
                }
        }

        [Fact]
        public void AFirstStartSeedsTheAllowanceAndTheOptionsAndCountOutliveARestart()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                // Read before showing: with no window manager under Xvfb, Mono shows every window normal.
                var main = new MainForm3();
                // The maximized state is read before Show, as the existing comment explains.
                Assert.Equal(FormWindowState.Maximized, main.WindowState);
                main.Show();
                Assert.Equal("Remaining: 100 sheets", Text(main, "lblRemainingCount"));
                // A first start seeds 100 sheets, stored as the number and as "144", "1100100" and
                // "64", which are 100 in octal, binary and hex.
                Assert.Equal(new object[] { 100, "144", "1100100", "64" }, Stored());
                // Clicking each box flips it from its default: the first two start checked and
                // one-page mode starts unchecked.
                foreach (string box in Boxes)
                    Ui.Click(Ui.Find<CheckBox>(main, box));
                main.Close();

                // Reload rereads the saved settings, as a fresh start would.
                Ui.Settings.Reload();
                main = CalculationTests.StartWith(CalculationTests.ThirtySquares, new[] { new object[] { 2440, 1220, 20 } });
                var grid = Ui.Find<DataGridView>(main, "myDataGridView1");
                Assert.Equal(new[] { false, false, true }, Boxes.Select(b => Ui.Find<CheckBox>(main, b).Checked));
                // With the first two boxes off, the pieces grid's name and rotate columns are
                // hidden.
                Assert.False(grid.Columns["columnName1"].Visible || grid.Columns["columnRotate1"].Visible);
                Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));
                // One-page mode cuts a single page even though the squares need 15 sheets.
                Assert.Equal("1", Text(main, "lblPageCount"));
                // That page charges one sheet, and all four copies move together to 99, or "143",
                // "1100011" and "63".
                Assert.Equal(new object[] { 99, "143", "1100011", "63" }, Stored());
                foreach (string box in Boxes)
                    Ui.Click(Ui.Find<CheckBox>(main, box));
                main.Close();

                Ui.Settings.Reload();
                main = Ui.Start();
                grid = Ui.Find<DataGridView>(main, "myDataGridView1");
                Assert.Equal("Remaining: 99 sheets", Text(main, "lblRemainingCount"));
                Assert.Equal(new[] { true, true, false }, Boxes.Select(b => Ui.Find<CheckBox>(main, b).Checked));
                Assert.True(grid.Columns["columnName1"].Visible && grid.Columns["columnRotate1"].Visible);
                // Saving the boxes after a drawing read the label font keeps the font's defaults.
                Assert.Equal(new object[] { "Tahoma", Color.Black }, new[] { Ui.Settings["FontName"], Ui.Settings["FontColor"] });
            });
        }

        [Fact]
        public void TheItemGridTakesOnlyDigitsForNumbersFillsDefaultsAndDeletesRows()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                var grid = Ui.Find<DataGridView>(Ui.Start(), "myDataGridView1");
                // The first row is typed without a name.
                Ui.Type(grid, new object[] { 600, 400, 2 }, new object[] { 300, 200, 1, "shelf" });
                // In each column, a letter and then a digit are pressed. A letter is refused,
                // shown by Handled being set, only in the three number columns; a digit is
                // accepted in every column.
                foreach (int column in new[] { 0, 1, 2, 3 })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[column];
                    grid.BeginEdit(true);
                    var letter = new KeyPressEventArgs('a');
                    var digit = new KeyPressEventArgs('5');
                    Ui.Raise(grid.EditingControl, "OnKeyPress", letter);
                    Ui.Raise(grid.EditingControl, "OnKeyPress", digit);
                    Assert.Equal(column < 3, letter.Handled);
                    Assert.False(digit.Handled);
                    grid.CancelEdit();
                    // CancelEdit followed by EndEdit leaves the typed cell values unchanged.
                    grid.EndEdit();
                }
                // Numbers are stored as strings, a missing name becomes an empty string, and the
                // two flag cells after the name default to true.
                Assert.Equal(new object[] { "600", "400", "2", "", true, true }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value));
                Assert.Equal(new object[] { "shelf", true, true }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Skip(3).Take(3).Select(c => c.Value));

                // The grid's last column is the delete button.
                int delete = grid.Columns.Count - 1;
                Assert.IsType<DataGridViewButtonColumn>(grid.Columns[delete]);
                // Clicking delete on the new row removes nothing, leaving two rows plus the new
                // row.
                Ui.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(delete, grid.NewRowIndex));
                Assert.Equal(3, grid.Rows.Count);
                // Deleting row 0 moves the shelf up to the first row.
                Ui.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(delete, 0));
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("shelf", grid.Rows[0].Cells[3].Value);
            });
        }

        [Fact]
        public void SavedSettingsApplyAtOnceDrawTheNextSheetAndAreKept()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                MainForm3 main = CalculationTests.StartWith(CalculationTests.DoorsAndShelves, OneSheet);
                // By default, seven typed digits leave five in every cell.
                Assert.All(Typed(main), text => Assert.Equal("12345", text));
                // The colour #00A000 has the components 0, 160, 0.
                int green = Color.FromArgb(0, 160, 0).ToArgb();
                Ui.Answer(form =>
                {
                    Ui.Find<CheckBox>(form, "chkZoom").Checked = false;
                    // The input limit of 3 applies to the length and width cells only; the count
                    // cells still take five digits.
                    Ui.Find<NumericUpDown>(form, "numMaxInput").Value = 3;
                    Ui.Find<TextBox>(form, "txtFontColor").Text = "#00A000";
                    Ui.Find<NumericUpDown>(form, "numDistanceUp").Value = 40;
                    Ui.Find<NumericUpDown>(form, "numDistanceLeft").Value = 30;
                    Ui.Click(Ui.Find<Button>(form, "btnSave"));
                });
                Ui.Click(Ui.Find<Button>(main, "btnSettings"));

                var picture = Ui.Find<PictureBox>(main, "pictureBox1");
                // Turning zoom off sets the drawing's picture box to stretch its image.
                Assert.Equal(PictureBoxSizeMode.StretchImage, picture.SizeMode);
                Assert.Equal(new[] { "123", "123", "12345", "123", "123", "12345" }, Typed(main));
                Ui.Click(Ui.Find<Button>(main, "btnNewCalculation"));
                var bitmap = (Bitmap)picture.Image;
                // Not red: labels of waste are drawn red whatever the setting.
                Assert.True(CountPixels(bitmap, c => c.ToArgb() == green) > 100);
                // The 5 pixels wide left and top border lines lie at DistanceUp and DistanceLeft.
                Assert.Equal(new[] { true, true, false, false }, new[] { bitmap.GetPixel(38, 600), bitmap.GetPixel(1200, 28), bitmap.GetPixel(98, 600), bitmap.GetPixel(1200, 58) }.Select(c => c.ToArgb() == Color.Blue.ToArgb()));

                var stayed = new List<bool>();
                Ui.Answer(form =>
                {
                    // The first three entries are refused with a message and leave the dialog
                    // open; "Red" is taken and closes it.
                    foreach (string colour in new[] { "no colour", "#12345", "12", "Red" })
                    {
                        Ui.Find<TextBox>(form, "txtFontColor").Text = colour;
                        Ui.Click(Ui.Find<Button>(form, "btnSave"));
                        stayed.Add(form.Visible);
                    }
                });
                Ui.Click(Ui.Find<Button>(main, "btnSettings"));
                Assert.Equal(new[] { true, true, true, false }, stayed);
                Assert.Equal(Enumerable.Repeat("The font colour must be a colour name or #RRGGBB.", 3), Ui.Messages);

                main.Close();
                Ui.Settings.Reload();
                Assert.Equal(new[] { "123", "123", "12345", "123", "123", "12345" }, Typed(Ui.Start()));
                // After a restart, all the saved values hold, and the last accepted font colour,
                // red, is kept.
                Assert.Equal(new object[] { false, 3, Color.Red.ToArgb(), 40, 30 }, new[] { Ui.Settings["ZoomStreach"], Ui.Settings["MaxInputInCell"], ((Color)Ui.Settings["FontColor"]).ToArgb(), Ui.Settings["DistanceUp"], Ui.Settings["DistanceLeft"] });
            });
        }

        [Fact]
        public void TheInfoDialogShowsTheNameAndVersionAndCloses()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                string info = null;
                bool open = true;
                Ui.Answer(form =>
                {
                    info = Text(form, "lblInfo");
                    // The OK button closes the dialog, so it is no longer visible.
                    Ui.Click(Ui.Find<Button>(form, "btnOk"));
                    open = form.Visible;
                });
                Ui.Click(Ui.Find<Button>(Ui.Start(), "btnInfo"));
                // The info label begins with the application's product name and version.
                Assert.StartsWith(Application.ProductName + " " + Application.ProductVersion, info);
                Assert.False(open);
            });
        }

        [Fact]
        public void AddingSheetsNeedsACodeAndRefusesEveryCode()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                MainForm3 main = Ui.Start();
                Ui.Answer(form =>
                {
                    // The first Add, with an empty code, asks for a code; the second sends a code
                    // that is refused.
                    Ui.Click(Ui.Find<Button>(form, "btnAdd"));
                    Ui.Find<TextBox>(form, "txtCode").Text = "ABCD-1234-EFGH";
                    Ui.Click(Ui.Find<Button>(form, "btnAdd"));
                    Ui.Click(Ui.Find<Button>(form, "btnClose"));
                });
                Ui.Click(Ui.Find<Button>(main, "btnAddingJam"));
                Assert.Equal(new[] { "A charge code is needed.", "The charge code was refused." }, Ui.Messages);
                // A refused code changes neither the remaining count nor any of the four registry
                // copies.
                Assert.Equal("Remaining: 100 sheets", Text(main, "lblRemainingCount"));
                Assert.Equal(new object[] { 100, "144", "1100100", "64" }, Stored());
            });
        }

        [Fact]
        public void TheDxfImportShowsAnExportedSheetAndBlocksAndRefusesOtherFiles()
        {
            Ui.Run(() =>
            {
                Ui.FirstStart();
                string folder = Ui.TempDirectory();
                MainForm3 main = CalculationTests.Calculated(CalculationTests.DoorsAndShelves, OneSheet);
                // Saving with the name "sheet" writes the first sheet as sheet1.dxf, which is then
                // opened below.
                Ui.Answer(Ui.FileName(Path.Combine(folder, "sheet")));
                Ui.Click(Ui.Find<Button>(main, "btnSaveDxf"));

                // A block with its base point at 10,10 holding a 100 x 50 rectangle of lines, inserted
                // at 0,0 and, twice as large, at 300,200: together they span 500 x 300.
                string lines = string.Concat(new[] { (10, 10, 110, 10), (110, 10, 110, 60), (110, 60, 10, 60), (10, 60, 10, 10) }
                    .Select(l => $"0\nLINE\n10\n{l.Item1}\n20\n{l.Item2}\n11\n{l.Item3}\n21\n{l.Item4}\n"));
                // Uses standard DXF group codes: 0 for the entity type, 2 for a name, 10 and 20
                // for a point, 11 and 21 for a line end, and 41 and 42 for insert scales.
                File.WriteAllText(Path.Combine(folder, "blocks.dxf"), "0\nSECTION\n2\nBLOCKS\n0\nBLOCK\n2\nRECT\n10\n10\n20\n10\n" + lines + "0\nENDBLK\n0\nENDSEC\n" +
                    "0\nSECTION\n2\nENTITIES\n0\nINSERT\n2\nRECT\n10\n0\n20\n0\n0\nINSERT\n2\nRECT\n10\n300\n20\n200\n41\n2\n42\n2\n0\nENDSEC\n0\nEOF\n");
                // A plain text file, which the importer cannot read as DXF.
                File.WriteAllText(Path.Combine(folder, "notes.dxf"), "Cut list\nfor the kitchen\n");

                string[] files = { "sheet1.dxf", "blocks.dxf", "notes.dxf" };
                var sizes = new List<string>();
                var drawings = new List<Bitmap>();
                Ui.Answer(form =>
                {
                    // Each click on Open takes the next file answer queued below, in the order
                    // sheet1, blocks and then notes.
                    foreach (string unused in files)
                    {
                        Ui.Click(Ui.Find<Button>(form, "btnOpen"));
                        sizes.Add(Text(form, "lblSize"));
                        // Each drawing is copied into a new Bitmap, so later opens do not change
                        // the image being kept.
                        drawings.Add(new Bitmap(Ui.Find<PictureBox>(form, "pictureBoxDrawing").Image));
                    }
                });
                foreach (string file in files)
                    Ui.Answer(Ui.FileName(Path.Combine(folder, file)));
                // Clicking the DXF import picture opens the import form that the handler above
                // drives.
                Ui.Click(Ui.Find<PictureBox>(main, "pictureBoxDxfImport"));

                // The exported sheet reads back with its 2440 and 1220 swapped into Height and
                // Width. The unreadable notes file leaves the previous size on show.
                Assert.Equal(new[] { "Width: 1220  Height: 2440", "Width: 500  Height: 300", "Width: 500  Height: 300" }, sizes);
                // The exported sheet draws well over a thousand non-white pixels.
                Assert.True(CountPixels(drawings[0], NotWhite) > 1000);
                // The small rectangle lands in the lower left, the large one in the upper right.
                int half = drawings[1].Width / 2, middle = drawings[1].Height / 2;
                Assert.True(CountPixels(drawings[1].Clone(new Rectangle(0, middle, half / 2, middle), drawings[1].PixelFormat), NotWhite) > 100);
                Assert.True(CountPixels(drawings[1].Clone(new Rectangle(half, 0, half, middle), drawings[1].PixelFormat), NotWhite) > 300);
                // After notes.dxf fails, the blocks drawing stays on show unchanged.
                Assert.Equal(CountPixels(drawings[1], NotWhite), CountPixels(drawings[2], NotWhite));
                Assert.Single(Ui.Messages);
                // The single message names the file that could not be read.
                Assert.StartsWith("Could not read notes.dxf", Ui.Messages[0]);
            });
        }
    }
}
