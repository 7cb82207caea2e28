using System;

namespace QuareTix.DB.PV
{
    public partial class PVSOL_DB_20Structure
    {
        /// <summary>
        /// Column of the cell type id of a module in the Access file.
        /// </summary>
        public static String _DB_PV_CellTyp_ID = "PV_CellTyp_ID";
    }
}
