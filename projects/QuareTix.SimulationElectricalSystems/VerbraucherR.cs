using System;
using System.Linq;
using QuareTix.Simulation.MathHelpers;
using QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Load that draws current from a time profile of resistance; the current is U/R with the
    /// resistance looked up for the current step.
    /// </summary>
    public class VerbraucherR : Component
    {
        private ParameterArray<double> time;						
        private ParameterArray<double> widerstand;					//Gibt den Widerstand zu einer bestimmten Uhrzeit an
        private Parameter<double> ZeitEinheit;						//Gibt die Zeiteinheit des Widerstandsvektors an

        //Lokale Parameter
        double Iver;                                        //Stromverbrauch des Verbrauchers
        double Uver;                                        //Spannungsanlage am Verbrauche
        double Rver;                                        //Widerstand am Verbraucher
        Vektor VerbrauchR;                                  //Klasse VeRbrauchsVektor (entnommen aus libm)
        double NextX;                                       //Zeit für nächste Anforderungsänderung
        double maxStepSize;                                 //Größte mögliche Schrittweite
        double ZeitAnforderung;                             //Zuvor von der Komponente aufgestellte Zeitanforderung, -1 wenn nicht vorhanden

        private Port<double> InUv;							//Eingangsports (v => Verbraucher)
        private Port<double> OutIv;							//Ausgangsports (v => Verbraucher)

        public VerbraucherR(string name, SimulationInfo info)
            : base(name, info)
        {
            // -1 marks that no step-size request has been made yet, since a simulation time of -1
            // never occurs.
            ZeitAnforderung = -1;

            time = new ParameterArray<double>(this, "t[h]");
            widerstand = new ParameterArray<double>(this, "Rv[Ohm]");
            ZeitEinheit = new Parameter<double>(this, "t in::");

            InUv = new Port<double>(this, "U", info);
            OutIv = new Port<double>(this, "I", info);
        }

        private void CalculateIv()
        {
            Rver = VerbrauchR.CalculateY(info.SimulationTime, info.StepSize);
            // A profile value of zero resistance gives an infinite or NaN current; nothing here
            // guards against it.
            Iver = Uver / Rver;
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            var resultState = SimulationStatus.NothingDone;

            if (InUv.NewValueAvailable)
            {
                Uver = InUv.NewValue;

                CalculateIv();

                // Sent negative, so consumption appears as current drawn from the supplying port.
                OutIv.NewValue = - Iver;

                //Zeitanforderungen
                NextX = VerbrauchR.NextX(info.SimulationTime, 0);                 //Zeit der nächsten Anforderungsänderung
                // At least 1 time unit, so a profile change that lies very close never forces a
                // tiny step.
                maxStepSize = Math.Max(NextX, 1);                                       //Größte mögliche Schrittweite
                // ZeitAnforderung stops a second Repeat at the same simulation time, so a step is
                // shortened at most once.
                if (info.StepSize > maxStepSize && maxStepSize != 0 && ZeitAnforderung != info.SimulationTime)
                //wenn Schrittweite zu gross UND Schrittweite nicht auf 0 (-->keine Aussage über nächsten Zeitschritt) UND noch keine Zeitanfrage gestellt
                {
                    ZeitAnforderung = info.SimulationTime;                              //merken
                    requestedStepSize = maxStepSize;                                    //Nächsten Schritt mit geringerer Schrittweite anfordern
                    resultState = SimulationStatus.Repeat;
                }
                else
                {
                    // Looks ahead from the end of this step, so the next step ends no later than
                    // the following profile change.
                    requestedNextStepSize = Math.Max(VerbrauchR.NextX(info.SimulationTime + info.StepSize, 0), 1);   //Nächste gewünschte Schrittweite zurückgeben
                    resultState = SimulationStatus.Done;
                }
            }
            return resultState;
        }
        protected override void Initialise()
        {
            base.Initialise();
            // Built here rather than in the constructor because the parameter arrays and the step
            // size are only final at initialisation.
            VerbrauchR = new Vektor(time.Value, widerstand.Value, ZeitEinheit.Value, info.StepSize);
        }
    }
}
