using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.SimulationLibrary;

namespace QuareTix.SimulationElectricalSystems
{
    public class KabelbaumR : Component
    {
        //Lokale Variablen
        List<LeitungR> Schleifen;               //Einzelne Leitungen für die Durchströmung
        double[] U;                             //Alle UVZ
        double[] U_alt;                         //Alle UVZ aus letzter Iteration zur Konvergenzprüfung
        double[] I;                             //Alle Ströme
        double U0;                              //Spannungseingang (Batteriespannung)
        double I0;                              //Gesamtstrom
        double tol;                             //Toleranz für Konvergenzprüfung
        /// <summary>
        /// The first pass always iterates again, even when the difference check passes against the
        /// start values.
        /// </summary>
        bool ersteIteration;                    //Mit der ersten Iteration der Spannungsberechnung wird Ever berechnet, daher muss die Verlustleistung mit der SS-Spannung berechnet werden
        double Pver;                            //Verlustleistung in Leitung

        Port<double> InU0;
        Port<double> OutI0;

        SumPort Ever;

        public KabelbaumR(string name, SimulationInfo info) 
			: base(name, info)
        {
            Schleifen = new List<LeitungR>();
            tol = 0.002;

            InU0 = new Port<double>(this, "U0", info);
            OutI0 = new Port<double>(this, "I0", info);
            Ever = new SumPort(this, "Ever", info, EnergyContext.Instance);
        }

        /// <summary>
        /// Takes every sub-component of type LeitungR, so the harness supports any number of lines.
        /// </summary>
        protected override void AddParts(List<ISubComponent> SubComponents)
        {
            foreach (ISubComponent SubComp in SubComponents)      //Alle Leitungen holen können (damit beliebige Anzahl)
            {
                if (SubComp.Type == (typeof(LeitungR)).Name)
                {
                    LeitungR L = new LeitungR(this, SubComp.Name);
                    L.SetParameters(SubComp.ParameterInterfaces);
                    Schleifen.Add(L);
                }
            }
        }

        private void CalculateUMap()
        {
            for (int NL = 0; NL < Schleifen.Count; NL++)        //Über alle Schleifen (Laden mit NL-Leitungen)
            {
                // Voltage at node NL: input voltage plus the parallel drop from this loop's own
                // current.
                U[NL] = U0 + Schleifen[NL].Rp.Value * I[NL];        //SS-Normierungsspg ist die Eingangsspg; wichtig ist hier der Strom im NL. Schleife

                for (int NL2 = 0; NL2 < Schleifen.Count; NL2++)   //Über alle Schleifen, da jede Schleife auf alle anderen NL-Schleifen einen Einfluss hat
                {
                    Double SerienWiderstand = 0;                    //Initialisierung des dazugehörigen seriellen Widerstands

                    // The shared series path between loops NL and NL2 is the series resistance of
                    // the loops before both of them. For example, NL=2 and NL2=3 share Rs0+Rs1.
                    for (int NLser = 0; NLser < Math.Min(NL, NL2); NLser++)
                    {
                        SerienWiderstand += Schleifen[NLser].Rs.Value;  //Ermittlung des selben seriellen Wert (=Wert der seriellen Komponente der spannungsnormierenden Schleife)
                                                                          //je nach dem wie Approximation bestimmt ist, wichtig damit <komponente>UVZ
                    }
                    U[NL] += SerienWiderstand * I[NL2];                  //Berechnung der UVZ in Schleife NL basierend auf dem Strom aus der Schleife NL2
                                
                }
            }
            I0 = 0;
            for (int i = 0; i < Schleifen.Count; i++)
            {
                I0 += I[i];
            }
        }

        private void CalculateLosses()
        {
            Pver = 0;
            for (int NL2 = 0; NL2 < Schleifen.Count; NL2++)     //Losses müssen nur einmal pro Leitung berechnet werden, daher nur 1 for-Schleife
                Pver += Math.Pow(I[NL2], 2) * (Schleifen[NL2].Rs.Value + Schleifen[NL2].Rp.Value);

            // Energy over the step is the loss power times the step length, summed by the SumPort.
            Ever.NewValue = Pver * info.StepSize;
        }

