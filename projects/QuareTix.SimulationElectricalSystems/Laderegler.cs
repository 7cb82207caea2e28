using System;
using System.Collections.Generic;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Charge controller: it passes its input voltage to every line, sums their currents, caps the
    /// sum by battery capacity and outputs it.
    /// </summary>
    public class Laderegler : Component
    {
        private Parameter<double> Ladekoeffizient;


        ///<summary>
        /// Liste aller Leitungen
        ///</summary>
        private List<Leitung> Linien;
        ///<summary>
        /// geregelte Spannung [V]
        ///</summary>
        private double U;

        ///<summary>
        /// ungeregelter Strom [A]
        ///</summary>
        private double I;
        ///<summary>
        /// geregelter Strom [A]
        ///</summary>
        private double I_geregelt;

        ///<summary>
        /// Nennkapazität [Ah]
        ///</summary>
        private double C;

        #region ##### Ports #####
        private Port<double> InU;

        private Port<double> OutI;

        private Port<double> InC;

        #endregion

        #region ##### Methods #####

        ///<summary>
        /// Suche Subcomponenten des Typs "Leitung" in Unsystem und adde's in die Liste "Linien"<br/>
        ///</summary>
        protected override void AddParts(List<ISubComponent> SubComponents)
        {
            foreach (ISubComponent k in SubComponents)
            {
                // Matches on the type name string, so only subcomponents whose Type equals
                // "Leitung" become lines.
                if (k.Type == typeof(Leitung).Name)
                {
                    Leitung L = new Leitung(this, k.Name);
                    Linien.Add(L);
                }
            }
        }

        ///<summary>
        /// Beliebtes Ladeverfahren prüfen und anwenden
        ///</summary>
        private void Ladeverfahren()
        {
            // Caps the charging current at Ladekoeffizient times nominal capacity, e.g. 0.1 × 100
            // Ah gives at most 10 A; lower currents pass through unchanged.
            if (I > Ladekoeffizient.Value * C)
            {
                this.I_geregelt = Ladekoeffizient.Value * C;
            }
            else
            {
                this.I_geregelt = this.I;
            }
        }



        ///<summary>
        /// Was soll pro Zeitschritt bzw. durch loop bestimmt pro  Schleifendurchlauf gerechnet werden?
        ///</summary>
        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            var RC = SimulationStatus.None;


            switch (loop)
            {
                // Waits until both voltage and capacity have arrived; until then it returns None
                // and stays in loop 0.
                case 0:
                    // Statischen Code, der einmalig ausgeführt wird, in loop=0 eintragen.
                    if (InU.NewValueAvailable && this.InC.NewValueAvailable)
                    {
                        this.U = InU.NewValue; //Ausgangsspannung Regler
                        this.C = this.InC.NewValue; //Kapazität Akku
                        // The same regulated voltage goes to every line before any current is read
                        // back in loop 1.
                        for (int i = 0; i < Linien.Count; i++)
                        {
                            Linien[i].OutU.NewValue = this.U;
                        }
                        loop++;
                        RC = SimulationStatus.Continue;
                    }
                    break;
                case 1:
                    bool To1 = true;
                    // The sum restarts from zero on each pass, so a partial sum from an incomplete
                    // pass is discarded.
                    this.I = 0;
                    for (int i = 0; i < Linien.Count; i++)
                    {
                        if (Linien[i].InI.NewValueAvailable)
                        //prüft für alle Leitungen, ob neue Werte für Stromfluss an Laderegler anliegen
                        {
                            this.I += Linien[i].InI.NewValue; //addiert alle Ströme der Stränge auf
                        }
                        else
                        {
                            // One line without a new current aborts the whole sum; the step is
                            // retried later without output.
                            To1 = false; // wird nicht ausgeführt wenn keine Stromwerte anliegen
                            break;
                        }
                    }
                    if (To1)
                    {
                        Ladeverfahren();
                        // Output is written only when every line delivered a current; with no
                        // lines the sum is 0 and 0 is output.
                        OutI.NewValue = I_geregelt; //Stromwert in Entscheidung
                        // Returning to loop 0 makes the next step re-read voltage and capacity.
                        loop = 0; // nach der Initialisierung wieder von vorne 
                        RC = SimulationStatus.Ready;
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
        }
        #endregion




        ///<summary>
        ///Standardkonstruktor<br/>
        /// Hier können auch noch Attribute übergeben werden, wie z.B. der Maximalstrom etc.
        /// Initialwerte für Ausgangsports werden auch hier gesetzt.
        ///</summary>
        public Laderegler(string name, SimulationInfo info)
            : base(name, info)
        {
            Linien = new List<Leitung>();
            InU = new Port<double>(this, "InU", info, VoltageContext.Instance);
            OutI = new Port<double>(this, "OutI", info, CurrentContext.Instance);
            InC = new Port<double>(this, "InC", info);

            Ladekoeffizient = new Parameter<double>(this, "Ladekoeffizient");
        }

    }
}
