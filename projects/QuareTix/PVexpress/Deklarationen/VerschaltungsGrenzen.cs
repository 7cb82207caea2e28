/*
 * Holds the limits used when wiring modules to inverters, each as a ValueClass<double> with a
 * default and a key string, plus a few on/off switches. The four dimensioning factors can instead
 * be derived from irradiation. Setting IstDimFaktorBerechnen to true runs StartCalculation, which
 * averages simulated irradiation over the module fields of ModelClass.Instance, weighted by
 * generator power. It passes the result to CalculateDimFaktor, which overwrites the four factor
 * values. Loading and saving defaults is delegated to PersistierungsObj.
 */
using System;
using QuareTix.PVexpress;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVSOL;
namespace QuareTix.PVexpress.Deklarationen
{
    public class VerschaltungsGrenzen
    {
        /// <summary>
        /// Backing field for IstDimFaktorBerechnen; StartCalculation reads it directly to decide
        /// whether to do anything.
        /// </summary>
        private bool m_DimFakBerechnen;


        public VerschaltungsGrenzen()
        {

            //Dimensionierungsfaktoren
            AbsMinDimFaktor = new ValueClass<double>(0.8, "0705000.SA");
            RelMinDimFaktor = new ValueClass<double>(0.9, "0705010.SA");
            AbsMaxDimFaktor = new ValueClass<double>(1.3, "0705020.SA");
            RelMaxDimFaktor = new ValueClass<double>(1.2, "0705030.SA");
            // The setter calls StartCalculation; because the value is false it returns at once,
            // and the factor objects above already exist by then.
            IstDimFaktorBerechnen = false;


            //WR-Eingang
            RelMaxMPP_U_Faktor = new ValueClass<double>(0.2, "0705040.SA");
            AbsMaxMPP_U_Faktor = new ValueClass<double>(0.4, "0705050.SA");
            RelMinMPP_U_Faktor = new ValueClass<double>(0.2, "0705060.SA");
            AbsMinMPP_U_Faktor = new ValueClass<double>(0.4, "0705070.SA");

            //WR-Strom
            RelMax_I_WR = new ValueClass<double>(0.2, "0705080.SA");
            AbsMax_I_WR = new ValueClass<double>(0.4, "0705090.SA");

            //Temperaturen
            TMinMPP_U = new ValueClass<double>(70, "0705100.SA");
            TMaxMPP_U = new ValueClass<double>(15, "0705110.SA");
            TLeerU = new ValueClass<double>(-10, "0705120.SA");

            //Einstrahlungswerte
            GMinMPP_U = new ValueClass<double>(1000, "GMinMPP_U");
            GMaxMPP_U = new ValueClass<double>(1000, "GMaxMPP_U");
            GLeerU = new ValueClass<double>(1000, "GLeerU");

            //Systemauslegung
            IstSchieflast = true;

            NEC_Temperatures = false;
            Schieflast = new ValueClass<double>(4.6, "0705140.SA");

            //Maximale Systemspannung
            IstMaxSystemSpannung = true;
            MaxSystemSpannung = new ValueClass<double>(1000, "0705160.SA");
            
        }

        public ValueClass<double> TminMPPSicherheit { get; set; }

        public ValueClass<double> TmaxMPPSicherheit { get; set; }

        public ValueClass<double> TLeerSicherheit { get; set; }

        public ValueClass<double> AbsMax_I_WR { get; set; }
        
        public ValueClass<double> AbsMaxDimFaktor { get; set; }
        
        public ValueClass<double> AbsMaxMPP_U_Faktor { get; set; }

        public ValueClass<double> AbsMinDimFaktor { get; set; }

        public ValueClass<double> AbsMinMPP_U_Faktor { get; set; }

        public bool IstSchieflast { get; set; }

        public bool NEC_Temperatures { get; set; }
        
        public ValueClass<double> Schieflast { get; set; }
        
