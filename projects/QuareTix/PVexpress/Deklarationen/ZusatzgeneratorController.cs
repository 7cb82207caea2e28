/*
 * Derives input limits for an additional generator from shared model data taken from
 * ModelClass.Instance in the constructor. Power limits are multiples of the maximum consumption
 * power, and current limits are multiples of Data.Dauerstrom. Every getter recomputes its limit
 * from the current model values, so later changes to the model show up at once.
 */
namespace QuareTix.PVexpress.Deklarationen
{
    public class ZusatzgeneratorController : IZusatzgeneratorPresenter
    {
        #region Attribute

        private IZusatzgeneratorView View { get; set; }
        private VerbrauchModel Verbrauch;
        private ZusatzgeneratorModel Data;
            
        
        /// <summary>
        /// With VerbrauchsleistungMax 10, the allowed power range is 4 to 40 and the recommended
        /// range (MinEmpLeistung to MaxEmpLeistung) is 8 to 12.
        /// </summary>
        public double MinLeistung
        {
            get { return 0.4 * Verbrauch.VerbrauchsleistungMax; }
        }


        public double MaxLeistung
        {
            get { return 4 * Verbrauch.VerbrauchsleistungMax; }
        }

        public double MinEmpLeistung
        {
            get { return 0.8 * Verbrauch.VerbrauchsleistungMax; }
        }
        
        public double MaxEmpLeistung
        {
            get { return 1.2 * Verbrauch.VerbrauchsleistungMax; }

        }

        /// <summary>
        /// The current range runs from 80% up to exactly Data.Dauerstrom; with Dauerstrom 50 it is
        /// 40 to 50.
        /// </summary>
        public double MinStrom
        {
            get { return 0.8 * Data.Dauerstrom ; }

        }

        public double MaxStrom
        {
            get { return 1 * Data.Dauerstrom; }
        }

        #endregion
       
        #region Konstruktor
       public ZusatzgeneratorController()
        {
            Data = ModelClass.Instance.ZusatzgeneratorData;
            Verbrauch = ModelClass.Instance.VerbrauchData;
        }
        #endregion
    }
}
