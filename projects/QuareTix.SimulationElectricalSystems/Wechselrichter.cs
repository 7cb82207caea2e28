namespace QuareTix.SimulationElectricalSystems
{
    using System;

    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;
    using QuareTix.Simulation.MathHelpers;

    /// <summary>
    /// Klasse Wechselrichter
    /// </summary>
    public class Wechselrichter : Component
    {
        /// <summary>
        /// Parameter der Komponente; enthalten die Innenspannung des Wechselrichters und die Nennleistungen
        /// </summary>
        private Parameter<double> Innenspannung, P_DC_Nenn, P_DC_Start, I_DC_max, P_StandBy, P_Nacht, Rwr, AnzahlPhasen, AnzahlWR;
        /// <summary>
        /// WK_Kenn needs seven values, one efficiency per entry of Teillast, and index 6 is the
        /// efficiency at full load.
        /// </summary>
        private ParameterArray<double> WK_Kenn;
        private Spline WK;

        private double[] Teillast;

        private double ETA_Umw, ETA, Ia, Ia_begr, Ua, Ib, Ub, Pa, Pb, Iver, Pver;

        /// <summary>
        /// Ports zur Komponente
        /// </summary>
        private Port<double> InIa, OutUa, InUb, OutIb;
        private SumPort Ea, Eb, Ever;

        /// <summary>
        /// Konstruktor der Komponente, erstellt Ports und Parameter
        /// </summary>
        /// <param name="name"></param>
        /// <param name="info"></param>
        public Wechselrichter(string name, SimulationInfo info) : base(name, info)
        {
            this.InIa = new Port<double>((Component)this, "InIa", info, (ContextType)CurrentContext.Instance);
            this.OutUa = new Port<double>((Component)this, "OutUa", info, (ContextType)VoltageContext.Instance);
            this.InUb = new Port<double>((Component)this, "InUb", info, (ContextType)VoltageContext.Instance);
            this.OutIb = new Port<double>((Component)this, "OutIb", info, (ContextType)CurrentContext.Instance);
            this.Innenspannung = new Parameter<double>((Component)this, "Innenspannung", (ContextType)CurrentContext.Instance);
            this.Rwr = new Parameter<double>((Component)this, "Rwr", (ContextType)Resistance.Instance);
            this.AnzahlPhasen = new Parameter<double>((Component)this, "AnzahlPhasen", (ContextType)NumberOff.Instance);
            this.AnzahlWR = new Parameter<double>((Component)this, "AnzahlWR", (ContextType)NumberOff.Instance);
            WK_Kenn = new ParameterArray<double>((Component)this, "WK_Kenn", (ContextType)Faktor0bis1.Instance);
            this.P_DC_Nenn = new Parameter<double>((Component)this, "P_DC_Nenn", (ContextType)kW_PowerContext.Instance);
            this.P_DC_Start = new Parameter<double>((Component)this, "P_DC_Start", (ContextType)kW_PowerContext.Instance);
            this.P_StandBy = new Parameter<double>((Component)this, "P_StandBy", (ContextType)kW_PowerContext.Instance);
            this.P_Nacht = new Parameter<double>((Component)this, "P_Nacht", (ContextType)kW_PowerContext.Instance);
            this.I_DC_max = new Parameter<double>((Component)this, "I_DC_max", (ContextType)CurrentContext.Instance);
            this.Ea = new SumPort((Component)this, "Ea", info, (ContextType)EnergyContext.Instance);
            this.Eb = new SumPort((Component)this, "Eb", info, (ContextType)EnergyContext.Instance);
            this.Ever = new SumPort((Component)this, "Ever", info, (ContextType)EnergyContext.Instance);
        }

        /// <summary>
        /// Methode, die den Ausgangsstrom berechnet, braucht Ia_begr,
        /// Ua, Ub, ETA und die Tageszeit
        /// </summary>
        private void CalculateIb()
        {
            //Berechnung der Kennlinien
            Double timeOfDay = this.Info.HourOfDay(this.Info.SimulationTime + this.Info.StepSize);
            
            if (Ia_begr == 0)
            {
                // Outside 05:00 to 20:00, with the bounds counting as night, an idle inverter
                // draws the night consumption, otherwise the standby consumption.
                if ((timeOfDay >= 20) || (timeOfDay <= 5))
                {
                    // The parameters are in kW, so the factor 1000 gives watts; the sign makes the
                    // idle inverter draw from the AC side.
                    Pb = -P_Nacht.Value * 1000; //Nacht
                }
                else
                {
                    Pb = -P_StandBy.Value * 1000; //Tag
                }
            }
            else
            {
                Pa = Ua * Ia_begr;
                // Output power is the clipped DC input power times the efficiency, for example 220
                // V at 10 A with ETA 0.95 gives 2090 W.
                Pb = Pa * ETA;                
            }
            // Ub of zero makes Ib infinite or NaN.
            Ib = Pb / Ub;
        }

        /// <summary>
        /// Abfrage, ob der maximale Strom des Wechselrichters überschritten wurde,
        /// macht nicht immer Sinn bzw. entspricht die Realität, aber bei Solaranlagen
        /// könnte es öfter vorkommen, das zwischendurch an Wolken oder andres der
        /// Gleichstrom ziemlich hoch wird. Wäre dann trotzdem nur die maximalleistung
        /// vom Wechselrichter bzw. das, was er gerade noch verarbeiten kann.
        /// </summary>
        private void CheckMaxStrom()
        {
            if (Ia > I_DC_max.Value)
            {
                Ia_begr = I_DC_max.Value;
            }
            else
            {
                Ia_begr = Ia;
            }
        }

        /// <summary>
        /// Methode zur Berechnung des Wirkunsgrades des Wechselrichters,
        /// macht die Kennlinienrechnung
        /// </summary>
        private void CalculateETA_Umw()
        {
            // The relative load compares the DC power in watts with the rated power in kW times
            // 1000, for example 2200 W at 5 kW gives 0.44.
            double Rel_Last = Ua * Ia_begr / (P_DC_Nenn.Value*1000);

            // Below the start threshold the inverter converts nothing, so the efficiency is 0.
            if (Rel_Last < Teillast[0]) ETA_Umw = 0.0;
            else
            {
                if (Rel_Last <= 1.0)
                {
                    ETA_Umw = WK.Rechne(Rel_Last);
                }
                else
                {
                    // Above rated load the output stays at the full-load efficiency times rated
                    // power, so the efficiency falls as 1 over the load, for example 1.25 times
                    // rated load gives WK_Kenn[6] divided by 1.25.
                    ETA_Umw = WK_Kenn[6] / Rel_Last;
                }
            }
        }

        /// <summary>
        /// Methode zur Berechnung der Verluste des Wechselrichters
        /// </summary>
        private void CalculateLosses()
        {
            double R;
            // A single-phase line counts the resistance twice, any other phase count three times.
            if (AnzahlPhasen.Value == 1)
            {
                R = Rwr.Value * 2.0;
            }
            else
            {
                R = Rwr.Value * 3.0;
            }

            if ((Ib != 0) && (R != 0))
            {
                // X works out to Ub squared over Ib squared times R, and Iver = Ub / X to Ib
                // squared times R over Ub, the current that carries the ohmic loss Ib squared R at
                // Ub.
                double X = Math.Pow(Ub, 2) / Math.Pow(Ib, 2) * (1 / R);
                Iver = Ub / X;
            }
            else
            {
                Iver = 0;
            }
            // The loss current is capped at the magnitude of the output current, so losses never
            // exceed the current delivered.
            if (Iver > Math.Abs(Ib)) Iver = Math.Abs(Ib);
            Pver = Iver * Ub;
            Ever.NewValue = Pver * this.Info.StepSize; 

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
                // Loop 0 always sets a fixed DC voltage and needs no input, so the PV side can
                // answer with its current next.
                case 0:
                    //Ua ist PV-Spannung, Ua ist festgelegt
                    Ua = 220;
                    this.OutUa.NewValue = Ua;
                    this.loop++;
                    result = SimulationStatus.Completed;
                    break;
                case 1:
                    // Both the DC current and the AC voltage are needed before the efficiency and
                    // output current can be computed.
                    if (this.InIa.NewValueAvailable && this.InUb.NewValueAvailable)
                    {
                        //Hole Informationen von der PV und deren Modellen.
                        Ia = this.InIa.NewValue;
                        Ub = this.InUb.NewValue;

                        //Berechne Eingangsleistung
                        Ea.NewValue = Ua * Ia * this.Info.StepSize;

                        //Begrenzung des Stroms
                        Ia_begr = Ia;

                        //Bestimmung des Wirkungsgrades des WR
                        CalculateETA_Umw();
                        // ETA_Umw depends on Ia_begr, so Ia_begr must be set before this call and
                        // CalculateIb must come after it.
                        ETA = ETA_Umw;

                        //Berechnung des Ausgangsstroms
                        CalculateIb();

                        //Verlustabschätzung
                        CalculateLosses();
                        // Eb uses Ib before the loss current is subtracted, while the port below
                        // carries the current after losses.
                        Eb.NewValue = Ub * Ib * this.Info.StepSize;

                        //Der Port wurde gesetzt, also los
                        OutIb.NewValue = Ib - Iver;

                        //------------Dauerschleife für die Loop-Variable starten-----------//
                        this.loop = 0; //Das Model hat alles in diesem Durchlauf gemacht, also soll es von vorn beginnen
                        // Restart with loop 0 makes the next step begin again by publishing the DC
                        // voltage.
                        result = SimulationStatus.Restart;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initialisierung des Models
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();

            //Teillastgrenzenliste erstellen
            this.Teillast = new double[7];
            if (P_DC_Nenn.Value>0)
            {
                // The start threshold is a fraction of rated power; both parameters share the kW
                // context.
                Teillast[0] = P_DC_Start.Value / P_DC_Nenn.Value;
            }
            else {
                Teillast[0] = 0.0;
            }
            // These load points are the x values of the efficiency curve and must stay strictly
            // increasing, with the last one at 1.0 because loads above it use the branch past the
            // curve.
            Teillast[1] = 0.05;
            Teillast[2] = 0.1;
            Teillast[3] = 0.2;
            Teillast[4] = 0.3;
            Teillast[5] = 0.5;
            Teillast[6] = 1.0;

            //Kennlinie festlegen
            this.WK = new Spline(Teillast, WK_Kenn.Value, 7);
        }
    }
}