        public bool IstMaxSystemSpannung { get; set; }
        public ValueClass<double> MaxSystemSpannung { get; set; }
        
        
        /// <summary>
        /// Berechnung der Dimensionierungsfaktoren an Hand der Einstrahlung ?
        /// </summary>
        public bool IstDimFaktorBerechnen
        {
            get
            {
                return m_DimFakBerechnen;
            }
            // Every assignment, even of the same value, triggers StartCalculation, so switching to
            // true immediately recomputes the factors from the current model.
            set
            {
                m_DimFakBerechnen = value;

                StartCalculation();
            }
        }
        public ValueClass<double> GLeerU { get; set; }
        
        public ValueClass<double> GMaxMPP_U { get; set; }
        
        public ValueClass<double> GMinMPP_U { get; set; }
       
        public ValueClass<double> RelMax_I_WR { get; set; }
        
        public ValueClass<double> RelMaxDimFaktor { get; set; }
        
        public ValueClass<double> RelMaxMPP_U_Faktor { get; set; }
       
        public ValueClass<double> RelMinDimFaktor { get; set; }
        
        public ValueClass<double> RelMinMPP_U_Faktor { get; set; }
       
        public ValueClass<double> TLeerU { get; set; }
        
        public ValueClass<double> TMaxMPP_U { get; set; }
       
        public ValueClass<double> TMinMPP_U { get; set; }


        /// <summary>
        /// Neither method passes this instance to PersistierungsObj, so what they read or write is
        /// decided there.
        /// </summary>
        public void LoadValues()
        {
            PersistierungsObj.LoadVerschaltungsGrenzenAsDefault();
        }
      
        public void SaveValues()
        {
            PersistierungsObj.SaveVerschaltungsGrenzenAsDefault();
        }

        /// <summary>
        /// CalcDimensionierungsFaktor
        /// </summary>
        public void StartCalculation()
        {
            if (!m_DimFakBerechnen)
                return;

            // Weighted mean: two fields with 1000 and 1200 and generator powers 5 and 15 give
            // (5000 + 18000) / 20 = 1150. A total generator power of 0 makes the double division
            // yield NaN or infinity rather than throw.
            double Einstrahlung = 0;

            SimulationFrameworkController sfc = new SimulationFrameworkController();
            for (int i = 0; i < ModelClass.Instance.PVModule.Modulfelder.Count; i++)
			{
                // Each field's simulated irradiation is scaled by its Generatorleistung so larger
                // fields count more in the mean; one SimulationFrameworkController serves the
                // whole loop.
                Einstrahlung += sfc.SimulateRadiation(ModelClass.Instance.PVModule.Modulfelder[i].ModulfeldID) * ModelClass.Instance.PVModule.Modulfelder[i].Generatorleistung;
			}
            
            Einstrahlung = Einstrahlung / ModelClass.Instance.PVModule.GesamtGeneratorleistung;
            
            CalculateDimFaktor(Einstrahlung);
        }

        public void CalculateDimFaktor(double Einstrahlung)
        {
            // Irradiation above 3000 is capped so the fourth-order polynomial below is only
            // evaluated up to that value; lower and negative inputs pass unchanged.
            if (Einstrahlung>3000)
            {
                Einstrahlung = 3000;
            }
            double RelMaxDim = 3.8365175586E-14 * Math.Pow(Einstrahlung, 4)
                - 3.9612835826E-10 * Math.Pow(Einstrahlung, 3)
                + 1.5335584755E-06 * Math.Pow(Einstrahlung, 2)
                -2.7221251453E-3 * Einstrahlung
                + 2.8489062193 - 0.05;


            // The other three factors are fixed offsets from the rounded relative maximum: 1.10
            // gives RelMin about 0.70, AbsMax about 1.30 and AbsMin about 0.50.
            RelMaxDimFaktor.Value = Math.Round(RelMaxDim,2);
            RelMinDimFaktor.Value = RelMaxDimFaktor.Value - 0.4;
            AbsMaxDimFaktor.Value = RelMaxDimFaktor.Value + .2;
            AbsMinDimFaktor.Value = RelMaxDimFaktor.Value - .6;

        }
    }
}
