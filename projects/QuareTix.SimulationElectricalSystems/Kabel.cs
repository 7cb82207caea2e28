using System;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    public class Kabel : Component
    {
        #region ##### Parameters #####
        ///<summary>
        /// Widerstand in Serie [Ohm]
        ///</summary>
        private Parameter<double> Rs;

        ///<summary>
        /// Spannung am Ausgang oder Eingang des Kabels [V]
        ///</summary>
        private Parameter<double> Ub_start;


        #endregion

        #region ######################## Ports ########################
        ///<summary>
        /// Eingangsspannung [V] am Ausgang des Kabels (links)
        ///</summary> 
        private Port<double> InUa;

        ///<summary>
        /// Ausgangsstrom [A] an Eingang des Kabels (rechts)
        ///</summary> 
        private Port<double> InIb;

        ///<summary>
        /// Spannung am Eingang des Kabels (rechts) [V]
        ///</summary>
        private IterationPort OutUb;

        ///<summary>
        /// Stom am Ausgang des Kabels (links) [A]
        ///</summary>
        private IterationPort OutIa;
        ///<summary>
        /// Trigger Eingang
        ///</summary>
        private Port<double> Trigger;
        #endregion

        #region ##### Variables #####
        ///<summary>
        /// Spannung am Ausgang des Kabels (links) [V]
        ///</summary>
        private double Ua;
        ///<summary>
        /// Spannung am Eingang des Kabels (rechts) [V]
        ///</summary>
        private double Ub;

        ///<summary>
        /// Strom am Ausgang des Kabels (links) [A]
        ///</summary>
        private double Ia;
        ///<summary>
        /// Strom am Eingang des Kabels (rechts) [A]
        ///</summary>
        private double Ib;
        ///<summary>
        /// Spannungsdifferenz in Iterationsschritten [V]
        ///</summary>
        private double U_diff;
        ///<summary>
        /// Spannung am Eingang des Kabels (rechts) [V] der letzten Iterationsschritt
        ///</summary>
        private double Ub_alt;
        ///<summary>
        /// Toleranz bei der Iteration
        ///</summary>
        private double tol;
        ///<summary>
        /// Hilfsvariable für Iteration
        ///</summary>
        private double trigger;
        #endregion

        #region ##### Methods #####

        ///<summary>
        /// Was soll pro Zeitschritt bzw. durch loop bestimmt pro  Schleifendurchlauf gerechnet werden?
        ///</summary>
        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            var RC = SimulationStatus.None;


            switch (loop)
            {
                case 0:
                    // Statischen Code, der einmalig ausgeführt wird, in loop=0 eintragen.
                    if (!((Trigger.Connection != null) && (!Trigger.NewValueAvailable)))  // Führt einmal eine Iteration mit Anfangswerten
                    {
                        // Starting the iteration at zero current and the Ub_start voltage gives
                        // the solver a defined first guess.
                        this.Ia = 0;  // Iterationsstartwert
                        OutIa.SetIterationStartValue(Ia);
                        this.Ub = Ub_start.Value;
                        OutUb.SetIterationStartValue(Ub);

                        loop++;
                        RC = SimulationStatus.NewValuesForPorts;
                    }
                    break;
                case 1:
                    if (InIb.NewValueAvailable && InUa.NewValueAvailable)
                    {
                        this.Ib = InIb.NewValue;   //Stromwert rechts, nach Kabel
                        this.Ua = InUa.NewValue;  //Spannungswert links, vor Kabel
                        this.Ub_alt = this.Ub;    // Spannungswert vom letzte Durchlauf

                        // Right-hand voltage rises by the drop over Rs, e.g. 12 V + 5 A × 0.1 Ω
                        // gives 12.5 V.
                        this.Ub = this.Ua + this.Ib * Rs.Value;   // Spannungswert rechts nach Kabel
                        // Relative change between passes; Ub of zero divides by zero, giving
                        // infinity or NaN, and NaN never passes the tolerance check.
                        this.U_diff = Math.Abs((this.Ub - this.Ub_alt) / this.Ub); //Spannungsunterschied in Iteration
                        this.OutUb.NewValue = this.Ub;

                        this.Ia = this.Ib;   // Warscheinlich nicht nötig, aber um sicher zu gehen
                        this.OutIa.NewValue = this.Ia;

                        // Zero current on the left with nonzero current on the right means the
                        // current has not yet propagated, so another pass is forced.
                        bool trigger_aktiv = (this.Ia == 0) && (this.Ib != 0);
                        // Finishes only when the relative change is below 0.0001 and the currents
                        // agree; otherwise loop 1 repeats.
                        if ((this.U_diff < this.tol) && !trigger_aktiv)     // wenn genau genug, dann Iteration beenden
                        {
                            loop = 0;                         // nach der Initialisierung wieder von vorne 
                            RC = SimulationStatus.Finished;
                        }
                        else
                        {
                            loop = 1;
                            RC = SimulationStatus.Continue;
                        }
                    }
                    break;
            }
            return RC;
        }

        ///<summary>
        /// Initialisierung
        ///</summary>
        protected override void Initialise()
        {
            base.Initialise();

            // die IterationPorts müssen der Liste mit den Iteration hinzugefügt werden.
            iterationPorts.Add(OutUb);
            iterationPorts.Add(OutIa);
        }
        #endregion


        ///<summary>
        ///Standardkonstruktor<br/>
        /// Hier können auch noch Attribute übergeben werden, wie z.B. der Maximalstrom etc.
        /// Initialwerte für Ausgangsports werden auch hier gesetzt.
        ///</summary>
        public Kabel(string name, SimulationInfo info)
            : base(name, info)
        {
            // Relative tolerance, 0.01 percent of Ub.
            tol = 0.0001; // Abbruchkriterium bei Iteration

            Rs = new Parameter<double>(this, "Rs");
            Ub_start = new Parameter<double>(this, "Ub_start");
            Trigger = new Port<double>(this, "Trigger", info);
            InUa = new Port<double>(this, "InUa", info);
            InIb = new Port<double>(this, "InIb", info);
            OutUb = new IterationPort(this, "OutUb", info);
            OutIa = new IterationPort(this, "OutIa", info);
        }
    }
}
