/*
 * The dialog where a charge code is entered to add sheets to the allowance. Add asks the licence
 * server about the code and reports its answer; the dialog itself changes nothing, and the main
 * window re-reads the allowance after it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmAddingJam : Form
    {
        private IContainer components;
        private Label lblCode;
        private TextBox txtCode;
        private Button btnAdd;
        private Button btnClose;

        public FrmAddingJam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The code is trimmed first, so an empty or space-only entry only gets a warning and the
        /// charge call is never made. The dialog stays open after every outcome, so more codes can
        /// be tried in a row.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            string code = txtCode.Text.Trim();
            if (code.Length == 0)
            {
                MessageBox.Show("A charge code is needed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int sheets;
            // The sheets count is shown only when AddSheets returns true; on false it is not used.
            if (Stubs.LicenceServer.AddSheets(code, out sheets))
            {
                MessageBox.Show(sheets + " sheets added", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("The charge code was refused.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// components is disposed only if it was set; InitializeComponent here does not set it, so
        /// then only base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter press Add sheets and Esc press Close.
        /// </summary>
        private void InitializeComponent()
        {
            lblCode = new Label();
            txtCode = new TextBox();
            btnAdd = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblCode
            // 
            lblCode.Location = new Point(12, 15);
            lblCode.Name = "lblCode";
            lblCode.Size = new Size(90, 17);
            lblCode.Text = "Charge code:";
            // 
            // txtCode
            // 
            txtCode.Location = new Point(105, 12);
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(243, 20);
            txtCode.TabIndex = 0;
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(182, 46);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(80, 26);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "Add sheets";
            btnAdd.Click += BtnAdd_Click;
            // 
            // btnClose
            // 
            btnClose.Location = new Point(268, 46);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 26);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.Click += BtnClose_Click;
            // 
            // FrmAddingJam
            // 
            AcceptButton = btnAdd;
            CancelButton = btnClose;
            ClientSize = new Size(360, 84);
            Controls.Add(lblCode);
            Controls.Add(txtCode);
            Controls.Add(btnAdd);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddingJam";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add sheets";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
