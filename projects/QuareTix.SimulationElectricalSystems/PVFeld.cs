/*
 * Models a PV field as strings of modules and computes its total current at the field voltage U.
 * CalculateI sums CalculateIStrang over every string in Feld. Each string call splits U evenly
 * across that string's modules and asks the first module's RefMod for the current. It then
 * subtracts a loss current and stores the loss power in Pver. Feld and Pver must be filled before
 * CalculateI runs, with Pver holding at least one entry per string.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    /// <summary>
    /// Klasse für ein PV-Feld aus mehreren Strängen von PV-Modulen.
    /// </summary>
    internal class PVFeld : SubComponent
    {
        internal Parameter<string> Id;
        internal Parameter<double> Rstrang, Straenge;

        /// <summary>
        /// The outer list holds strings and each inner list holds that string's modules. An empty
        /// inner list throws at index 0.
        /// </summary>
        internal List<List<PVModul>> Feld;

        internal StateVariable<double> Ever;

        internal double U, I;
        internal double[] Pver;

        public Port<double> _U, _I;
        public Port<double> OutUmpp;
        public Port<double> E;

        public PVFeld(Component parent, string name) : base(parent, name)
        {
            this.Feld = new List<List<PVModul>>();

            //Ports
            this._U = new Port<double>(parent, name + "_U", parent.Info, (ContextType)VoltageContext.Instance);
            this._I = new Port<double>(parent, name + "_I", parent.Info, (ContextType)CurrentContext.Instance);
            this.OutUmpp = new Port<double>(parent, name + "_Umpp", parent.Info, (ContextType)VoltageContext.Instance);
            this.Ever = new StateVariable<double>(parent, name + "_Ever", parent.Info);
            this.E = new Port<double>(parent, name + "_E", parent.Info, (ContextType)EnergyContext.Instance);

            //Profilierungsparameter
            this.Id = new Parameter<string>((SubComponent)this, "Id", (ContextType)IndikatorString.Instance);
            this.Rstrang = new Parameter<double>((SubComponent)this, "Rstrang", (ContextType)Resistance.Instance);
            this.Straenge = new Parameter<double>((SubComponent)this, "Straenge", (ContextType)NumberOff.Instance);


            //finally
            this.ports.Add(this._U);
            this.ports.Add(this._I);
            this.ports.Add(this.OutUmpp);
            this.ports.Add(this.E);
            this.stateVariables.Add(this.Ever);
        }

        /// <summary>
        /// Strombestimmung über alle Stränge.
        /// Bildet die Summe der Ströme aller Stränge des Feldes,
        /// jeweils abzüglich der Strangverluste.
        /// </summary>
        /// <returns></returns>       
        internal double CalculateI()
        {
            // This local shadows the Id parameter field within this method.
            double Id = 0.0;
            for (int n = 0; n < this.Feld.Count; n++)
            {
                Id = Id + this.CalculateIStrang(n);
            }
            return Id;
        }

        /// <summary>
        /// Berechnet den Strom eines Strangs abzüglich der Strangverluste.
        /// </summary>
        /// <param name="Strang"></param>
        /// <returns></returns>
        private double CalculateIStrang(int Strang)
        {
            // U divided by the module count is the per-module voltage; e.g. U = 400 with 10
            // modules queries RefMod at 40.
            double I = this.Feld[Strang][0].RefMod.GetI(this.U / this.Feld[Strang].Count());
            double Iv, P;
            if ((I != 0) && (this.Rstrang.Value != 0))
            {
                // Algebraically Iv = I²·Rstrang/U; e.g. U = 400, I = 8, Rstrang = 0.5 gives P =
                // 5000 and Iv = 0.08.
                P = Math.Pow(this.U, 2) / Math.Pow(I, 2) * (1 / this.Rstrang.Value);
                Iv = this.U / P;
            }
            else
            {
                // Zero current or zero resistance means no loss, which also avoids dividing by
                // zero above.
                Iv = 0;
            }
            // Caps the loss at the magnitude of the string current.
            if (Iv > Math.Abs(I)) Iv = Math.Abs(I);

            // Overwrites this string's loss power from the previous call.
            this.Pver[Strang] = Iv * this.U;
            I = I - Iv;
            return I;
        }

    }
}
