namespace QuareTix.DB.PV3
{
    /// <summary>
    /// The MPP tracker values under the field names of the inverter's field list (DC1Nom*), which
    /// the product table reads from the inverter and the edit view takes its grid captions from.
    /// </summary>
    public partial class Products_PVInvCalviVeln
    {
        public double DC1NomMin
        {
            get { return U_MPP_Min; }
        }

        public double DC1NomMax
        {
            get { return U_MPP_Max; }
        }

        public double DC1NomMaxPower
        {
            get { return MaxPowerPerMPP_Tracker; }
        }

        public double DC1NomMaxCurrent
        {
            get { return MaxCurrentPerMPP_Tracker; }
        }
    }
}
