namespace QuareTix.DB.PV3
{
    public partial class PVSOL_DB_20Structure
    {
        /// <summary>
        /// Column of the cell type id of a module in the Access file.
        /// </summary>
        public static string _DB_IDZelltyp = "IDZelltyp";
    }
}
