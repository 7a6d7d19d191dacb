/*
 * Renders sheets from the drawing lists into bitmaps. SetPic draws one sheet or a grid of several,
 * and DrawSheet paints one sheet's lines, waste areas and labels. RotateImage and AddRichTextBox
 * are standalone helpers. The caller owns every returned bitmap.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// Sizes the bitmap to the sheet plus 200 on each axis, so 1220 by 2440 gives 1420 by 2640
        /// and leaves room for the offsets and labels. If no entry matches or the Bitmap
        /// constructor throws, a 10 by 10 bitmap is drawn instead. Also updates
        /// lblSheetUtilization.
        /// </summary>
        public void SetPic(int sheetIndex, out Bitmap bmp)
        {
            bmp = new Bitmap(10, 10);
            foreach (UsedSheet sheet in _sheetsArrayList)
            {
                int index, length, width, value5, value6, value7, value8, value9, value10, value11;
                double utilization;
                sheet.Get(out index, out length, out width, out utilization, out value5, out value6, out value7, out value8, out value9, out value10, out value11);
                if (index != sheetIndex)
                    continue;
                lblSheetUtilization.Text = a.ab.aco() + FormatUtilization(utilization.ToString()) + a.ab.yg();
                try
                {
                    var sheetBitmap = new Bitmap(width + 200, length + 200);
                    bmp.Dispose();
                    bmp = sheetBitmap;
                }
                catch
                {
                }
                break;
            }
            using Graphics graphics = Graphics.FromImage(bmp);
            graphics.Clear(Color.White);
            DrawSheet(graphics, sheetIndex);
        }

        /// <summary>
        /// Draws multi consecutive sheets starting at sheetIndex and tiles them. Indexes with no
        /// sheet get 10 by 10 blanks and add nothing to the totals. The label ends up showing the
        /// last found sheet's utilization.
        /// </summary>
        public void SetPic(int sheetIndex, out Bitmap bmpMulti, int multi)
        {
            int totalHeight = 0;
            int totalWidth = 0;
            int left = 0;
            int top = 0;
            var sheetBitmaps = new Bitmap[multi];
            for (int i = 0; i < multi; i++)
            {
                sheetBitmaps[i] = new Bitmap(10, 10);
                foreach (UsedSheet sheet in _sheetsArrayList)
                {
                    int index, length, width, value5, value6, value7, value8, value9, value10, value11;
                    double utilization;
                    sheet.Get(out index, out length, out width, out utilization, out value5, out value6, out value7, out value8, out value9, out value10, out value11);
                    if (index != sheetIndex + i)
                        continue;
                    lblSheetUtilization.Text = a.ab.aco() + FormatUtilization(utilization.ToString()) + a.ab.yg();
                    try
                    {
                        var sheetBitmap = new Bitmap(width + 200, length + 200);
                        sheetBitmaps[i].Dispose();
                        sheetBitmaps[i] = sheetBitmap;
                        totalHeight += length;
                        totalWidth += width;
                    }
                    catch
                    {
                    }
                    break;
                }
                using Graphics graphics = Graphics.FromImage(sheetBitmaps[i]);
                graphics.Clear(Color.White);
                DrawSheet(graphics, sheetIndex + i);
            }
            // The summed widths are divided by multi / 2, which is 4 for 8 sheets: eight sheets
            // 1000 wide give 2000, so the tiles go two to a row and eight take four rows. The
            // height is half the summed lengths plus 230 a row for the tile margin and the gap,
            // and the canvas adds 500 on each axis.
            totalHeight = totalHeight / 2 + multi / 2 * 230;
            totalWidth /= multi / 2;
            bmpMulti = new Bitmap(totalWidth + 500, totalHeight + 500);
            using (Graphics graphics = Graphics.FromImage(bmpMulti))
            {
                for (int i = 0; i < multi; i++)
                {
                    graphics.DrawImage(sheetBitmaps[i], new Point(left, top));
                    graphics.Save();
                    left += sheetBitmaps[i].Width + 30;
                    // A new row starts when left reaches totalWidth. With tiles 1200 wide, left
                    // goes 0, 1230, 2460, so two tiles fit per row when totalWidth is 2000. The
                    // row step uses the last tile's height.
                    if (left >= totalWidth)
                    {
                        left = 0;
                        top += sheetBitmaps[i].Height + 30;
                    }
                }
            }
            foreach (Bitmap sheetBitmap in sheetBitmaps)
                sheetBitmap.Dispose();
        }

        /// <summary>
        /// Lines and waste areas are filtered by sheet index. Labels containing a.ab.acp() are
        /// drawn in red and the others in the configured colour. Font name, size, boldness and
        /// colour are read from the settings on every call.
        /// </summary>
        private void DrawSheet(Graphics graphics, int sheetIndex)
        {
            using var pen = new Pen(Color.FromArgb(255, 0, 0, 255), 5f);
            pen.Alignment = PenAlignment.Center;
            using var fontBrush = new SolidBrush(Properties.Settings.Default.FontColor);
            using var markedBrush = new SolidBrush(Color.Red);
            FontStyle fontStyle = FontStyle.Regular;
            if (Properties.Settings.Default.FontBold)
            {
                fontStyle = FontStyle.Bold;
            }
            using var font = new Font(Properties.Settings.Default.FontName, Properties.Settings.Default.FontSize, fontStyle);

            foreach (SheetLine line in _linesArrayList)
            {
                int index, x1, y1, x2, y2;
                line.Get(out index, out x1, out y1, out x2, out y2);
                if (index == sheetIndex)
                {
                    graphics.DrawLine(pen, x1, y1, x2, y2);
                }
            }

            // Alpha 100 keeps the cut lines visible through the waste fill drawn over them.
            using Brush wasteBrush = new SolidBrush(Color.FromArgb(100, Color.Thistle));
            foreach (WasteRectangle rectangle in _rectangleArrayList)
            {
                int index, top, bottom, left, right;
                rectangle.Get(out index, out top, out bottom, out left, out right);
                if (index == sheetIndex)
                {
                    graphics.FillRectangle(wasteBrush, left, top, right - left, bottom - top);
                }
            }

            foreach (SheetLabel label in _labelsArrayList)
            {
                int index;
                float x, y;
                string text;
                label.Get(out index, out x, out y, out text);
                if (index != sheetIndex)
                    continue;
                if (text.Contains(a.ab.acp()))
                {
                    graphics.DrawString(text, font, markedBrush, x, y);
                }
                else
                {
                    graphics.DrawString(text, font, fontBrush, x, y);
                }
            }
        }

        /// <summary>
        /// Rotates about the centre on a canvas of the same size, so on a non-square image, angles
        /// other than multiples of 180 cut off the corners.
        /// </summary>
        public static Bitmap RotateImage(Bitmap b, float angle)
        {
            var rotated = new Bitmap(b.Width, b.Height);
            using (Graphics graphics = Graphics.FromImage(rotated))
            {
                graphics.TranslateTransform(b.Width / 2f, b.Height / 2f);
                graphics.RotateTransform(angle);
                graphics.TranslateTransform(-b.Width / 2f, -b.Height / 2f);
                graphics.DrawImage(b, new Point(0, 0));
            }
            return rotated;
        }

        private void AddRichTextBox()
        {
            panelOptions.Controls.Add(txt_later);
            txt_later.Location = new Point(141, 55);
            txt_later.Name = a.ab.aeh();
            txt_later.Size = new Size(100, 96);
            txt_later.TabIndex = 14;
            txt_later.Text = a.ab.qq();
        }
    }
}
