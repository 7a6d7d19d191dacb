/*
 * Jumps to a page the user types, and writes each sheet's DXF drawing to its own file.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Landario.ir
{
    public partial class MainForm3
    {
        private void GoToPage()
        {
            var x = Left + Width / 2 - 200;
            var y = Top + Height / 2 - 100;
            // ReSharper disable once LocalizableElement
            var sheetIndex = Microsoft.VisualBasic.Interaction.InputBox(a.ab.aee(),
                a.ab.aee(), a.ab.qq(), x, y);
            var sheetIndexInt = -1;
            try
            {
                sheetIndexInt = int.Parse(sheetIndex);
            }
            catch (FormatException) { }

            // Non-numeric input leaves -1, which this range check rejects; typing "3" with 5
            // sheets shows index 2.
            if (cptPage > 0 && (sheetIndexInt > 0 && sheetIndexInt < (cptPage + 1)))
            {
                // ReSharper disable once ArgumentsStyleOther
                DisplayPage(sheetIndexInt - 1);
            }
        }

        /// <summary>
        /// Writes one file per sheet, named the chosen path plus the one-based sheet number and
        /// a.ab.aef(). DxfAlgoritm 0 writes the text built in content, 1 saves the DxfMaker object,
        /// and any other value writes nothing. An exception ends the loop and is shown in a
        /// message, and the later sheets are not written.
        /// </summary>
        private void SaveDxf()
        {
            if (DXF != null)
            {
                // CreateDxfContent builds DXF and content together, so both have cptPage entries.
                int sheetCount = DXF.Length;
                if (sheetCount > 0)
                {
                    var saveFileDialog1 = new SaveFileDialog();

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = saveFileDialog1.FileName;
                        try
                        {
                            for (int j1 = 1; j1 <= sheetCount; j1++)
                            {
                                string currentFileName = fileName + j1 + a.ab.aef();

                                if (Properties.Settings.Default.DxfAlgoritm == 0)
                                {
                                    if (!File.Exists(currentFileName))
                                    {
                                        File.Create(currentFileName).Close();
                                        File.WriteAllText(currentFileName, content[j1 - 1]);
                                    }
                                    else
                                    {
                                        File.WriteAllText(currentFileName, content[j1 - 1]);
                                    }
                                }
                                else if (Properties.Settings.Default.DxfAlgoritm == 1)
                                {
                                    DXF[j1 - 1].DXF_Save(currentFileName);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }
    }
}
