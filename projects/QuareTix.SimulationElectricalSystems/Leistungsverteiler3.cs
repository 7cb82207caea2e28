namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Klasse, die die Leistung dreiteilt, wird benötigt um die Leistung von den
    /// EVs zu dreiteilen. So können die 3 Anschlüsse pro Eladestation mit Strom
    /// versorgt werden.
    /// </summary>
    public class Leistungsverteiler3 : Component
    {
        /// <summary>
        /// Nennleistungen der drei Anschlüsse
        /// </summary>
        private Parameter<double> Pnenn1, Pnenn2, Pnenn3;

        /// <summary>
        /// Ströme und Spannungen, die den Verteiler durchlaufen
        /// </summary>
        private Port<double> InI, InU, OutU, OutI1, OutI2, OutI3;

        /// <summary>
        /// Variablen, die zwischendurch benötigt werden.
        /// </summary>
        private double I, I1, I2, I3, U, P, Pnenn_gesamt, P1, P2, P3;

        /// <summary>
        /// Konstruktor der Komponente
        /// </summary>
        /// <param name="name"></param>
        /// <param name="info"></param>
        public Leistungsverteiler3(string name, SimulationInfo info) : base(name, info)
        {
            this.Pnenn1 = new Parameter<double>((Component)this, "Pnenn1");
            this.Pnenn2 = new Parameter<double>((Component)this, "Pnenn2");
            this.Pnenn3 = new Parameter<double>((Component)this, "Pnenn3");
            this.InI = new Port<double>((Component)this, "InI", info);
            this.InU = new Port<double>((Component)this, "InU", info);
            this.OutU = new Port<double>((Component)this, "OutU", info);
            this.OutI1 = new Port<double>((Component)this, "OutI1", info);
            this.OutI2 = new Port<double>((Component)this, "OutI2", info);
            this.OutI3 = new Port<double>((Component)this, "OutI3", info);
        }

        /// <summary>
        /// Methode, die die Leistugnsverteilung berechnet, verwendet die
        /// Variablen I, U, P, P1,..., I1,... und Pnennx, sowie Pnenn_gesamt
        /// </summary>
        private void TeileLeistung()
        {
            // P is the voltage times the current from the same step, so U must have been read in
            // loop 0 before this runs.
            P = U * I;
            // Each connection gets a share of the total power in proportion to its rated power,
            // for example Pnenn 11, 11 and 22 with P 8800 give 2200, 2200 and 4400.
            P1 = P * Pnenn1.Value / Pnenn_gesamt;
            P2 = P * Pnenn2.Value / Pnenn_gesamt;
            P3 = P * Pnenn3.Value / Pnenn_gesamt;
            // Dividing by the same U as the input keeps the three currents adding up to I; U of
            // zero produces NaN or infinite currents.
            I1 = P1 / U; I2 = P2 / U; I3 = P3 / U;
        }

        /// <summary>
        /// Methode zur Simulation der Komponente
        /// </summary>
        /// <param name="requestedStepSize"></param>
        /// <param name="requestedNextStepSize"></param>
        /// <returns></returns>
        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            SimulationStatus result = SimulationStatus.NotCompleted;

            switch (this.loop)
            {
                //Zuerst soll die Spannung load gehen
                case 0:
                    // The voltage is passed through first, so the downstream connections can
                    // answer with their current in the next loop.
                    if (InU.NewValueAvailable)
                    {
                        this.U = InU.NewValue;
                        this.OutU.NewValue = this.U;
                        this.loop++;
                        result = SimulationStatus.Completed;
                    }
                    break;
                //Danach wird der Strom verteilt
                case 1:
                    // If the current is not yet available the status stays NotCompleted and loop
                    // stays 1, so the step is retried.
                    if (InI.NewValueAvailable)
                    {
                        this.I = InI.NewValue;
                        TeileLeistung(); //Strom wird verteilt

                        //Outports setzen
                        this.OutI1.NewValue = this.I1;
                        this.OutI2.NewValue = this.I2;
                        this.OutI3.NewValue = this.I3;

                        //------------Dauerschleife für die Loop-Variable starten-----------//
                        this.loop = 0; //Das Model hat alles in diesem Durchlauf gemacht, also soll es von vorn beginnen
                        // Restart with loop 0 makes the next step begin again with the voltage.
                        result = SimulationStatus.Restart; //wichtig!
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initialisierung der Komponente, hier wird die Gesamtnennleistung bestimmt
        /// </summary>
        protected override void Initialise()
        {
            // Pnenn_gesamt is computed once here, so changing the rated powers after
            // initialisation does not change the split; a sum of zero makes every share NaN or
            // infinite.
            base.Initialise();
            
            //Hier wird Pnenn_gesamt festgelegt...
            Pnenn_gesamt = Pnenn1.Value + Pnenn2.Value + Pnenn3.Value;
        }
    }
}
