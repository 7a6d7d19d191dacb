/*
 * Copies the grids into typed data tables and piece lists for the optimizer, and clears per-run
 * state. Other methods read the table columns by position, so the column order in CreatePiecesTable
 * and CreateSheetsTable is part of the contract with FermiCalculation.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace Landario.ir
{
    public partial class MainForm3
    {
        /// <summary>
        /// Must run before a calculation refills the name hashtables, since their Add calls throw
        /// on keys left from a previous run. Also blanks the page labels.
        /// </summary>
        public void ClearData()
        {
            myDataGridView1.Update();
            Ar.Clear();
            ArNumberOfTedad.Clear();
            hashDemandNameCountLengthWidth.Clear();
            hashRepositoryNameLengthWidth.Clear();
            ClearPreviousResult();
            ClearPageStatus();
        }

        /// <summary>
        /// Clears what an earlier calculation left on screen: the sheet picture and the two
        /// utilization labels.
        /// </summary>
        private void ClearPreviousResult()
        {
            pictureBox1.Image?.Dispose();
            pictureBox1.Image = null;
            lblAverageUtilization.Text = string.Empty;
            lblSheetUtilization.Text = string.Empty;
        }

        /// <summary>
        /// Copies each filled row of myDataGridView1 into the table. Rows with a null in the first
        /// three cells, or with a first cell equal to a.ab.rn(), are skipped; every grid row takes a
        /// new row, so position 0 holds the grid row. Any conversion or null failure shows a
        /// message and returns null, which stops FermiCalculation.
        /// </summary>
        private DataTable ReadPiecesGrid()
        {
            var repocyTable = CreatePiecesTable();
            for (var i = 0; i < myDataGridView1.Rows.Count; i++)
            {
                var repocyTableRow = repocyTable.NewRow();
                if (myDataGridView1.Rows[i].Cells[0].Value != null && myDataGridView1.Rows[i].Cells[1].Value != null && myDataGridView1.Rows[i].Cells[2].Value != null &&
                    myDataGridView1.Rows[i].Cells[0].Value.ToString() != a.ab.rn())
                {
                    try
                    {
                        // Round-tripping through Int64 rejects non-numbers and normalizes the
                        // text, so "0600" becomes "600". Cell 0 goes to the column at position 2
                        // and cell 1 to position 1.
                        repocyTableRow[a.ab.acq()] = Convert.ToInt64(myDataGridView1.Rows[i].Cells[0].Value.ToString()).ToString();
                        repocyTableRow[a.ab.acr()] = Convert.ToInt64(myDataGridView1.Rows[i].Cells[1].Value.ToString()).ToString();
                        repocyTableRow[a.ab.acs()] = Convert.ToInt64(myDataGridView1.Rows[i].Cells[2].Value.ToString()).ToString();
                        repocyTableRow[a.ab.act()] = myDataGridView1.Rows[i].Cells[3].Value.ToString();
                        repocyTableRow[a.ab.acu()] = myDataGridView1.Rows[i].Cells[4].Value.ToString();
                        repocyTableRow[a.ab.acv()] = myDataGridView1.Rows[i].Cells[5].Value.ToString();
                        repocyTable.Rows.Add(repocyTableRow);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(a.ab.acw() + ex);
                        return null;
                    }
                }
            }
            return repocyTable;
        }

        /// <summary>
        /// Expands every grid row into one Piece per unit: a row with count 3 gives three equal
        /// pieces, each with Count 3. Unlike ReadPiecesGrid, no rows are skipped by content; empty
        /// rows convert to count 0 and add nothing.
        /// </summary>
        private List<Piece> CreatePieceListFromRepositoryDataTable()
        {
            var pieces = new List<Piece>();
            var rowsCount = myDataGridView1.Rows.Count;
            for (var i = 0; i < rowsCount; i++)
            {
                var count = Convert.ToInt32(myDataGridView1.Rows[i].Cells[2].Value);
                for (var j = 0; j < count; j++)
                {
                    var piece = new Piece
                    {
                        Length = Convert.ToInt32(myDataGridView1.Rows[i].Cells[0].Value),
                        Width = Convert.ToInt32(myDataGridView1.Rows[i].Cells[1].Value),
                        Count = Convert.ToInt32(myDataGridView1.Rows[i].Cells[2].Value),
                        Name = myDataGridView1.Rows[i].Cells[3].Value.ToString(),
                        CanRotate = Convert.ToBoolean(myDataGridView1.Rows[i].Cells[4].Value),
                        Active = Convert.ToBoolean(myDataGridView1.Rows[i].Cells[5].Value)
                    };
                    pieces.Add(piece);
                }
            }

            return pieces;
        }

        /// <summary>
        /// Same as ReadPiecesGrid for myDataGridView2, but without a try block, so a conversion
        /// failure propagates to FermiCalculation's catch.
        /// </summary>
        private DataTable ReadSheetsGrid()
        {
            var partDataTable = CreateSheetsTable();

            for (var j = 0; j < myDataGridView2.Rows.Count; j++)
            {
                var demandDtRow = partDataTable.NewRow();
                if (myDataGridView2.Rows[j].Cells[0].Value != null && myDataGridView2.Rows[j].Cells[1].Value != null &&
                    myDataGridView2.Rows[j].Cells[2].Value != null &&
                    myDataGridView2.Rows[j].Cells[0].Value.ToString() != a.ab.rn())
                {
                    demandDtRow[a.ab.acx()] = Convert.ToInt64(myDataGridView2.Rows[j].Cells[0].Value.ToString()).ToString();
                    demandDtRow[a.ab.acy()] = Convert.ToInt64(myDataGridView2.Rows[j].Cells[1].Value.ToString()).ToString();
                    demandDtRow[a.ab.vs()] = Convert.ToInt64(myDataGridView2.Rows[j].Cells[2].Value.ToString()).ToString();
                    demandDtRow[a.ab.acz()] = myDataGridView2.Rows[j].Cells[3].Value.ToString();
                    demandDtRow[a.ab.ada()] = myDataGridView2.Rows[j].Cells[5].Value.ToString();
                    // Rotation is a text column in this grid, so the flag is true only when its
                    // text equals a.ab.wa().
                    demandDtRow[a.ab.adb()] =
                        (myDataGridView2.Rows[j].Cells[4].Value.ToString() == a.ab.wa()) ? true : false;
                    partDataTable.Rows.Add(demandDtRow);
                }
            }

            return partDataTable;
        }

        /// <summary>
        /// Position 0 is an auto-increment primary key. With the default seed 0 and step 1, rows
        /// are numbered 0, 1, 2 as NewRow creates them, so a row that is never added keeps its
        /// number from the rows after it.
        /// </summary>
        private DataTable CreatePiecesTable()
        {
            // The pieces table
            var repocyTable = new DataTable(a.ab.adc());

            var columnPartIndex = new DataColumn
            {
                DataType = Type.GetType(a.ab.ade()),
                ColumnName = a.ab.adf(),
                AutoIncrement = true
            };
            repocyTable.Columns.Add(columnPartIndex);

            // Position 1 receives grid cell 1 and position 2 receives grid cell 0;
            // FermiCalculation reads them as row[1] and row[2].
            var columnPartLength = new DataColumn
            {
                DataType = Type.GetType(a.ab.adg()),
                ColumnName = a.ab.acr()
            };
            repocyTable.Columns.Add(columnPartLength);

            var columnPartWidth = new DataColumn
            {
                DataType = Type.GetType(a.ab.adg()),
                ColumnName = a.ab.acq()
            };
            repocyTable.Columns.Add(columnPartWidth);

            var columnPartTedad = new DataColumn
            {
                DataType = Type.GetType(a.ab.adg()),
                ColumnName = a.ab.acs()
            };
            repocyTable.Columns.Add(columnPartTedad);
             
            var columnPartConstRotate = new DataColumn
            {
                DataType = Type.GetType(a.ab.adh()),
                ColumnName = a.ab.acu()
            };
            repocyTable.Columns.Add(columnPartConstRotate);

            var columnPartConstActive = new DataColumn
            {
                DataType = Type.GetType(a.ab.adh()),
                ColumnName = a.ab.acv()
            };
            repocyTable.Columns.Add(columnPartConstActive);


            var columnPartConstId = new DataColumn
            {
                DataType = Type.GetType(a.ab.adi()),
                ColumnName = a.ab.act()
            };
            repocyTable.Columns.Add(columnPartConstId);
            DataColumn[] keys = { columnPartIndex };
            repocyTable.PrimaryKey = keys;

            return repocyTable;
        }

        /// <summary>
        /// Same layout as CreatePiecesTable: index, cell 1, cell 0, count, rotate, active, name.
        /// FermiCalculation reads sheets from it by those positions.
        /// </summary>
        private DataTable CreateSheetsTable()
        {
            var demandTable = new DataTable(a.ab.adj());

            var columnDemandIndex = new DataColumn
            {
                DataType = Type.GetType(a.ab.ade()),
                ColumnName = a.ab.adf(),
                AutoIncrement = true
            };
            demandTable.Columns.Add(columnDemandIndex);

            var columnDemandWidth = new DataColumn
            {
                DataType = Type.GetType(a.ab.adg()),
                ColumnName = a.ab.acy()
            };
            demandTable.Columns.Add(columnDemandWidth);

            var columnDemandLength = new DataColumn
            {
                DataType = Type.GetType(a.ab.adg()),
                ColumnName = a.ab.acx()
            };
            demandTable.Columns.Add(columnDemandLength);

            var columnDemandTedd = new DataColumn
            {
                DataType = Type.GetType(a.ab.adg()),
                ColumnName = a.ab.vs()
            };
            demandTable.Columns.Add(columnDemandTedd);

            var columnDemandConstRotate = new DataColumn
            {
                DataType = Type.GetType(a.ab.adh()),
                ColumnName = a.ab.adb()
            };
            demandTable.Columns.Add(columnDemandConstRotate);

            var columnDemandConstActive = new DataColumn
            {
                DataType = Type.GetType(a.ab.adh()),
                ColumnName = a.ab.ada()
            };
            demandTable.Columns.Add(columnDemandConstActive);

            var columnDemandConstId = new DataColumn
            {
                DataType = Type.GetType(a.ab.adi()),
                ColumnName = a.ab.acz()
            };
            demandTable.Columns.Add(columnDemandConstId);

            DataColumn[] keys = { columnDemandIndex };
            demandTable.PrimaryKey = keys;

            return demandTable;
        }
    }
}
