using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Art einer Verschaltung: die Wechselrichter einer Modulfläche oder Anlagenwechselrichter, an
    /// denen mehrere Modulflächen hängen.
    /// </summary>
    public enum VerschaltungsTypen
    {
        Modulflaeche,
        AnlagenWR
    }

    /// <summary>
    /// Eine Verschaltung: die Wechselrichter (WRObj) mit ihren MPP-Belegungen.
    /// </summary>
    public class PVSystemObj : List<WRObj>
    {
        public List<Guid> ConnectedModulAreaIDs
        {
            get { return this.SelectMany(anWR => anWR.ConnectedModulAreaIDs).Distinct().ToList(); }
        }

        public bool IsAnlagenWR
        {
            get { return ConnectedModulAreaIDs.Count > 1; }
        }

        public VerschaltungsTypen VerschaltungsTyp
        {
            get { return IsAnlagenWR ? VerschaltungsTypen.AnlagenWR : VerschaltungsTypen.Modulflaeche; }
        }

        /// <summary>
        /// Anzahl aller Wechselrichter, jeder so oft, wie er vorkommt.
        /// </summary>
        public int GesAnzahl
        {
            get { return this.Sum(anWR => anWR.Haeufigkeit); }
        }

        /// <summary>
        /// Alle verschalteten Module, jeder Wechselrichter so oft, wie er vorkommt.
        /// </summary>
        public int Modulanzahl
        {
            get { return this.Sum(anWR => anWR.Haeufigkeit * anWR.Modulanzahl); }
        }

        public Dictionary<Guid, int> VerschalteteModuleProModulfeld
        {
            get
            {
                Dictionary<Guid, int> RetVal = new Dictionary<Guid, int>();
                foreach (WRObj anWR in this)
                {
                    foreach (KeyValuePair<Guid, int> anArea in anWR.VerschalteteModuleProModulfeld)
                    {
                        int count;
                        RetVal.TryGetValue(anArea.Key, out count);
                        RetVal[anArea.Key] = count + anWR.Haeufigkeit * anArea.Value;
                    }
                }
                return RetVal;
            }
        }

        public List<IGrouping<Guid, WRObj>> SameInverters
        {
            get { return this.GroupBy(anWR => anWR.Inverter.ID).ToList(); }
        }

        /// <summary>
        /// Übernimmt die Wechselrichter einer Verschaltung als Kopie für die Modulfläche aModulfeldID.
        /// </summary>
        public void Assign(PVSystemObj aVerschaltung, Guid aModulfeldID)
        {
            foreach (WRObj anWR in aVerschaltung)
            {
                WRObj newWR = new WRObj();
                newWR.Copy(anWR, newWR.WRGuid);
                newWR.MPPListe.ForEach(anMPP => anMPP.ModuleAreaID = aModulfeldID);
                Add(newWR);
            }
        }

        public bool HasInverterWithMoreThanOnePhase
        {
            get { return this.Any(anWR => anWR.Inverter.NumberOfPhases > 1); }
        }
    }
}
