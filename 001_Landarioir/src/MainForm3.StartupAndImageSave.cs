/*
 * Resets the toolbar and reads the allowance at start-up, and saves chosen sheets as image files.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// Called from the constructor after regSubKey holds its full path.
        /// </summary>
        private void InitializeDisplay()
        {
            btnNewCalculation.Visible = true;
            ClearPreviousResult();
            ReadPoint(Application.StartupPath);
        }

        /// <summary>
        /// The input box accepts a page number, its own default text a.ab.acd() for all pages, or
        /// two numbers joined by a.ab.xp() for a range. Each sheet is written to the chosen name
        /// plus a.ab.adq(), its one-based number and a.ab.adr(). Example: with cptPage 5, the input
        /// "3" saves only sheet index 2.
        /// </summary>
        private void SaveImage()
        {
            if (cptPage > 0)
            {
                using var saveFileDialog1 = new SaveFileDialog();

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Places the input box near the middle of the form.
                    int x = Left + Width / 2 - 200;
                    int y = Top + Height / 2 - 100;
                    // ReSharper disable once LocalizableElement
                    var sheetIndex = Microsoft.VisualBasic.Interaction.InputBox(a.ab.ado(), a.ab.adp(), a.ab.acd(), x, y);
                    int sheetIndexInt = -1;
                    try
                    {
                        // Non-numeric input throws FormatException, which is caught so that the
                        // all-pages and range checks below still run.
                        sheetIndexInt = int.Parse(sheetIndex);
                        // ReSharper disable once InvertIf
                        if (sheetIndexInt > 0 && sheetIndexInt < cptPage + 1)
                        {
                            Bitmap bmp;
                            SetPic(sheetIndexInt - 1, out bmp);
                            bmp.Save(saveFileDialog1.FileName + a.ab.adq() + sheetIndexInt + a.ab.adr());
                            // Each bitmap is disposed once it is saved, so only one sheet image is
                            // held at a time.
                            bmp.Dispose();
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    catch (FormatException) { }

                    if (sheetIndex == a.ab.acd())
                    {

                        for (int j = 0; j < cptPage; j++)
                        {
                            Bitmap bmp;
                            SetPic(j, out bmp);
                            bmp.Save(saveFileDialog1.FileName + a.ab.adq() + (1 + j) + a.ab.adr());
                            bmp.Dispose();
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    if (sheetIndex.Contains(a.ab.xp()))
                    {
                        int startpage = -1;
                        int endpage = -1;
                        var pages = new List<string>(sheetIndex.Split(new string[] { a.ab.xp() }, StringSplitOptions.None));
                        try
                        {
                            startpage = int.Parse(pages[0]);
                            endpage = int.Parse(pages[1]);

                            // Both ends must lie within 1..cptPage and start must be below end, so
                            // a one-page range is rejected; 2 to 4 saves indexes 1, 2 and 3.
                            if (startpage > 0 &&
                                startpage < cptPage + 1 &&
                                endpage > 0 &&
                                endpage < cptPage + 1 &&
                                startpage < endpage)
                            {
                                for (int i = startpage - 1; i < endpage; i++)
                                {
                                    Bitmap bmp;
                                    SetPic(i, out bmp);
                                    bmp.Save(saveFileDialog1.FileName + a.ab.adq() + (1 + i) + a.ab.adr());
                                    bmp.Dispose();
                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                        }
                        catch (FormatException) { }
                    }
                }
            }
        }
    }
}