        private bool CalculateDiff()
        {
            bool Konvergenz = true;
            double diffu;

            for (int i = 0; i < U.Length; i++)
            {
                // Relative change per node; a node voltage of zero divides by zero and gives NaN,
                // which fails the tol test.
                diffu = Math.Abs((U[i] - U_alt[i]) / U[i]);
                Konvergenz = Konvergenz && (diffu < tol);
            }
            return Konvergenz;
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize, ref double? requestedNextStepSize)
        {
            var resultState = SimulationStatus.NothingDone;

            // loop 0 waits for the input voltage; loop 1 repeats until the node voltages converge.
            switch (loop)
            {
                case 0: //U0 von Komponente mit kleinerer SS holen
                    if (InU0.NewValueAvailable)
                    {
                        U0 = InU0.NewValue;                 //Von InU wird die Eingangsspannung geholt; muss eigentlich nur einmal in einer Iteration erfolgen;
                        for (int i = 0; i < Schleifen.Count; i++)
                        {
                            // Seeds each line's iteration with U0, so the first current round runs
                            // at the battery voltage.
                            Schleifen[i].OutU.SetIterationStartValue(U0);
                        }
                        ersteIteration = true;
                        loop++;
                        resultState= SimulationStatus.Iterate;
                    }
                    break;

                case 1: //Strom von allen Leitungen abholen
                    bool Spannungsbelegt = true;

                    for (int i = 0; i < Schleifen.Count; i++)
                    {
                        if (!(Schleifen[i].InI.NewValueAvailable))
                        {
                            Spannungsbelegt = false;                                            //Falls eine der Spannung aus einer Leitung nicht belegt ist --> keine UVZ-Berechnung durchführbar/notwendig
                            break;                                                              //Falls eine Spannung nicht vorhanden ist, muss der Eingang nicht weiter abgefragt werden
                        }                                                                       //da gewünscht  auch die nicht berechneten Schleifen
                    }

                    // Calculates only once every line has delivered a current; otherwise the step
                    // returns NothingDone and waits.
                    if (Spannungsbelegt)
                    {
                        for (int NL = 0; NL < Schleifen.Count; NL++)                            //Übergabe in Vektor
                        {
                            I[NL] = Schleifen[NL].InI.NewValue;
                            U_alt[NL] = U[NL];
                        }

                        CalculateUMap();

                        CalculateLosses();

                        bool Abbruchkriterium = CalculateDiff();    //Prüft alle U gegen ihre letzten Werte - somit gegen Konvergenz - gibt true wenn konvergenz eingetreten ist

                        for (int NL = 0; NL < Schleifen.Count; NL++)
                        {
                            Schleifen[NL].OutU.NewValue = U[NL];
                        }

                        if (Abbruchkriterium && !ersteIteration)
                        {
                            // The total current is published only after convergence, so upstream
                            // components see no intermediate values.
                            OutI0.NewValue = I0;                //Sendet den Gesamtstrom (nur im letzten Schritt einmalig, wenn die UVZ-Berechnung konvergiert ist)
                            loop = 0;                           //Zurücksetzen der Iterationsschrittzahl
                            resultState = SimulationStatus.IterationDone;
                        }
                        else
                        {
                            ersteIteration = false;             //nach der ersten Iteration kann die SS-Normierungsspannung in die Verlustleistungsberechnung einbezogen
                            loop = 1;                           //UVZ-Berechnung ist in KabelbaumR nicht ganz rausgezogen, daher wird erst eine Iteration durchgeführt, dann anhand des Abbruchkriteriums erst Berechnung stoppen
                            resultState= SimulationStatus.IterateAgain;
                        }
                    }
                    break;
            }
            return resultState;
        }

        protected override void Initialise()
        {
            base.Initialise();
            
            U = new double[Schleifen.Count];
            U_alt = new double[Schleifen.Count];
            I = new double[Schleifen.Count];
            ersteIteration = true;

            //IterationPorts der Leitungen werden für IterationStart benötigt
            iterationPorts = new List<IIterationPort>();
            for (int i = 0; i < Schleifen.Count; i++)
            {
                iterationPorts.Add(Schleifen[i].OutU);
            }
        }
    }
}
