/*
 * Keeps the page labels and the picture in step with currentPageIndex, which is zero-based while
 * PageState.CurrentPage and the label are one-based.
 */
using System.Drawing;

namespace Landario.ir
{
    public partial class MainForm3
    {
        private void ShowPageStatus()
        {
            lblCurrentPage.Text = PageState.CurrentPage.ToString();
            lblPageCount.Text = cptPage.ToString();
            lblPageSeparator.Text = a.ab.adk();
        }

        private void ClearPageStatus()
        {
            lblCurrentPage.Text = a.ab.qq();
            lblPageCount.Text = a.ab.qq();
            lblPageSeparator.Text = a.ab.qq();
        }

        /// <summary>
        /// Does nothing when there are no sheets, and does not check the range; callers pass 0 to
        /// cptPage - 1.
        /// </summary>
        private void DisplayPage(int sheetEnumeratorIndex)
        {
            if (cptPage > 0)
            {
                currentPageIndex = sheetEnumeratorIndex;
                Bitmap bmp;
                SetPic(currentPageIndex, out bmp);
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bmp;
                PageState.CurrentPage = currentPageIndex + 1;
                ShowPageStatus();
            }
        }
    }
}
