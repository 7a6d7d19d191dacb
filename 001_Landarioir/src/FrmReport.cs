/*
 * Reports one sheet of the result: a read-only grid with the name, length and width of each piece
 * cut from it, and a label with the fraction of the sheet the pieces cover. A null piece list
 * leaves the grid empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmReport : Form
    {
        private IContainer components;
        private Label lblUtilization;
        private DataGridView gridPieces;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colLength;
        private DataGridViewTextBoxColumn colWidth;

        /// <summary>
        /// utilization is the covered fraction of the sheet, 0 to 1, shown with two decimals.
        /// </summary>
        public FrmReport(List<Piece> pieces, double utilization)
        {
            InitializeComponent();
            if (pieces != null)
            {
                foreach (Piece piece in pieces)
                {
                    gridPieces.Rows.Add(piece.Name, piece.Length, piece.Width);
                }
            }
            lblUtilization.Text = "Utilization: " + utilization.ToString("F2", CultureInfo.InvariantCulture);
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
        /// The label is docked at the top and the grid fills the rest; the grid is added first so
        /// it is docked last and takes only the space the label leaves.
        /// </summary>
        private void InitializeComponent()
        {
            lblUtilization = new Label();
            gridPieces = new DataGridView();
            colName = new DataGridViewTextBoxColumn();
            colLength = new DataGridViewTextBoxColumn();
            colWidth = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)gridPieces).BeginInit();
            SuspendLayout();
            // 
            // lblUtilization
            // 
            lblUtilization.Dock = DockStyle.Top;
            lblUtilization.Name = "lblUtilization";
            lblUtilization.Padding = new Padding(6, 0, 0, 0);
            lblUtilization.Size = new Size(400, 28);
            lblUtilization.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // colName, colLength, colWidth
            // 
            colName.HeaderText = "Name";
            colName.Name = "Name";
            colName.Width = 160;
            colLength.HeaderText = "Length";
            colLength.Name = "Length";
            colWidth.HeaderText = "Width";
            colWidth.Name = "Width";
            // 
            // gridPieces
            // 
            gridPieces.AllowUserToAddRows = false;
            gridPieces.AllowUserToDeleteRows = false;
            gridPieces.Columns.AddRange(new DataGridViewColumn[] { colName, colLength, colWidth });
            gridPieces.Dock = DockStyle.Fill;
            gridPieces.Name = "gridPieces";
            gridPieces.ReadOnly = true;
            gridPieces.RowHeadersVisible = false;
            gridPieces.TabIndex = 0;
            // 
            // FrmReport
            // 
            ClientSize = new Size(400, 320);
            Controls.Add(gridPieces);
            Controls.Add(lblUtilization);
            MinimizeBox = false;
            Name = "FrmReport";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sheet report";
            ((ISupportInitialize)gridPieces).EndInit();
            ResumeLayout(false);
        }
    }
}
