using System;
using QuareTix.Simulation;
using QuareTix.Simulation.MathHelpers;

namespace QuareTix.SimulationElectricalSystems
{
    /// <summary>
    /// Solar module temperature model: a static CSTC rise, or a dynamic CSUN heat balance solved
    /// with Runge-Kutta.
    /// </summary>
    public class ModulThermie
    {
        //externe Parameter
        internal double Tini;           //Modultemperatur bei Sim.-Start
        internal int einbau;            //0-Open rack ; 1-Closed rack ; 2-Insulated Back ; 3-BIPV with ventilated air space
        internal string ThermMod;       //z.Z. kommen diverse Module zum Einsatz: Static Solar CSTC; #Solar CSUN
        internal double alpha;          //Absorptionsgrad
        internal double epsilon;        //Emissionsgrad
        internal double ModKap;         //Wärmekapazität des Moduls
        internal double ModMasse;		//Modulmasse
        internal double Vw_min;         //Niedrigste Windgeschwindigkeit für die die Berechnung ausgelegt ist
        internal double Vw_max;         //Höchste Windgeschwindigkeit für die die Berechnung ausgelegt ist
        internal double Abstrahl_Koeff; //Wird aus Einbau, Emission der Gläser und der Modulfläche berechnet
        internal double ModLg;          //Länge Modul [m]
        internal double ModFl;          //Fläche Modul [m²]
        internal double Ttol;           //Temperaturtoleranz [°C]
        internal double ETAstc;			//Moduleffizenz (ETAstc=1 -> STC-Bedingung) - Test mit vmax =? -> soll die Leistung des PV-Elements verändern um Regelung zu testen
		
        //globale Parameter
        SimulationInfo info;

        //lokale Parameter
        double G;
        bool mrequested;
        double Text;            //Außentemperatur
        double T;               //Modultemperatur
        DiffEquation Thermie;   //Differentialgleichung
        double EinbauFaktor;    //abhängig von einbau zuweisung in Thermieparametrisierung
        double WindKorrektur;   //abhängig von einbau zuweisung in Thermieparametrisierung
        double deltaTmax;       //abhängig von einbau zuweisung in Thermieparametrisierung
        double Vw_pv;			//Windgeschw am Kollektor [m/s}
        double Einstrahlung;	//Einstr auf das Modul
        double ErgwgKonv_Koeff; //Wird aus Einbau, Länge, Wind_eff (Vw_pv,Windkorrektur) 
        double El_leistung;     //Vereinfachtes Leistungsmodell
        int m;                  //Rechteckgröße
        double Vw_eff;          //Effektive Windgeschwindigkeit abhängig von Vw_pv & Windkorrektur

        public ModulThermie(SimulationInfo info)
        {
            Ttol = 0.1;
            ETAstc = 1;
            this.info = info;
        }

        public void ThermieParametrisierung()
        {
            //Dachintegration
            m = 1;                          //Rechteckgröße
            ModLg = 0.45;                   //Länge Modul bei unterschiedlichen Ausrichtung: Portrait (Breite zu Höhe: 62,8cm / 1,2m; 3 x 20 Zellen) bzw. Landscape (125,6cm / 61,2cm: 6 x 10 Zellen) Es wird die minimale Kantenlänge verwendet, ausser der minimalen Kantenlänge und der Laufrichtung ist laut [2] keine weitere Ausrichtung relevant
            Vw_min = 0.2;                   //Windgeschwindigkeit [m/s] -> Richtung des Windes ist alles andere als vorher definiert -> Vw_min anders bestimmen
            Vw_max = 8;                     //Windgeschwindigkeit [m/s]

            //Einbauvariationen
            switch (einbau)
            {
                case 0:         //Open rack
                    EinbauFaktor = 1;
                    WindKorrektur = 0;      //[m/s]
                    deltaTmax = 30;         //[°C]
                    break;
                case 1:         //Closed rack
                    EinbauFaktor = 1;
                    WindKorrektur = 0;      //[m/s]
                    deltaTmax = 30;         //[°C]
                    break;
                case 2:         //Insulated Back
                    EinbauFaktor = 1;
                    WindKorrektur = 3;      //[m/s]
                    deltaTmax = 45;         //[°C]
                    break;
                case 3:         //BIPV with ventilated air space
                    EinbauFaktor = 2;
                    WindKorrektur = 0;      //[m/s]
                    deltaTmax = 20;         //[°C]
                    break;
            }
            // Radiation coefficient = mounting factor x Stefan-Boltzmann x emissivity x area. For
            // example, with epsilon 0.9 and 1.6 m², open rack gives about 8.2e-8 W/K^4.
            Abstrahl_Koeff = EinbauFaktor * 5.6697e-8 * epsilon * ModFl;  //5.6697e-8(W/(m²K^4)=Stefan-Boltzmann Constant
        }

        internal double CalculateT(out bool requested, double G, double Text, double Tini)
        {
            this.G = G;
            this.Text = Text;
            T = Tini;
            requested = false;

            // Under low irradiance, a module close to ambient snaps to ambient, which avoids
            // integrating a balance that is nearly zero.
            if (G <= 30 && (Math.Abs(T - Text) < Ttol))	//Wenn T.i. einen gewissen Bereich von Text liegt, wird T auf Text gesetzt
            {
                T = Text;
            }
            else if (ThermMod == "CSUN")   //Außentemperatur plus einstrahlungsbedingter Temperaturer. auschliesslich ausgegebene Temperatur
            {
                T = CalculateTDyn(out mrequested);
                requested = mrequested;
            }
            else if (ThermMod == "CSTC")
            {
                // Rise scales with step length in hours and irradiance in kW/m². For example, with
                // a 3600 s step, 800 W/m² and open rack, the result is Text + 30·1·0.8 = Text +
                // 24.
                T = Text + deltaTmax * (info.StepSize / 3600) * (G / 1000);                 //Einstrahlung in kw/m²
            }
            else
            {
                T = Text;
            }
            return T;
        }

