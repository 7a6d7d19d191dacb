/*
 * The info dialog: the program's name and version as the assembly reports them, a one-line
 * description, and an OK button that closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmInfo : Form
    {
        private IContainer components;
        private Label lblInfo;
        private Button btnOk;

        public FrmInfo()
        {
            // InitializeComponent must run first, because lblInfo is null until it creates the
            // label.
            InitializeComponent();
            // The two NewLines leave a blank line between the name-and-version line and the
            // description, and all of it has to fit the fixed 336 by 60 label.
            lblInfo.Text = Application.ProductName + " " + Application.ProductVersion + Environment.NewLine +
                           Environment.NewLine + "Cuts sheets into pieces and exports the layouts.";
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The Enter key also ends up here, because btnOk is the AcceptButton.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblInfo = new Label();
            btnOk = new Button();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.Location = new Point(12, 12);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(336, 60);
            // 
            // btnOk
            // 
            btnOk.Location = new Point(268, 82);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(80, 26);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.Click += BtnOk_Click;
            // 
            // f
            // 
            AcceptButton = btnOk;
            ClientSize = new Size(360, 120);
            Controls.Add(lblInfo);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "f";
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
        }
    }
}
