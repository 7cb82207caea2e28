
/*
 * Derives an inverter's limits from its AC power rating and maximum DC current, scaled by the
 * tolerance factors that the model's wiring limits hold when the object is built. Power limits
 * multiply ACPowerRating directly by a dimensioning factor. Current limits multiply MaxCurrentDC
 * by one plus a tolerance, so the tolerance is a fractional surplus.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    public class WRGrenzen
    {
        private readonly InverterWrapper PV_Inverter;
        private readonly VerschaltungsGrenzen Toleranzen;

        #region Konstruktor
        
        public WRGrenzen(InverterWrapper Inverter)
        {
            this.PV_Inverter = Inverter;
            this.Toleranzen = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
        }

        #endregion

        #region Grenzwerte
        public double AbsMaxLeistung
        {
            get
            {
                // e.g. ACPowerRating 5 and factor 1.2 give 6; WRBerechnungsObj divides this by the
                // module rating to get its module ceiling.
                return MaxLeistung(this.Toleranzen.AbsMaxDimFaktor.Value);
            }
        }

        public double AbsMaxStromWR
        {
            get
            {
                // e.g. MaxCurrentDC 20 A and AbsMax_I_WR 0.1 give 20 × 1.1 = 22 A.
                return this.getMaxStromWR(1 + this.Toleranzen.AbsMax_I_WR.Value);
            }
        }

        public double RelMaxStromWR
        {
            get
            {
                return this.getMaxStromWR(1 + this.Toleranzen.RelMax_I_WR.Value);
            }
        }

        public double AbsMinLeistung
        {
            get
            {
                return MinLeistung(this.Toleranzen.AbsMinDimFaktor.Value);
            }
        }

        public double RelMaxLeistung
        {
            get
            {
                return MaxLeistung(this.Toleranzen.RelMaxDimFaktor.Value);
            }
        }

        public double RelMinLeistung
        {
            get
            {
                return MinLeistung(this.Toleranzen.RelMinDimFaktor.Value);
            }
        }
        #endregion

        #region Methoden
        private double getMaxStromWR(double Toleranz)
        {
            return (this.PV_Inverter.MaxCurrentDC * Toleranz);
        }

        private double MaxLeistung(double Toleranz)
        {                      
            return (this.PV_Inverter.ACPowerRating * Toleranz);
        }

        /// <summary>
        /// Same formula as MaxLeistung; minimum and maximum differ only in the factor passed in.
        /// </summary>
        private double MinLeistung(double Toleranz)
        {
            return (this.PV_Inverter.ACPowerRating * Toleranz);
        } 
        #endregion
    }
}
