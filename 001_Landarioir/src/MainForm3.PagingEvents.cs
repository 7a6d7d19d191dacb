/*
 * Paging, input-filtering and cleanup handlers. Paging keeps currentPageIndex zero-based and
 * compares PageState.CurrentPage, which holds the shown one-based page, against cptPage.
 * DetachEvents detaches every handler that the designer and AttachMouseWheelEvents attached.
 */
using System;
using System.Windows.Forms;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// A positive Delta, from turning the wheel away from the user, goes to the next page; zero
        /// or negative goes back.
        /// </summary>
        private void PublicButtonsClass_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only the sign of Delta counts, so one wheel event moves at most one page. A Delta of
            // 240 from a fast turn still moves a single page, and at either end NextPage or
            // PreviousPage leaves the page as it is.
            if (e.Delta > 0)
                NextPage(null, null);
            else
                PreviousPage(null, null);
        }
        private void BtnNewCalculation_Click(object sender, EventArgs e)
        {
            RunCalculation();
        }
        /// <summary>
        /// Example: with 3 sheets and page 2 shown, index 1 becomes 2 and page 3 is shown. On page
        /// 3 the test 3 &lt; 3 fails and nothing changes.
        /// </summary>
        private void NextPage(object sender, EventArgs e)
        {
            // cptPage guards the empty case and the one-based PageState.CurrentPage guards the
            // last page. The += runs before DisplayPage is entered, so the field already holds the
            // new index when DisplayPage assigns it again. DisplayPage then sets CurrentPage to
            // index + 1, which keeps the two counters one apart.
            if (cptPage > 0)
                if (PageState.CurrentPage < cptPage)
                    DisplayPage(this.currentPageIndex += 1);
        }
        /// <summary>
        /// Mirror of NextPage; on page 1 nothing happens.
        /// </summary>
        private void PreviousPage(object sender, EventArgs e)
        {
            // Example: with page 2 shown, index 1 becomes 0 and DisplayPage(0) sets CurrentPage to
            // 1. The decrement happens only after both tests pass, so while the index stays in
            // step with CurrentPage it does not go below 0.
            if (cptPage > 0)
                if (PageState.CurrentPage > 1)
                    DisplayPage(this.currentPageIndex -= 1);
        }
        /// <summary>
        /// With no sheets this passes -1, which DisplayPage ignores because cptPage is 0.
        /// </summary>
        private void LastPage_Click(object sender, EventArgs e)
        {
            // Example: with 4 sheets this shows index 3, which DisplayPage turns into page 4.
            // currentPageIndex is set there, so later NextPage and PreviousPage calls continue
            // from the last page.
            DisplayPage(cptPage - 1);
        }
        private void FirstPage_Click(object sender, EventArgs e)
        {
            // Index 0 is page 1; with no sheets DisplayPage returns without touching
            // currentPageIndex or the labels.
            DisplayPage(0);
        }
        /// <summary>
        /// Same filter as NumberCell_KeyPress, for the margin and blade width boxes.
        /// </summary>
        private void OnlyNumber(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the character, so a minus sign, a decimal separator or a space
            // cannot be typed, and only unsigned whole numbers can be entered from the keyboard.
            if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Left and Down go back, Right and Up go forward, as in ProcessCmdKey, which takes the
        /// arrow keys earlier; other keys do nothing.
        /// </summary>
        private void MainForm3_KeyDown(object sender, KeyEventArgs e)
        {
            // The two tests are separate ifs rather than else-if, but no key code is in both sets,
            // so one key press moves at most one page.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
                PreviousPage(null, null);
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up)
                NextPage(null, null);
        }
        private void MainForm3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs once on close and removes the handlers, this one included, so none of them
            // fires for the closed form afterwards.
            DetachEvents();
        }

        /// <summary>
        /// Removing a handler through a new delegate works because delegates compare equal by
        /// target and method.
        /// </summary>
        private void DetachEvents()
        {
            // Removing the handler that is running now is allowed: the invocation list in use was
            // captured when the event was raised, so the current call finishes normally.
            FormClosed -= new FormClosedEventHandler(MainForm3_FormClosed);
            KeyDown -= new KeyEventHandler(MainForm3_KeyDown);
            // These are toolbar and navigation clicks. NextPage and PreviousPage are attached
            // directly, which is why they keep the (sender, EventArgs) signature while the key and
            // wheel handlers pass null for both.
            this.pictureBoxMaximize.Click -= new EventHandler(PictureBoxMaximize_Click);
            this.btnNextPage.Click -= new EventHandler(NextPage);
            this.btnFirstPage.Click -= new EventHandler(FirstPage_Click);
            this.btnPreviousPage.Click -= new EventHandler(PreviousPage);
            this.btnGoToPage.Click -= new EventHandler(BtnGoToPage_Click);
            this.pictureBoxMaximizeItems.Click -= new EventHandler(PictureBoxMaximizeItems_Click);
            this.pictureBoxCalculate.Click -= new EventHandler(PictureBoxCalculate_Click);
            this.pictureBoxLoadItems.Click -= new EventHandler(PictureBoxLoadItems_Click);
            this.pictureBoxSaveItems.Click -= new EventHandler(PictureBoxSaveItems_Click);
            this.pictureBoxDxfImport.Click -= new EventHandler(PictureBoxDxfImport_Click);
            this.pictureBoxLoadSizes.Click -= new EventHandler(PictureBoxLoadSizes_Click);
            this.pictureBoxSaveSizes.Click -= new EventHandler(PictureBoxSaveSizes_Click);
            this.pictureBoxMaximizeSizes.Click -= new EventHandler(PictureBoxMaximizeSizes_Click);
            this.btnNewCalculation.Click -= new EventHandler(BtnNewCalculation_Click);
            this.btnReport.Click -= new EventHandler(BtnReport_Click);
            this.btnLastPage.Click -= new EventHandler(LastPage_Click);
            // The margin and blade width boxes share OnlyNumber, so each box needs its own
            // removal.
            txtMargin1.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtBladeWidth.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtMargin2.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtMargin3.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtMargin4.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            // Both checkboxes have CheckedChanged and CheckStateChanged removed. Removing a
            // delegate that was never attached does nothing, so each line has no effect when that
            // event was not wired.
            this.checkBoxCutWaste.CheckedChanged -= new EventHandler(OnePageOption_CheckedChanged);
            this.checkBoxCutWaste.CheckStateChanged -= new EventHandler(OnePageOption_CheckStateChanged);
            this.btnMultiPage.Click -= new EventHandler(BtnMultiPage_Click);
            this.checkBoxRotateColumn.CheckedChanged -= new EventHandler(CheckBoxRotateColumn_CheckedChanged);
            this.checkBoxRotateColumn.CheckStateChanged -= new EventHandler(CheckBoxRotateColumn_CheckStateChanged);
            this.checkBoxOnlyOnePage.CheckedChanged -= new EventHandler(OnePageOption_CheckedChanged);
            this.checkBoxOnlyOnePage.CheckStateChanged -= new EventHandler(OnePageOption_CheckStateChanged);
            this.btnSaveImage.Click -= new EventHandler(BtnSaveImage_Click);
            this.btnSaveDxf.Click -= new EventHandler(BtnSaveDxf_Click);
            this.btnAddingJam.Click -= new EventHandler(BtnAddingJam_Click);
            this.btnInfo.Click -= new EventHandler(BtnInfo_Click);
            this.btnSettings.Click -= new EventHandler(BtnSettings_Click);
            this.btnPrint.Click -= new EventHandler(BtnPrint_Click);
            // Both grids share Grid_CellClick and Grid_RowsAdded, but each has its own
            // EditingControlShowing handler, because that handler reads CurrentCell from a named
            // grid rather than from the sender.
            this.myDataGridView2.CellClick -= new DataGridViewCellEventHandler(Grid_CellClick);
            myDataGridView2.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(myDataGridView2_EditingControlShowing);
            myDataGridView2.RowsAdded -= new DataGridViewRowsAddedEventHandler(Grid_RowsAdded);
            this.myDataGridView1.CellClick -= new DataGridViewCellEventHandler(Grid_CellClick);
            this.myDataGridView1.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(myDataGridView1_EditingControlShowing);
            this.myDataGridView1.RowsAdded -= new DataGridViewRowsAddedEventHandler(Grid_RowsAdded);
            this.myDataGridView1.MouseClick -= new MouseEventHandler(MyDataGridView1_MouseClick);
            this.checkSize.CheckedChanged -= new EventHandler(CheckSize_CheckedChanged);
            this.checkSize.CheckStateChanged -= new EventHandler(CheckSize_CheckStateChanged);
            // MouseWheel is raised per control, so the one paging handler has to be removed from
            // each control it was added to: panels, grids, buttons, checkboxes and text boxes
            // alike.
            pictureBox1.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelPicture.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelItems.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelSizes.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelToolbar.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelOptions.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelPageNumber.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            panelUtilization.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnNextPage.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            myDataGridView2.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            myDataGridView1.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            txtMargin1.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnNewCalculation.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnInfo.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnPreviousPage.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnAddingJam.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnLastPage.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnFirstPage.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            btnSaveImage.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            checkSize.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            checkBoxRotateColumn.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            checkBoxOnlyOnePage.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            txtMargin2.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            txtMargin4.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            txtMargin3.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
            txtBladeWidth.MouseWheel -= new MouseEventHandler(PublicButtonsClass_MouseWheel);
        }

        /// <summary>
        /// Passes the current page, the sheet count and this form itself to the dialog.
        /// </summary>
        private void PictureBoxMaximize_Click(object sender, EventArgs e)
        {
            // The zero-based currentPageIndex is passed, not the one-based PageState.CurrentPage.
            // ShowDialog blocks until the dialog closes, and the using block then disposes it.
            using (FrmMaximumPic frmMaximumPic = new FrmMaximumPic(currentPageIndex, cptPage, this))
                frmMaximumPic.ShowDialog();
        }
    }
}
