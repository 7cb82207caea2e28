using QuareTix.Simulation.MathHelpers;
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Load with a power profile; the current follows as I = P/U, which is positive, unlike the
    /// negative current in VerbraucherR.
    /// </summary>
    public class VerbraucherP : Component
    {
        private ParameterArray<double> time;						//Zeitvektor (oder auch nach Grad gegen 360)
        private ParameterArray<double> leistung;					//Gibt die Leistungsanforderung zu einer bestimmten Uhrzeit an
        private Parameter<double> ZeitEinheit;						//Gibt die Zeiteinheit des Leistungsvektors an

        //Lokale Parameter
        double Iver;                                        //Stromverbrauch des Verbrauchers
        double Uver;                                        //Spannungsanlage am Verbrauche
        double Pver;                                        //Leistungsansprüche des Verbrauchers
        Vektor VerbrauchP;                                  //Klasse VeRbrauchsVektor (entnommen aus libp.cs)
        double NextX;                                       //Zeit für nächste Anforderungsänderung
        double maxStepSize;                                 //Größte mögliche Schrittweite
        double ZeitAnforderung;                             //Zuvor von der Komponente aufgestellte Zeitanforderung, -1 wenn nicht vorhanden

        private Port<double> InU;							//Eingangsports (v => Verbraucher)
        private Port<double> OutI;							//Ausgangsports (v => Verbraucher)
        private SumPort E;                                  //Port für Energetische Auswertung
        private AveragePort P;                              //Port für Leistungsauswertung

        public VerbraucherP(string name, SimulationInfo info)
            : base(name, info)
        {
            ZeitAnforderung = -1;

            time = new ParameterArray<double>(this, "t[h]");
            leistung = new ParameterArray<double>(this, "P[W]");
            ZeitEinheit = new Parameter<double>(this, "t in::");

            E = new SumPort(this, "E", info);
            P = new AveragePort(this, "P", info);

            InU = new Port<double>(this, "U", info, VoltageContext.Instance);
            OutI = new Port<double>(this, "I", info, CurrentContext.Instance);
        }

        private void CalculateIv()
        {
                Pver = VerbrauchP.CalculateY(info.SimulationTime, info.StepSize);
                // An input voltage of zero gives an infinite current; there is no check for it.
                Iver = Pver / Uver;
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            var resultState = SimulationStatus.NothingDone;

            if (InU.NewValueAvailable)
            {
                Uver = InU.NewValue;

                CalculateIv();

                OutI.NewValue = Iver;

                P.NewValue = Pver;

                // Energy per step is power times step length, summed over the run by the SumPort.
                E.NewValue = Pver * info.StepSize;

                // Unlike VerbraucherR, no step-size requests are made, so profile changes inside a
                // step are only averaged by CalculateY.
                resultState = SimulationStatus.Done;
            }
            return resultState;
        }

        protected override void Initialise()
        {
            base.Initialise();
            VerbrauchP = new Vektor(time.Value, leistung.Value, ZeitEinheit.Value, info.StepSize);
        }
    }
}
