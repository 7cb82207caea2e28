using System;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Die Belegung eines MPP-Trackers eines Wechselrichters in der Verschaltung: Anzahl Stränge,
    /// Module in Reihe, die Modulfläche, aus der die Module kommen, und die MPP-Eingänge des
    /// Wechselrichters, auf die sich die Belegung bezieht.
    /// </summary>
    public class MPPTracker
    {
        public MPPTracker(int aStrings, int aNumberInSeries, Guid aModuleAreaID, Guid aWRID)
        {
            Strings = aStrings;
            NumberInSeries = aNumberInSeries;
            ModuleAreaID = aModuleAreaID;
            WRID = aWRID;
            BezugsMPPs = new Gruppe();
        }

        public int Strings { get; set; }

        public int NumberInSeries { get; set; }

        public Guid ModuleAreaID { get; set; }

        public Guid WRID { get; private set; }

        /// <summary>
        /// Die MPP-Eingänge des Wechselrichters (ab 0), die parallel mit dieser Belegung betrieben werden.
        /// </summary>
        public Gruppe BezugsMPPs { get; set; }

        /// <summary>
        /// Die MPP-Eingänge als Text, ab 1 gezählt, z. B. "1;2"; leer, wenn keiner zugeordnet ist.
        /// </summary>
        public string BezugsText
        {
            get { return BezugsMPPs.ConvertToText(); }
        }

        /// <summary>
        /// Ein Tracker ohne Strang oder ohne Modul in Reihe ist nicht belegt.
        /// </summary>
        public bool IsFree
        {
            get { return GetProd() == 0; }
        }

        /// <summary>
        /// Anzahl der Module an diesem Tracker.
        /// </summary>
        public int GetProd()
        {
            return Strings * NumberInSeries;
        }

        /// <summary>
        /// Setzt den MPP-Eingang an der Stelle aPosition der Bezugsliste.
        /// </summary>
        public void SetBezugsMPP(int aMPP, int aPosition)
        {
            if (aPosition < BezugsMPPs.Count)
                BezugsMPPs[aPosition] = aMPP;
            else
                BezugsMPPs.Add(aMPP);
        }

        public void SetBezugsMPP(int aMPP)
        {
            SetBezugsMPP(aMPP, 0);
        }

        /// <summary>
        /// Nach einer Änderung der Belegung: ist Strangzahl oder Reihenzahl 0, ist der Tracker frei
        /// und beide Werte werden 0.
        /// </summary>
        public void Recalculate()
        {
            if (IsFree)
            {
                Strings = 0;
                NumberInSeries = 0;
            }
        }

        public bool IsEqual(MPPTracker anMPP)
        {
            return Strings == anMPP.Strings && NumberInSeries == anMPP.NumberInSeries
                && ModuleAreaID == anMPP.ModuleAreaID && BezugsMPPs.Compare(anMPP.BezugsMPPs);
        }

        /// <summary>
        /// Übernimmt einen Eintrag der Auswahlliste (ValidCombinations): eine Belegung oder "nicht
        /// belegt", Letzteres nur, wenn der Tracker frei werden darf (aDarfFreiWerden). Die
        /// Überschriften der Liste und ein nicht erlaubtes "nicht belegt" werden nicht übernommen.
        /// </summary>
        public bool SetMPP(string anEintrag, bool aDarfFreiWerden)
        {
            if (anEintrag == Properties.Resources.RS_NichtBelegt)
            {
                if (!aDarfFreiWerden)
                    return false;
                Strings = 0;
                NumberInSeries = 0;
                return true;
            }
            int doppelpunkt = anEintrag.IndexOf(':');
            if (anEintrag.StartsWith("|") || doppelpunkt < 1)
                return false;
            // Die Umkehrung von WriteMPPs: "Stränge:Strang-Text Anzahl Module-in-Reihe-Text".
            int strings = Convert.ToInt32(anEintrag.Substring(0, doppelpunkt));
            string rest = anEintrag.Substring(doppelpunkt + 1 + (strings == 1 ? Properties.Resources.RS_String : Properties.Resources.RS_Strings).Length).Trim();
            NumberInSeries = Convert.ToInt32(rest.Substring(0, rest.IndexOf(' ')));
            Strings = strings;
            return true;
        }

        /// <summary>
        /// Der Hinweis zum Tracker in der Verschaltung: seine MPP-Eingänge und seine Belegung.
        /// </summary>
        public string GetHint()
        {
            return Properties.Resources.RS_MPPTracker + " " + BezugsText + ": " + WriteMPPs();
        }

        /// <summary>
        /// Die Belegung als Eintrag der Auswahlliste, im Format von CalculationCoupler.ValidCombinations;
        /// ein freier Tracker ist deren Eintrag "nicht belegt".
        /// </summary>
        public string WriteMPPs()
        {
            if (IsFree)
                return Properties.Resources.RS_NichtBelegt;
            return Strings == 1 ?
                    Strings + ":" + Properties.Resources.RS_String + " " +
                    NumberInSeries + " " + Properties.Resources.RS_ModuleInReihe :
                    Strings + ":" + Properties.Resources.RS_Strings + " " +
                    NumberInSeries + " " + Properties.Resources.RS_ModuleInReihe;
        }

        public string GetDescription()
        {
            return WriteMPPs();
        }
    }
}
