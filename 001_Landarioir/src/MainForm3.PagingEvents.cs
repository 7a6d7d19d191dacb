/*
 * Paging, input-filtering and cleanup handlers. Paging keeps currentPageIndex zero-based and
 * compares PageState.CurrentPage, which holds the shown one-based page, against cptPage.
 * CliseEvent detaches every handler that the designer and AttachMouseWheelEvents attached.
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
            if (e.Delta > 0)
                NextPage(null, null);
            else
                BeforPage(null, null);
        }
        private void CutButtonExcle_Click(object sender, EventArgs e)
        {
            LoadReportOptAgain();
        }
        /// <summary>
        /// Example: with 3 sheets and page 2 shown, index 1 becomes 2 and page 3 is shown. On page
        /// 3 the test 3 &lt; 3 fails and nothing changes.
        /// </summary>
        private void NextPage(object sender, EventArgs e)
        {
            if (cptPage > 0)
                if (PageState.CurrentPage < cptPage)
                    DispalyBefor(this.currentPageIndex += 1);
        }
        /// <summary>
        /// Mirror of NextPage; on page 1 nothing happens.
        /// </summary>
        private void BeforPage(object sender, EventArgs e)
        {
            if (cptPage > 0)
                if (PageState.CurrentPage > 1)
                    DispalyBefor(this.currentPageIndex -= 1);
        }
        /// <summary>
        /// With no sheets this passes -1, which DispalyBefor ignores because cptPage is 0.
        /// </summary>
        private void LastPage_Click(object sender, EventArgs e)
        {
            DispalyBefor(cptPage - 1);
        }
        private void FirstPage_Click(object sender, EventArgs e)
        {
            DispalyBefor(0);
        }
        /// <summary>
        /// Same filter as tbb_KeyPress, for the margin and blade width boxes.
        /// </summary>
        private void OnlyNumber(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Left and Down go back, Right and Up go forward, as in ProcessCmdKey, which takes the
        /// arrow keys earlier; other keys do nothing.
        /// </summary>
        private void MainForm1KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
                BeforPage(null, null);
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up)
                NextPage(null, null);
        }
        private void MainForm1FormClosed(object sender, FormClosedEventArgs e)
        {
            CliseEvent();
        }

        /// <summary>
        /// Removing a handler through a new delegate works because delegates compare equal by
        /// target and method.
        /// </summary>
        private void CliseEvent()
        {
            FormClosed -= new FormClosedEventHandler(MainForm1FormClosed);
            KeyDown -= new KeyEventHandler(MainForm1KeyDown);
            this.pictureBoxMaximize.Click -= new EventHandler(pictureBoxControl_Click);
            this.btnNextPage.Click -= new EventHandler(NextPage);
            this.btnFirstPage.Click -= new EventHandler(FirstPage_Click);
            this.btnPreviousPage.Click -= new EventHandler(BeforPage);
            this.btnGoToPage.Click -= new EventHandler(Lable1Lable_Click);
            this.pictureBoxMaximizeItems.Click -= new EventHandler(OptmazeLable);
            this.pictureBoxCalculate.Click -= new EventHandler(Calc2Lable);
            this.pictureBoxLoadItems.Click -= new EventHandler(PictureBoxLoadItems_Click);
            this.pictureBoxSaveItems.Click -= new EventHandler(PictureBoxSaveItems_Click);
            this.pictureBoxDxfImport.Click -= new EventHandler(ReadDxfLable);
            this.pictureBoxLoadSizes.Click -= new EventHandler(PictureBoxLoadSizes_Click);
            this.pictureBoxSaveSizes.Click -= new EventHandler(PictureBoxSaveSizes_Click);
            this.pictureBoxMaximizeSizes.Click -= new EventHandler(PictureBox2_Click);
            this.btnNewCalculation.Click -= new EventHandler(CutButtonExcle_Click);
            this.btnReport.Click -= new EventHandler(DomdomReportLable);
            this.btnLastPage.Click -= new EventHandler(LastPage_Click);
            txtMargin1.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtBladeWidth.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtMargin2.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtMargin3.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            txtMargin4.KeyPress -= new KeyPressEventHandler(OnlyNumber);
            this.checkBoxCutWaste.CheckedChanged -= new EventHandler(OneCheckBoxChekedEvent);
            this.checkBoxCutWaste.CheckStateChanged -= new EventHandler(CheckAllDemandEvent);
            this.btnMultiPage.Click -= new EventHandler(DomdomReportLable8);
            this.checkBoxRotateColumn.CheckedChanged -= new EventHandler(LabelRotateCheckChanged);
            this.checkBoxRotateColumn.CheckStateChanged -= new EventHandler(Label2Change);
            this.checkBoxOnlyOnePage.CheckedChanged -= new EventHandler(OneCheckBoxChekedEvent);
            this.checkBoxOnlyOnePage.CheckStateChanged -= new EventHandler(CheckAllDemandEvent);
            this.btnSaveImage.Click -= new EventHandler(BtnSave_Click1);
            this.btnSaveDxf.Click -= new EventHandler(BtnSave_Click);
            this.btnAddingJam.Click -= new EventHandler(OneLable_Click);
            this.btnInfo.Click -= new EventHandler(ConsFrontLable_Click);
            this.btnSettings.Click -= new EventHandler(SettingLable_Click);
            this.btnPrint.Click -= new EventHandler(AddReportPageHeader);
            this.myDataGridView2.CellClick -= new DataGridViewCellEventHandler(CellClickHandelerGridView);
            myDataGridView2.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(myDataGridView2_EditingControlShowing);
            myDataGridView2.RowsAdded -= new DataGridViewRowsAddedEventHandler(dataGridView2_RowsAdded);
            this.myDataGridView1.CellClick -= new DataGridViewCellEventHandler(CellClickHandelerGridView);
            this.myDataGridView1.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(myDataGridView1_EditingControlShowing);
            this.myDataGridView1.RowsAdded -= new DataGridViewRowsAddedEventHandler(dataGridView2_RowsAdded);
            this.myDataGridView1.MouseClick -= new MouseEventHandler(MyDataGridView1);
            this.checkSize.CheckedChanged -= new EventHandler(ConsLableCheckChanged);
            this.checkSize.CheckStateChanged -= new EventHandler(LabelCheckChanged);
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
        private void pictureBoxControl_Click(object sender, EventArgs e)
        {
            using (FrmMaximumPic frmMaximumPic = new FrmMaximumPic(currentPageIndex, cptPage, this))
                frmMaximumPic.ShowDialog();
        }
    }
}