        private double CalculateTDyn(out bool requested)
        {
            double h = 0, T1 = 0, y;
            double tol = 0.1;

            ThermischeVorberechnungen();
            DiffFunction ThermischeBilanzDelegate = new DiffFunction(ThermischeBilanz);
            Thermie = new DiffEquation(ThermischeBilanzDelegate);
                // When one step does not converge, it subdivides with the returned step h and then
                // finishes the remainder, so the total covers exactly StepSize.
                if (!Thermie.RungeKutta(T, info.StepSize, ref h, tol, ref T1))	//Wenn die Rechnung nicht konvergiert wird die Schrittweite soweit verringert, dass eine Berechnung konvergiert
                {
                    T1 = T;
                    for (y = 0; y + h < info.StepSize; )
                    {
                        y += h;
                        Thermie.RungeKutta(T1, h, ref h, tol, ref T1);
                    }
                    h = info.StepSize - y;
                    Thermie.RungeKutta(T1, h, ref h, tol, ref T1);
                }
                // A change of more than 5 K in one step flags a request for a smaller step to the
                // caller.
                if (Math.Abs(T - T1) > 5)	//Zusätzliche Zeitanforderung, wenn Temperaturänderungsrate s.g. groß wird
                    requested = true;
                else
                    requested = false;

            y = T1;
            return y;
        }

        private void ThermischeVorberechnungen()
        {
            Einstrahlung = alpha * G * ModFl;

            //Effektive Windgeschwindigkeit auf der Modulrückseite ist in Abhängigkeit des Einbaus
            Vw_eff = Vw_pv - WindKorrektur;
            // Wind is clamped to [0, Vw_max]; at or below Vw_min the forced convection is zero.
            if (Vw_eff < 0)	
                Vw_eff = 0;
            else if (Vw_eff > Vw_max)		// if the measured wind speed exceeds the specified bounds of Vwmin and Vwmax, the Vw is set to Vwmax
               Vw_eff = Vw_max;
            //Konvektionswärme
            if (Vw_eff <= Vw_min)
                ErgwgKonv_Koeff = 0;
            else
                ErgwgKonv_Koeff = 4.77 * Math.Exp(0.8 * Math.Log(Vw_eff)) * Math.Exp(-0.2 * Math.Log(ModLg)) / (1 - 0.17 * Math.Exp(-0.1 * Math.Log(Vw_eff)) * Math.Exp(-0.1 * Math.Log(ModLg))) * ModFl;

            //Leistungsmodell
            if (G < 30)
                El_leistung = 0;
            else
                El_leistung = ETAstc * ModFl * G * Math.Log(G / 30) / Math.Log(33);
        }

        private double ThermischeBilanz(double Y)	//Abstrahlungs-, Konvektions-, Elektr. Leistung; nach Modulfläche ausgerichtet; --> direkter Ansatz; keine Datenreihe
        {

            double T = Y;   //Modultemperatur
            double Abstrahl;
            double Konvektion;
            double Konvektion1;
            double Konvektion2;
            double ModTemp;

            // Equal temperatures are caught first, because Log(0) in the natural convection would
            // give -infinity.
            if (T == Text)
            {
                Abstrahl = 0;
                Konvektion = 0;
            }
            else
            {
                if (T - Text > 0)
                {
                    // Fourth powers of the temperatures, both in kelvin; the sign rule is that
                    // radiation is only counted while the module is warmer than the air.
                    Abstrahl = Abstrahl_Koeff * (Math.Pow(T, 4) - Math.Pow(Text, 4));
                    Konvektion1 = 1.78 * Math.Exp(1 * Math.Log(Math.Abs(T - Text))) * ModFl;        //natürl.Konv.
                }
                else
                {
                    Abstrahl = 0;
                    Konvektion1 = -1.78 * Math.Exp(1 * Math.Log(Math.Abs(T - Text))) * ModFl;
                }

                Konvektion2 = ErgwgKonv_Koeff * (T - Text);   //erzwg.Konv.

                if (Konvektion2 > 0)
                    //Diese Berechnung berücksichtigt, dass die natürl. Konvektion mit 0 gerechnet wird, wenn die erzwg. Konv.<0 wird (bei kleinen Temperaturdifferenzen),
                    //Anderenfalls würde das Modul weiter aufheizen, da Konvektion<0 --> negativer Wärmewiderstand; Problem der Modellierung
                    Konvektion = Math.Exp((1.0 / 3.0) * Math.Log(Math.Pow(Konvektion1, 3) + Math.Pow(Konvektion2, 3)));     //formal aus Regulariät des DGL-Lösers
                else
                    Konvektion = Konvektion1;
            }
            // Returns dT/dt: net heat flow divided by the heat capacity of the module (mass ×
            // specific heat).
            ModTemp = (Einstrahlung - Abstrahl - Konvektion - El_leistung) / (ModMasse * ModKap);
            return ModTemp;
        }
    }
}
