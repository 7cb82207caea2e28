using System;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using QuareTix.PVSOL;

using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
    public class EconomyController
    {
        private readonly EconomyPersistierung eper;

        public EconomyController()
        {
            eper = new EconomyPersistierung();
        }

        public void CalculateResults()
        {
            SaveXMLValues();

            StringBuilder xmldateiname = new StringBuilder(ConfigManager.Instance.GetZipEconomyFile(), 1000);

            int error = PVSOL_DllWrapper.StartEconomyCalculation_NET_OhneGui(xmldateiname);
            if (error == 0)
            {
                //Einlesen der Rückgabewerte
                LoadXMLValues();
            }
        }
        public void SaveXMLValues()
        {
            string datei = ConfigManager.Instance.GetZipEconomyFile();

            EconomyConfiguration.SetEconomyValues(eper);

            ModelClass.Instance.EconomyModel.PVLeistung = (float)ModelClass.Instance.PVModule.Modulfeld.Generatorleistung;
            eper.PVLeistung = ModelClass.Instance.EconomyModel.PVLeistung;
            eper.StromEinspeisungHT = (float)ModelClass.Instance.Result.SimulationResults.SpezJahresErtrag.ValueInCurrentUnitSystem(Unit.ktWh);
            eper.EconomyModel = ModelClass.Instance.EconomyModel;
            eper.Save(datei);
        }
        public void LoadXMLValues()
        {
            string datei = ConfigManager.Instance.GetZipEconomyFile();

            eper.Load(datei);
        }
    }

    public class SchieflastController 
    {
        private double fSchieflast;

        public SchieflastController()
        {
            SchiefListe = new List<SchiefObj>();
        }

        private List<SchiefObj> SchiefListe { get; set; }

        public double CalcSchieflast()
        {
            PhasenObj phase = new PhasenObj();
            // Greedy largest-first spreading: each pass takes one unit of the biggest remaining
            // per-phase power and puts it on the least loaded phase. The loop consumes
            // SchiefListe, so it is always empty afterwards.
            while (SchiefListe.Count > 0)
            {
                double aMax = SchiefListe.Max(aSchief => aSchief.AC_Nennleistung);
                // Where several entries tie on the maximum, the first in list order is taken, so
                // input order can affect which phase gets which unit.
                SchiefObj einObj = SchiefListe.First(aSchief => aSchief.AC_Nennleistung == aMax);
                einObj.AnzahlWR = einObj.AnzahlWR - 1;
                phase.Add(einObj);
                // The entry is removed only once all its units are placed; until then it competes
                // again in the next pass.
                if (einObj.AnzahlWR == 0) SchiefListe.Remove(einObj);
            }
            // With an empty list all phases stay at zero and the result is 0.
            return phase.GetSchieflast();             
        }

        /// <summary>
        /// Rebuilds the list from scratch on every call, so repeated calls do not accumulate
        /// entries from earlier inverter lists.
        /// </summary>
        public double Fill(List<WRObj> WRListe)
        {
            SchiefListe.Clear();
            for (int i = 0; i < WRListe.Count; i++)
            {
                int anzPh = WRListe[i].Inverter.NumberOfPhases;
                // Full groups of three identical inverters can sit one per phase and add no
                // imbalance, so only the remainder is counted. For example, Haeufigkeit 7 leaves 1
                // unit and 6 leaves none.
                int anz = (WRListe[i].Haeufigkeit % 3);
                double ac = WRListe[i].Inverter.ACPowerRating;
                // Three-phase inverters load all phases equally and never contribute to the
                // imbalance.
                if (anzPh == 3) continue;
                if (anz == 0) continue;
                SchiefObj einObj = new SchiefObj(ac, anzPh, anz);
                SchiefListe.Add(einObj);
            }
            double schief = CalcSchieflast();
            return schief;
        }

    }

    class PhasenObj // this class manages the assignment of the inverter
    {
        public PhasenObj() // constructer of the class
        {
            Phase1 = Phase2 = Phase3 = 0; // all three phases count for nothing at first
        }

        private double Phase1 { get; set; } // the three phases
        private double Phase2 { get; set; }
        private double Phase3 { get; set; }

        /// <summary>
        /// Ties go to the lowest-numbered phase, because each test uses &lt;= against the phases
        /// after it and &lt; against the phases before it. Exactly one phase is increased on every
        /// call.
        /// </summary>
        private void SetMin(double value)
        {
            // first: check which of the 3 phases is the smallest one and
            // then store the inverter in that phase
            if ((Phase1 <= Phase2) && (Phase1 <= Phase3)) Phase1 += value;
            else if ((Phase2 < Phase1) && (Phase2 <= Phase3)) Phase2 += value;
            else if ((Phase3 < Phase1) && (Phase3 < Phase2)) Phase3 += value;
          
        }

        public void Add(SchiefObj anObj)
        {   // check how many phases the inverter has and store it
            // A two-phase unit is placed twice, so its two halves go onto the two least loaded
            // phases in turn.
            SetMin(anObj.AC_Nennleistung); // in each given phase
            // set the inverter in two phases if it has two
            if (anObj.AnzahlPhasen == 2) SetMin(anObj.AC_Nennleistung);
        }

        /// <summary>
        /// The result is the largest pairwise difference. For example, phases 4, 2 and 1 give
        /// max(2, 1, 3) = 3.
        /// </summary>
        public double GetSchieflast()
        { // this methode returnes the maximum difference between two phases
            // therefore: get the differences and store the result in variables
            // at the end of the methode: search the hightst differnce
            var neu0 = Math.Abs(Phase1 - Phase2);
            var neu1 = Math.Abs(Phase2 - Phase3);
            var neu2 = Math.Abs(Phase1 - Phase3);
            var Temp0 = Math.Max(neu0, neu1);
            var Resultat = Math.Max(neu2, Temp0);
            return Resultat;
        }
    }

    class SchiefObj//this class keeps both informations: how many phases an inverter has and the the ac power
    {
        public SchiefObj(double AC_N, int Phas, int Anz)
        {
            AC_Nennleistung = AC_N;
            AnzahlPhasen = Phas;
            AnzahlWR = Anz;
        }

        /// <summary>
        /// The getter returns power per phase while the setter stores the total. A two-phase
        /// inverter set to 5000 therefore reads back 2500, and a single-phase one reads back its
        /// full rating.
        /// </summary>
        public double AC_Nennleistung
        {
            get { return fAC_Leistung / AnzahlPhasen; }
            set { fAC_Leistung = value; }
        }
        private double fAC_Leistung { get; set; }

        public int AnzahlPhasen { get; set; }
        public int AnzahlWR { get; set; }
    }


    class ValidationMPPTracker
    {
        public MPPTracker MPP { get; set; }
        public ModuleArea RespondingModulfeld
        {
            get { return ModelClass.Instance.PVModule.GetModulfeld(MPP.ModuleAreaID); }
        }
        
        private VSViewController aViewController;
        private MPPGrenzen Grenzen;

        public ValidationMPPTracker(MPPTracker anMPP)
        {
            MPP = anMPP;
            aViewController = new VSViewController(MPP);
            Grenzen = aViewController.Grenzen;
        }
      
        /// <summary>
        /// anMPP is changed in place to keep the chart inside the visible range. A value of 0 for
        /// series count or strings means the field is unset and is left alone.
        /// </summary>
        public void AllMPPsVisible(ref MPPTracker anMPP)
        {
            aViewController.AktMPP = anMPP;
            if (anMPP.NumberInSeries != 0)
                if (anMPP.NumberInSeries < aViewController.StartX) // Graphik soll immer im sichtbaren Bereich liegen
                    anMPP.NumberInSeries = aViewController.StartX;

            if (anMPP.NumberInSeries != 0)
                if (anMPP.NumberInSeries > aViewController.EndX)
                    anMPP.NumberInSeries = aViewController.EndX;

            if (anMPP.Strings != 0)
                if (anMPP.Strings > aViewController.EndY)
                    anMPP.Strings = aViewController.EndY;
        }

        /// <summary>
        /// This uses the same bounds as AllMPPsVisible, so it is true exactly for the layouts that
        /// method would clamp.
        /// </summary>
        public bool NoLegalConfiguration() // stellt fest ob das Feld MPP im grauen Bereich liegt
        { // aufgrund der x und y Koordinaten
            if ((MPP.NumberInSeries != 0) && (MPP.NumberInSeries < aViewController.StartX))
                return true;
            if ((MPP.NumberInSeries != 0) && (MPP.NumberInSeries > aViewController.EndX))
                return true;
            if ((MPP.Strings != 0) && (MPP.Strings > aViewController.EndY))
                return true;
            return false;
        }
      
        public bool RelMinReiheValid(int anzahl) // prüft ob die Werte in den beiden Feldern der x und y Achse
        { // grüne Bereiche der Felder nicht unterscheiten
            return anzahl >= Grenzen.RelMinInReihe;
        }
        public bool RelMaxReiheValid(int anzahl)
        {
            return anzahl <= Grenzen.RelMaxInReihe;
        }
        public bool RelMaxStringsValid(int strings)
        {
            return strings <= Grenzen.RelMaxStrings;
        }

        public bool AbsMinReiheValid(int anzahl) // prüft ob die Werte in den beiden Feldern der x und y Achse
        { // grüne Bereiche der Felder aber unterscheiten
            return anzahl >= Grenzen.AbsMinInReihe;
        }      
      
        public bool AbsMaxReiheValid(int anzahl)
        {
            return anzahl <= Grenzen.AbsMaxInReihe;
        }
       
        public bool KeineStringsValid()
        {
            return Grenzen.AbsMaxStrings == 0;
        }

        public bool LeistungValid()
        {
            // True while the tracker's modules (GetProd) stay within AbsMaxAnzahlModuleProMPP.
            return MPP.GetProd() <= Grenzen.AbsMaxAnzahlModuleProMPP; 
        }

        public bool AbsMaxStringsValid(int strings)
        {
            return strings <= Grenzen.AbsMaxStrings;
        }

        // This bool method checks, wether the chosen configuration of MPPx value is inside the 
        // acceptable tolerance area, the default recommended area or the other one, which is accepted too...
        public int IsInTolerance(int anzahl, int strings)
        {
            if (IsGreen(anzahl, strings))  return 2;
            if (IsOrange(anzahl, strings)) return 1;
            return 0;
        }

        public List<string> ValidCombinations 
        {
            get
            {
                List<string> liste = new List<string>(); // erzeuge eine neue Liste aus Strings
                List<string> listeOrg = new List<string>(); // erzeugt eine 2te Liste aus Strings, die alle Orangenen MPP beinhaltet.

                // Strings are iterated outermost, so within each group the entries are ordered by
                // string count and then by modules in series.
                for (int strings = 1; strings <= Grenzen.AbsMaxStrings; strings++) // Von 1 bis zur maximalen
                    // Anzahl an Strings in Paralleln ZSchaltungen...
                {
                    for (int anzahl = Grenzen.AbsMinInReihe; anzahl <= Grenzen.AbsMaxInReihe; anzahl++) // Von der minimalen bis zur
                        // maximalen Anzahl an Modulen, die in Reihe geschaltet sein müssen ..
                    {
                        if (IsGreen(anzahl, strings)) // - Überprüft ob die sich im grünen Bereich befinden ->
                            liste.Add(WriteMPPs(strings, anzahl)); // Dann wird dieser String zur Liste liste hinzugefügt.
                        else if (IsOrange(anzahl, strings)) // überprüft ob sich der Wert im gelben Bereich des Feldes aufhält ... ->
                            // Dann wird dieser String zu der 2ten Liste hinzugefügt
                            listeOrg.Add(WriteMPPs(strings, anzahl));
                    }
                }
                // Each group gets its header only when it has entries, so an empty group leaves no
                // stray header line.
                if (listeOrg.Count > 0) // Überprüfung der gelben Liste (orange)
                    listeOrg.Insert(0, "|" + Properties.Resources.RS_Toleranzbereich + "|");
                if (liste.Count > 0) // Überprüfung der grünen Liste (Hervoorgehobene Liste)
                    liste.Insert(0, "|" + Properties.Resources.RS_Auslegungsbereich + "|");
                liste.AddRange(listeOrg); // Übergabe des Liste 2 in die grüne Liste ...

                // The current layout is appended under the red header only if it is not already
                // listed and the tracker is in use. This keeps it selectable even when it is out
                // of range.
                if (liste.Contains(MPP.WriteMPPs()) == false && MPP.IsFree == false) // Überprüfe die MPP ob sie im roten Bereich liegen
                {
                    liste.Add("|" + Properties.Resources.RS_Sperrbereich + "|" );
                    liste.Add(MPP.WriteMPPs());
                }
                // The "not used" entry always comes last, so the list is never empty.
                liste.Add(Properties.Resources.RS_NichtBelegt);
                return liste;
            }
        }

        /// <summary>
        /// Singular and plural resource texts are chosen by string count. The result has to match
        /// MPP.WriteMPPs exactly for the Contains check in ValidCombinations to work.
        /// </summary>
        private string WriteMPPs(int strang, int anzahl)
        {
            return strang == 1 ? 
                    strang + ":" + Properties.Resources.RS_String + " " +
                    anzahl + " " + Properties.Resources.RS_ModuleInReihe :
                    strang + ":" + Properties.Resources.RS_Strings + " " +
                    anzahl + " " + Properties.Resources.RS_ModuleInReihe;
        }

        public bool IsGreen(int anzahl, int strings)
        {
            return Grenzen.IsToleranceAreaRelMPP(strings, anzahl) && RelMaxReiheValid(anzahl) &&
               RelMinReiheValid(anzahl) && RelMaxStringsValid(strings);
        }

        public bool IsOrange(int anzahl, int strings)
        {
            return Grenzen.IsToleranceAreaMPP(strings, anzahl) && AbsMaxReiheValid(anzahl) &&
                AbsMinReiheValid(anzahl) && AbsMaxStringsValid(strings); // unterscheidung zu MPP Bereiche einen
                                                                         // anderen Bereich als den der anderen MPP haben (grüner Bereich)
        }

        /// <summary>
        /// Only the optimum series count is tried, with the fewest strings that make it green
        /// winning. MPP is modified and recalculated only when true is returned.
        /// </summary>
        public bool OptConfiguration() // Ein und Ausschaltung SuggestMPPConfiguration. (Empfohlene Anzahl)
        {// Zweck: Wird angewendet, damit das Drag&Drop-Feld in die Empfohlene Anzahl Textbox wechselt ...
            for (int strings = 1; strings <= Grenzen.RelMaxStrings; strings++) // Alle Anzahl an MPPs
            {
                if (IsGreen(Grenzen.OptInReihe, strings)) // überprüft ob der Bereich im vorgegeben Bereich der x und y Achse liegt
                {
                    MPP.NumberInSeries = Grenzen.OptInReihe;
                    MPP.Strings = strings;
                    MPP.Recalculate();
                    return true;
                }
            }
            return false;
        }
        /// <returns>True, if optimal Configuration available</returns>
        public bool GreenConfiguration() // überprüft ob der Wert im grünen ist
        {
            for (int strings = 1; strings <= Grenzen.RelMaxStrings; strings++)
            {
                for (int anzahl = Grenzen.RelMinInReihe; anzahl <= Grenzen.RelMaxInReihe; anzahl++)
                {
                    if (IsGreen(anzahl, strings))
                    {
                        MPP.NumberInSeries = anzahl;
                        MPP.Strings = strings;
                        MPP.Recalculate();
                        return true;
                    }
                }
            }
            return false;
        }
        /// <returns>True, if optimal Configuration available</returns>
        public bool OrangeConfiguration() // überprüft ob der Wert orange ist
        {
            for (int strings = 1; strings <= Grenzen.AbsMaxStrings; strings++)
            {
                for (int anzahl = Grenzen.AbsMinInReihe; anzahl <= Grenzen.AbsMaxInReihe; anzahl++)
                {
                    if (IsOrange(anzahl, strings))
                    {
                        MPP.NumberInSeries = anzahl;
                        MPP.Strings = strings;
                        MPP.Recalculate();
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
