/*
 * Lets the user edit the display, label and DXF export settings. The constructor loads the current
 * values of Settings.Default into the controls. Save writes them back, saves the settings and
 * closes with DialogResult.OK; a font colour that does not parse is reported and the form stays
 * open. Cancel closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmSetting : Form
    {
        private IContainer components;
        private Label lblZoom;
        private CheckBox chkZoom;
        private Label lblMaxInput;
        private NumericUpDown numMaxInput;
        private Label lblFontName;
        private TextBox txtFontName;
        private Label lblFontSize;
        private NumericUpDown numFontSize;
        private Label lblFontBold;
        private CheckBox chkFontBold;
        private Label lblFontColor;
        private TextBox txtFontColor;
        private Label lblDistanceUp;
        private NumericUpDown numDistanceUp;
        private Label lblDistanceLeft;
        private NumericUpDown numDistanceLeft;
        private Label lblDistanceEdge;
        private CheckBox chkDistanceEdge;
        private Label lblDistanceEdgeValue;
        private NumericUpDown numDistanceEdge;
        private Label lblDxfAlgoritm;
        private ComboBox cmbDxfAlgoritm;
        private Label lblOutline;
        private CheckBox chkOutline;
        private Label lblPoint;
        private CheckBox chkPoint;
        private Button btnSave;
        private Button btnCancel;

        public FrmSetting()
        {
            InitializeComponent();
            // LoadSettings must come after InitializeComponent, since it writes into controls that
            // InitializeComponent creates.
            LoadSettings();
        }

        private void LoadSettings()
        {
            var settings = Properties.Settings.Default;
            chkZoom.Checked = settings.ZoomStreach;
            // Assigning a Value outside Minimum and Maximum throws ArgumentOutOfRangeException, so
            // a stored MaxInputInCell outside 1 to 9 makes the constructor throw; the distance
            // boxes below accept 0 to 200 and the edge margin accepts 0 to 1000.
            numMaxInput.Value = settings.MaxInputInCell;
            txtFontName.Text = settings.FontName;
            // The float setting is converted to decimal for the box, which allows 1 to 200 with
            // one decimal place; for example, 12.25 shows as 12.3.
            numFontSize.Value = (decimal)settings.FontSize;
            chkFontBold.Checked = settings.FontBold;
            // ToHtml gives a known colour's name, such as Red, or #RRGGBB for other colours, and
            // BtnSave_Click parses both forms back; alpha is dropped.
            txtFontColor.Text = ColorTranslator.ToHtml(settings.FontColor);
            numDistanceUp.Value = settings.DistanceUp;
            numDistanceLeft.Value = settings.DistanceLeft;
            chkDistanceEdge.Checked = settings.BoolDistanceEdge;
            numDistanceEdge.Value = settings.IntDistanceEdge;
            // The combo holds only two items, so only 0 and 1 are valid here, and any other stored
            // value throws.
            cmbDxfAlgoritm.SelectedIndex = settings.DxfAlgoritm;
            chkOutline.Checked = settings.CreateResponsrt;
            chkPoint.Checked = settings.CreatePoint;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // An empty text gives Color.Empty rather than an exception, so it counts as not parsed;
            // so does a number without alpha, such as "#12345", which would draw invisibly.
            Color fontColor;
            try
            {
                // Trim lets leading or trailing spaces through, and FromHtml throws on text it
                // cannot read, which the catch turns into Color.Empty.
                fontColor = ColorTranslator.FromHtml(txtFontColor.Text.Trim());
            }
            catch (Exception)
            {
                fontColor = Color.Empty;
            }
            if (fontColor.IsEmpty || fontColor.A == 0)
            {
                MessageBox.Show("The font colour must be a colour name or #RRGGBB.", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // This check comes before any setting is assigned, so returning here leaves
                // Settings.Default untouched.
                return;
            }

            var settings = Properties.Settings.Default;
            settings.ZoomStreach = chkZoom.Checked;
            // The cast to int drops any fraction, and every Maximum used fits in an int.
            settings.MaxInputInCell = (int)numMaxInput.Value;
            settings.FontName = txtFontName.Text;
            settings.FontSize = (float)numFontSize.Value;
            settings.FontBold = chkFontBold.Checked;
            settings.FontColor = fontColor;
            settings.DistanceUp = (int)numDistanceUp.Value;
            settings.DistanceLeft = (int)numDistanceLeft.Value;
            settings.BoolDistanceEdge = chkDistanceEdge.Checked;
            settings.IntDistanceEdge = (int)numDistanceEdge.Value;
            settings.DxfAlgoritm = cmbDxfAlgoritm.SelectedIndex;
            settings.CreateResponsrt = chkOutline.Checked;
            settings.CreatePoint = chkPoint.Checked;
            // Save writes the settings to the user configuration; the values assigned above stay
            // in memory even without it, for the rest of the session.
            settings.Save();

            // ShowDialog returns OK to the caller only on this path; closing the form any other
            // way gives Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Escape also ends up here, because btnCancel is the CancelButton, and nothing is
            // written.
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

        /// <summary>
        /// One row per setting, 30 pixels apart: the label on the left at x = 12 and its control at
        /// x = 230, with Save and Cancel under the last row.
        /// </summary>
        private void InitializeComponent()
        {
            lblZoom = new Label();
            chkZoom = new CheckBox();
            lblMaxInput = new Label();
            numMaxInput = new NumericUpDown();
            lblFontName = new Label();
            txtFontName = new TextBox();
            lblFontSize = new Label();
            numFontSize = new NumericUpDown();
            lblFontBold = new Label();
            chkFontBold = new CheckBox();
            lblFontColor = new Label();
            txtFontColor = new TextBox();
            lblDistanceUp = new Label();
            numDistanceUp = new NumericUpDown();
            lblDistanceLeft = new Label();
            numDistanceLeft = new NumericUpDown();
            lblDistanceEdge = new Label();
            chkDistanceEdge = new CheckBox();
            lblDistanceEdgeValue = new Label();
            numDistanceEdge = new NumericUpDown();
            lblDxfAlgoritm = new Label();
            cmbDxfAlgoritm = new ComboBox();
            lblOutline = new Label();
            chkOutline = new CheckBox();
            lblPoint = new Label();
            chkPoint = new CheckBox();
            btnSave = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)numMaxInput).BeginInit();
            ((ISupportInitialize)numFontSize).BeginInit();
            ((ISupportInitialize)numDistanceUp).BeginInit();
            ((ISupportInitialize)numDistanceLeft).BeginInit();
            ((ISupportInitialize)numDistanceEdge).BeginInit();
            SuspendLayout();
            // 
            // lblZoom, chkZoom
            // 
            lblZoom.Location = new Point(12, 15);
            lblZoom.Name = "lblZoom";
            lblZoom.Size = new Size(210, 17);
            lblZoom.Text = "Picture size mode:";
            chkZoom.Location = new Point(230, 12);
            chkZoom.Name = "chkZoom";
            chkZoom.Size = new Size(300, 22);
            chkZoom.TabIndex = 0;
            chkZoom.Text = "Zoom (keep proportions) instead of stretch";
            // 
            // lblMaxInput, numMaxInput
            // 
            lblMaxInput.Location = new Point(12, 45);
            lblMaxInput.Name = "lblMaxInput";
            lblMaxInput.Size = new Size(210, 17);
            lblMaxInput.Text = "Most digits in a size cell:";
            numMaxInput.Location = new Point(230, 42);
            numMaxInput.Minimum = 1;
            numMaxInput.Maximum = 9;
            numMaxInput.Name = "numMaxInput";
            numMaxInput.Size = new Size(80, 20);
            numMaxInput.TabIndex = 1;
            // 
            // lblFontName, txtFontName
            // 
            lblFontName.Location = new Point(12, 75);
            lblFontName.Name = "lblFontName";
            lblFontName.Size = new Size(210, 17);
            lblFontName.Text = "Label font name:";
            txtFontName.Location = new Point(230, 72);
            txtFontName.Name = "txtFontName";
            txtFontName.Size = new Size(200, 20);
            txtFontName.TabIndex = 2;
            // 
            // lblFontSize, numFontSize
            // 
            lblFontSize.Location = new Point(12, 105);
            lblFontSize.Name = "lblFontSize";
            lblFontSize.Size = new Size(210, 17);
            lblFontSize.Text = "Label font size:";
            numFontSize.DecimalPlaces = 1;
            numFontSize.Location = new Point(230, 102);
            numFontSize.Minimum = 1;
            numFontSize.Maximum = 200;
            numFontSize.Name = "numFontSize";
            numFontSize.Size = new Size(80, 20);
            numFontSize.TabIndex = 3;
            // 
            // lblFontBold, chkFontBold
            // 
            lblFontBold.Location = new Point(12, 135);
            lblFontBold.Name = "lblFontBold";
            lblFontBold.Size = new Size(210, 17);
            lblFontBold.Text = "Label font bold:";
            chkFontBold.Location = new Point(230, 132);
            chkFontBold.Name = "chkFontBold";
            chkFontBold.Size = new Size(300, 22);
            chkFontBold.TabIndex = 4;
            chkFontBold.Text = "Bold";
            // 
            // lblFontColor, txtFontColor
            // 
            lblFontColor.Location = new Point(12, 165);
            lblFontColor.Name = "lblFontColor";
            lblFontColor.Size = new Size(210, 17);
            lblFontColor.Text = "Label font colour:";
            txtFontColor.Location = new Point(230, 162);
            txtFontColor.Name = "txtFontColor";
            txtFontColor.Size = new Size(200, 20);
            txtFontColor.TabIndex = 5;
            // 
            // lblDistanceUp, numDistanceUp
            // 
            lblDistanceUp.Location = new Point(12, 195);
            lblDistanceUp.Name = "lblDistanceUp";
            lblDistanceUp.Size = new Size(210, 17);
            lblDistanceUp.Text = "Drawing distance from the top:";
            numDistanceUp.Location = new Point(230, 192);
            numDistanceUp.Minimum = 0;
            numDistanceUp.Maximum = 200;
            numDistanceUp.Name = "numDistanceUp";
            numDistanceUp.Size = new Size(80, 20);
            numDistanceUp.TabIndex = 6;
            // 
            // lblDistanceLeft, numDistanceLeft
            // 
            lblDistanceLeft.Location = new Point(12, 225);
            lblDistanceLeft.Name = "lblDistanceLeft";
            lblDistanceLeft.Size = new Size(210, 17);
            lblDistanceLeft.Text = "Drawing distance from the left:";
            numDistanceLeft.Location = new Point(230, 222);
            numDistanceLeft.Minimum = 0;
            numDistanceLeft.Maximum = 200;
            numDistanceLeft.Name = "numDistanceLeft";
            numDistanceLeft.Size = new Size(80, 20);
            numDistanceLeft.TabIndex = 7;
            // 
            // lblDistanceEdge, chkDistanceEdge
            // 
            lblDistanceEdge.Location = new Point(12, 255);
            lblDistanceEdge.Name = "lblDistanceEdge";
            lblDistanceEdge.Size = new Size(210, 17);
            lblDistanceEdge.Text = "Sheet edge margin:";
            chkDistanceEdge.Location = new Point(230, 252);
            chkDistanceEdge.Name = "chkDistanceEdge";
            chkDistanceEdge.Size = new Size(300, 22);
            chkDistanceEdge.TabIndex = 8;
            chkDistanceEdge.Text = "Keep a margin at the sheet edge";
            // 
            // lblDistanceEdgeValue, numDistanceEdge
            // 
            lblDistanceEdgeValue.Location = new Point(12, 285);
            lblDistanceEdgeValue.Name = "lblDistanceEdgeValue";
            lblDistanceEdgeValue.Size = new Size(210, 17);
            lblDistanceEdgeValue.Text = "Sheet edge margin width:";
            numDistanceEdge.Location = new Point(230, 282);
            numDistanceEdge.Minimum = 0;
            numDistanceEdge.Maximum = 1000;
            numDistanceEdge.Name = "numDistanceEdge";
            numDistanceEdge.Size = new Size(80, 20);
            numDistanceEdge.TabIndex = 9;
            // 
            // lblDxfAlgoritm, cmbDxfAlgoritm
            // 
            lblDxfAlgoritm.Location = new Point(12, 315);
            lblDxfAlgoritm.Name = "lblDxfAlgoritm";
            lblDxfAlgoritm.Size = new Size(210, 17);
            lblDxfAlgoritm.Text = "DXF writer:";
            cmbDxfAlgoritm.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDxfAlgoritm.Items.AddRange(new object[] { "0 - text writer", "1 - object writer" });
            cmbDxfAlgoritm.Location = new Point(230, 312);
            cmbDxfAlgoritm.Name = "cmbDxfAlgoritm";
            cmbDxfAlgoritm.Size = new Size(200, 21);
            cmbDxfAlgoritm.TabIndex = 10;
            // 
            // lblOutline, chkOutline
            // 
            lblOutline.Location = new Point(12, 345);
            lblOutline.Name = "lblOutline";
            lblOutline.Size = new Size(210, 17);
            lblOutline.Text = "DXF sheet outline:";
            chkOutline.Location = new Point(230, 342);
            chkOutline.Name = "chkOutline";
            chkOutline.Size = new Size(300, 22);
            chkOutline.TabIndex = 11;
            chkOutline.Text = "Write the sheet outline";
            // 
            // lblPoint, chkPoint
            // 
            lblPoint.Location = new Point(12, 375);
            lblPoint.Name = "lblPoint";
            lblPoint.Size = new Size(210, 17);
            lblPoint.Text = "DXF origin point:";
            chkPoint.Location = new Point(230, 372);
            chkPoint.Name = "chkPoint";
            chkPoint.Size = new Size(300, 22);
            chkPoint.TabIndex = 12;
            chkPoint.Text = "Write a point at the origin";
            // 
            // btnSave
            // 
            btnSave.Location = new Point(364, 412);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(80, 26);
            btnSave.TabIndex = 13;
            btnSave.Text = "Save";
            btnSave.Click += BtnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(450, 412);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(80, 26);
            btnCancel.TabIndex = 14;
            btnCancel.Text = "Cancel";
            btnCancel.Click += BtnCancel_Click;
            // 
            // FrmSetting
            // 
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            ClientSize = new Size(545, 452);
            Controls.Add(lblZoom);
            Controls.Add(chkZoom);
            Controls.Add(lblMaxInput);
            Controls.Add(numMaxInput);
            Controls.Add(lblFontName);
            Controls.Add(txtFontName);
            Controls.Add(lblFontSize);
            Controls.Add(numFontSize);
            Controls.Add(lblFontBold);
            Controls.Add(chkFontBold);
            Controls.Add(lblFontColor);
            Controls.Add(txtFontColor);
            Controls.Add(lblDistanceUp);
            Controls.Add(numDistanceUp);
            Controls.Add(lblDistanceLeft);
            Controls.Add(numDistanceLeft);
            Controls.Add(lblDistanceEdge);
            Controls.Add(chkDistanceEdge);
            Controls.Add(lblDistanceEdgeValue);
            Controls.Add(numDistanceEdge);
            Controls.Add(lblDxfAlgoritm);
            Controls.Add(cmbDxfAlgoritm);
            Controls.Add(lblOutline);
            Controls.Add(chkOutline);
            Controls.Add(lblPoint);
            Controls.Add(chkPoint);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetting";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
            ((ISupportInitialize)numMaxInput).EndInit();
            ((ISupportInitialize)numFontSize).EndInit();
            ((ISupportInitialize)numDistanceUp).EndInit();
            ((ISupportInitialize)numDistanceLeft).EndInit();
            ((ISupportInitialize)numDistanceEdge).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
