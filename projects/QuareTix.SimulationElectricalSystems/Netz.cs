namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Netz
    /// </summary>
    public class Netz : Component
    {
        /// <summary>
        /// Netzparameter Unetz,
        /// Gesamtverluste
        /// </summary>
        private Parameter<double> Unetz, Gesamtverluste;

        /// <summary>
        /// Netzports:
        /// Current IN,
        /// Voltage OUT
        /// SumPort IN,
        /// SumPort OUT,
        /// SumPort
        /// </summary>
        private Port<double> InInetz, OutUnetz;
        /// <summary>
        /// ZaehlerEinspeisung and ZaehlerAbgezogen each hold one sign of the energy, while E holds
        /// the signed net value, so E equals feed-in minus drawn energy.
        /// </summary>
        private SumPort ZaehlerEinspeisung, ZaehlerAbgezogen, E;

        /// <summary>
        /// Wird aus den Ports Ausgelesene Spannungen
        /// und Ströme und leitet die Leistung zum
        /// Zählen weiter.
        /// </summary>
        private double Inetz, Pnetz;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="info"></param>
        public Netz(string name, SimulationInfo info) : base(name, info)
        {
            //Parameter
            this.Unetz = new Parameter<double>((Component)this, "Unetz");
            // Gesamtverluste is used as a fraction of the power, so 0.05 keeps 95 percent of Unetz
            // times Inetz.
            this.Gesamtverluste = new Parameter<double>((Component)this, "Gesamtverluste");

            //Ports
            this.InInetz = new Port<double>((Component)this, "InInetz", info, (ContextType)CurrentContext.Instance);
            // The grid sets the voltage and reads back the current, so OutUnetz must be published
            // before InInetz can carry a value in the same step.
            this.OutUnetz = new Port<double>((Component)this, "OutUnetz", info, (ContextType)VoltageContext.Instance);
            this.E = new SumPort((Component)this, "E", info, (ContextType)EnergyContext.Instance);
            ZaehlerEinspeisung = new SumPort((Component)this, "ZaehlerEinspeisung", info, (ContextType)EnergyContext.Instance);
            ZaehlerAbgezogen = new SumPort((Component)this, "ZaehlerAbgezogen", info, (ContextType)EnergyContext.Instance);
        }

        /// <summary>
        /// Leistungsberechnung
        /// </summary>
        private void CalculateP()
        {
            //Berechnung der Leistung
            this.Pnetz = (1.0 - Gesamtverluste.Value) * this.Unetz.Value * this.Inetz;
        }

        /// <summary>
        /// SimulateTimeStep
        /// </summary>
        /// <param name="requestedStepSize"></param>
        /// <param name="requestedNextStepSize"></param>
        /// <returns></returns>
        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            //Ergebnis der Funktion festlegen
            SimulationStatus result = SimulationStatus.NotCompleted;

            //loop wird von SimulationEngine angepasst
            //    1 = Gerade nach Strom gefragt
            //    0 = Gerade nach Spannung gefragt
            switch (this.loop)
            {
                //Der erste Ausgang soll die Spannung sein
                //Somit wird zu Beginn immer die Spannung gefragt
                case 0:
                    //Die Spannung wird als Ausgang festgelegt.
                    this.OutUnetz.NewValue = this.Unetz.Value;
                    // Moving to loop 1 right after setting the voltage makes the next call wait
                    // for the current that depends on it.
                    this.loop++;
                    result = SimulationStatus.Completed;
                    break;
                //Der zweite Ausgang soll der Strom sein
                //Somit muss sich die Leistung aus der
                //Spannung (sicher vorhanden) und dem Strom
                //(nun sicher vorhanden) berechnen lassen.
                case 1:
                    // Until the current arrives the method returns NotCompleted and loop stays 1,
                    // so the step is retried without resetting the voltage.
                    if (InInetz.NewValueAvailable)
                    {
                        //Strom holen
                        Inetz = InInetz.NewValue;

                        //Leistung berechnen
                        this.CalculateP();

                        // Positive power counts as fed in and negative as drawn; zero power lands
                        // in the drawn branch and writes 0 to both meters.
                        if (this.Pnetz > 0)
                        {
                            // Energy per step is power times step size, for example 2000 W over
                            // 900 s gives 1800000 J.
                            this.ZaehlerEinspeisung.NewValue = this.Pnetz * this.Info.StepSize;
                            this.ZaehlerAbgezogen.NewValue = 0.0;
                        }
                        else
                        {
                            this.ZaehlerEinspeisung.NewValue = 0.0;
                            // The sign is flipped so the drawn meter always receives a
                            // non-negative amount.
                            this.ZaehlerAbgezogen.NewValue = (-this.Pnetz) * this.Info.StepSize;
                        }
                        this.E.NewValue = this.Pnetz * this.Info.StepSize;

                        //------------Dauerschleife für die Loop-Variable starten-----------//
                        //Das Model hat alles in diesem Durchlauf gemacht, also soll es von vorn beginnen
                        this.loop = 0;
                        // Restart together with loop 0 makes the next step begin again by
                        // publishing the voltage.
                        result = SimulationStatus.Restart;
                    }
                    break;
            }

            return result;
        }
    }
}
