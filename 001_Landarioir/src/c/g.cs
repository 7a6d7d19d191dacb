/*
 * Counts what a calculation will hand to the optimizer: every active row of a pieces or sheets
 * table adds its count, so the totals equal the SetDemandPiece and SetRepositoryPiece calls that
 * FermiCalculation makes. Both tables keep the count at position 3 and the active flag at 5.
 */
using System;
using System.Data;

namespace Landario.ir.c
{
    public class g
    {
        /// <summary>
        /// The number of pieces in the pieces table.
        /// </summary>
        public int av(DataTable table)
        {
            return au(table);
        }

        /// <summary>
        /// The number of sheets in the sheets table.
        /// </summary>
        public int au(DataTable table)
        {
            int total = 0;
            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToBoolean(row[5]))
                    total += int.Parse(row[3].ToString());
            }
            return total;
        }
    }
}
