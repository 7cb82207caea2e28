
/*
 * Models a PV installation's inverter wiring and the cabling derived from it. InverterModel holds
 * a list of PV systems, each a collection of inverter entries, and derives counts, flat inverter
 * lists, per-type groups and an unbalanced-load check from them. CableModel keeps one aKabel per
 * inverter entry, and each aKabel keeps one MPPKabel per occupied MPP tracker. CableModel.init
 * reads the inverter model through ModelClass.Instance, so that model must be current before init
 * runs. Each aKabel also needs its Wechselrichter set before its own init is called.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    public class InverterModel
    {
        private VerschaltungsGrenzen _verschaltungsgrenzen ;
        private VerschaltungsKriterien _verschaltungskriterien ;
        private List<PVSystemObj> _verschaltungen ;

        /// <summary>
        /// Starts with one PV system holding a single inverter entry, using the inverter that
        /// DatabaseWrapper returns for index 0, so the inverter lists are not empty from the start.
        /// </summary>
        public InverterModel()
        {
            Verschaltungsgrenzen = new VerschaltungsGrenzen();
            Verschaltungskriterien = new VerschaltungsKriterien();
            Verschaltungen = new List<PVSystemObj>();

            PVSystemObj tmpPVSystemObj = new PVSystemObj();
            WRObj tmpWRObj = new WRObj();
            tmpWRObj.Inverter = DatabaseWrapper.Instance.GetCompInverter(0);
            tmpPVSystemObj.Add(tmpWRObj);

            this.Verschaltungen.Add(tmpPVSystemObj);
        }

        public VerschaltungsGrenzen Verschaltungsgrenzen
        {
            get
            {
                return this._verschaltungsgrenzen;
            }
            set
            {
                this._verschaltungsgrenzen = value;
            }
        }
        public VerschaltungsKriterien Verschaltungskriterien
        {
            get
            {
                return this._verschaltungskriterien;
            }
            set
            {
                this._verschaltungskriterien = value;
            }
        }
        public List<PVSystemObj> Verschaltungen
        {
            get
            {
                return this._verschaltungen;
            }
            set
            {
                this._verschaltungen = value;
            }
        }

        /// <summary>
        /// Reads the limit and its switch from ModelClass.Instance.InverterData, not from this
        /// object's own Verschaltungsgrenzen. When IstSchieflast is off, this is false. Otherwise
        /// the limit is rounded to two decimals first, so a limit of 4.567 becomes 4.57 and a load
        /// of 4.568 does not count as a violation.
        /// </summary>
        public bool SchieflastIstVerletzt
        {
            get
            {
                return ModelClass.Instance.InverterData.Verschaltungsgrenzen.IstSchieflast? 
                    (Schieflast > Math.Round(ModelClass.Instance.InverterData.Verschaltungsgrenzen.Schieflast.Value, 2)) : false;
            }
        }

        /// <summary>
        /// Builds a new SchieflastController and recomputes the value from UsedInverters on every
        /// read. Repeated reads are not cached.
        /// </summary>
        public double Schieflast
        {
            get
            {
                SchieflastController SchieflastKalk = new SchieflastController();
                return SchieflastKalk.Fill(UsedInverters);
            }
        }

        /// <summary>
        /// Adds up each entry's Haeufigkeit instead of counting entries. One entry with Haeufigkeit
        /// 3 plus one with Haeufigkeit 1 gives 4, although UsedInverters would hold only 2 items.
        /// </summary>
        public int AnzahlWR
        {
            get
            {
                int WRAnzahl = 0;
                foreach(PVSystemObj pvsys in Verschaltungen)
                {
                    foreach(WRObj wr in pvsys)
                    {
                        WRAnzahl += wr.Haeufigkeit;
                    }
                }
                return WRAnzahl;
            }
        }

        /// <summary>
        /// Yields one ID per inverter entry in system order, so repeated types repeat their ID.
        /// CableModel.init relies on this count matching the number of entries.
        /// </summary>
        public List<Guid> UsedInverterIDs
        {
            get
            {
                return UsedInverters.Select(anWR => anWR.Inverter.ID).ToList();
            }
        }

        public bool HasInverterWithMoreThanOnePhase
        {
            get
            {
                return Verschaltungen.Any(anVS => anVS.HasInverterWithMoreThanOnePhase);
            }
        }

        /// <summary>
        /// Collects every inverter entry except those of the PV system at WithoutIndex. An index
        /// outside the list skips nothing and returns all entries.
        /// </summary>
        public List<WRObj> UsedInvertersWithoutActualArea(int WithoutIndex)
        {
            List<WRObj> UsedInverters = new List<WRObj>();
            for (int ivs = 0; ivs < Verschaltungen.Count; ivs++)
            {
                if (ivs == WithoutIndex) continue;

                foreach (WRObj anWR in Verschaltungen[ivs])
                {
                    UsedInverters.Add(anWR);
                }
            }

            return UsedInverters;
        }

        /// <summary>
        /// Flattens all PV systems into a new list in system order, then inverter order. Each entry
        /// appears once, whatever its Haeufigkeit.
        /// </summary>
        public List<WRObj> UsedInverters
        {
            get
            {
                List<WRObj> UsedInverters = new List<WRObj>();
                foreach(PVSystemObj pvsys in Verschaltungen)
                {
                    foreach(WRObj wr in pvsys)
                    {
                        UsedInverters.Add(wr);
                    }
                }
                return UsedInverters;
            }
        }

        /// <summary>
        /// Merges the per-system groupings by key. Only the first group met for each key is kept.
        /// If systems 0 and 1 both have a group for the same ID, system 1's group is dropped rather
        /// than merged, so its members are missing from the result.
        /// </summary>
        public List<IGrouping<Guid, WRObj>> SameInverters
        {
            get
            {
                List<IGrouping<Guid, WRObj>> SameInverters = new List<IGrouping<Guid,WRObj>>();
                foreach (PVSystemObj anPVS in Verschaltungen)
                {
                    List<IGrouping<Guid, WRObj>> tmpSameInverters = anPVS.SameInverters;
                    foreach (IGrouping<Guid, WRObj> anGroup in tmpSameInverters)
                    {
                        if (SameInverters.Where(TheGroup => TheGroup.Key == anGroup.Key).Count() == 0)
                        {
                            SameInverters.Add(anGroup);
                        }
                    }
                }

                return SameInverters;
            }
        }
    }

    public class CableModel
    {
        public bool IsGesamtverlust
        {
            get;
            set;
        }
        public List<aKabel> Kabelliste;
        public ValueClass<double> Gesamtverlust
        {
            get;
            set;
        }
        public ValueClass<double> NetzSpannung
        {
            get;
            set;
        }

        /// <summary>
        /// Never assigned or read in the code shown.
        /// </summary>
        private PVSystemObj Verschaltung;
        
        /// <summary>
        /// Starts with one cable entry, a Gesamtverlust of 0 and a Netzspannung default of 230.
        /// </summary>
        public CableModel()
        {
            this.Kabelliste = new List<aKabel>();
            aKabel cable = new aKabel();
            this.Kabelliste.Add(cable);
            this.Gesamtverlust = new ValueClass<double>(0, "Gesamtverlust");
            this.NetzSpannung = new ValueClass<double>(230, "Netzspannung");
        }

        /// <summary>
        /// Aligns Kabelliste with the current inverter entries, then rebinds every cable by
        /// position.
        /// </summary>
        public void init()
        {
            List<Guid> usedInverters = ModelClass.Instance.InverterData.UsedInverterIDs;

            // Walks the list from the end and removes each cable whose Wechselrichter is no longer
            // contained in any PV system. Going backwards keeps the index valid after a removal.
            while (this.Kabelliste.Count > usedInverters.Count)
            { 
                for(int ikanr = this.Kabelliste.Count - 1; ikanr >= 0; ikanr--)
                {
                    bool hit = false;
                    for (int iPVS = 0; iPVS < ModelClass.Instance.InverterData.Verschaltungen.Count; iPVS++)
                    {
                        PVSystemObj pvsys = ModelClass.Instance.InverterData.Verschaltungen[iPVS];
                        if (pvsys.Contains(Kabelliste[ikanr].Wechselrichter))
                        {
                            hit = true;
                            break;
                        }

                        if (hit) break;
                    }
                    if (!hit)
                    {
                        this.Kabelliste.Remove(this.Kabelliste[ikanr]);
                    }
                }
            }

            // Adds blank cables until there is one per inverter entry. New cables get the default
            // cross-section and length from the aKabel constructor.
            while(this.Kabelliste.Count < usedInverters.Count)
            {
                aKabel cable = new aKabel();
                this.Kabelliste.Add(cable);
            }

            // Assigns cables in system order, then inverter order. With systems holding 2 and 1
            // entries, cables 0 and 1 go to the first system and cable 2 to the second. A kept
            // cable's lengths and cross-sections stay with its position, not with the inverter it
            // had before. Each cable's init then resizes its MPP cable list to the newly bound
            // inverter.
            int i = 0;
            for (int iPVS = 0; iPVS < ModelClass.Instance.InverterData.Verschaltungen.Count; iPVS++)
            {
                PVSystemObj pvSys = ModelClass.Instance.InverterData.Verschaltungen[iPVS];
                for (int iWR = 0; iWR < pvSys.Count; iWR++)
                {
                    this.Kabelliste[i].Wechselrichter = pvSys[iWR];
                    this.Kabelliste[i].Verschaltung = pvSys;

                    this.Kabelliste[i].init();
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// One AC cable from an inverter entry. It holds a DC/string cable set for each occupied MPP
    /// tracker of that inverter.
    /// </summary>
    public class aKabel
    {
        private WRObj _wechselrichter;
        private PVSystemObj _verschaltung;
        private ValueClass<double> _querschnittAC;
        private ValueClass<double> _kabellaengeAC;
        private List<MPPKabel> _mppkabelliste;

        /// <summary>
        /// Defaults are an AC cross-section of 4 and a length of 1, plus one MPP cable, so a cable
        /// is usable before init runs.
        /// </summary>
        public aKabel()
        {
            this.QuerschnittAC = new ValueClass<double>(4);
            this.KabellaengeAC = new ValueClass<double>(1, "Kabellaenge");
            this.MPPKabelListe = new List<MPPKabel>();
            MPPKabel kabel = new MPPKabel();
            this.MPPKabelListe.Add(kabel);
        }

        public WRObj Wechselrichter
        {
            get
            {
                return this._wechselrichter;
            }
            set
            {
                this._wechselrichter = value;
            }
        }
        public PVSystemObj Verschaltung
        {
            get
            {
                return this._verschaltung;
            }
            set
            {
                this._verschaltung = value;
            }
        }
        public ValueClass<double> QuerschnittAC
        {
            get
            {
                return this._querschnittAC;
            }
            set
            {
                this._querschnittAC = value;
            }
        }
        public ValueClass<double> KabellaengeAC
        {
            get
            {
                return this._kabellaengeAC;
            }
            set
            {
                this._kabellaengeAC = value;
            }
        }
        public List<MPPKabel> MPPKabelListe
        {
            get
            {
                return this._mppkabelliste;
            }
            set
            {
                this._mppkabelliste = value;
            }
        }

        /// <summary>
        /// Needs Wechselrichter set. Only trackers whose IsFree is false are kept. The cable list
        /// is trimmed or padded at its end to match, then bound by index. With three MPP cables and
        /// two occupied trackers, the last cable is removed, and the first two are bound to
        /// trackers 0 and 1 in the inverter's list order. Settings on the surviving cables are
        /// kept.
        /// </summary>
        public void init()
        {
            List<MPPTracker> MPPListe = Wechselrichter.MPPListe.Where(aMPP => !aMPP.IsFree).ToList();
            while ((this.MPPKabelListe.Count > MPPListe.Count))
            {
                this.MPPKabelListe.RemoveAt(this.MPPKabelListe.Count - 1);
            }
            while (this.MPPKabelListe.Count < MPPListe.Count)
            {
                MPPKabel kabel = new MPPKabel();
                this.MPPKabelListe.Add(kabel);
            }
            for (int i = 0; i < this.MPPKabelListe.Count; i++)
            {                
                this.MPPKabelListe[i].MPPTracker = MPPListe[i];
            }
        }
    }

    /// <summary>
    /// String and DC cable data for one MPP tracker. Each cross-section defaults to 4 and each
    /// length to 1, matching the aKabel defaults.
    /// </summary>
    public class MPPKabel
    {
        private MPPTracker _mpptracker;
        private ValueClass<double> _querschnittString;
        private ValueClass<double> _querschnittDC;
        private ValueClass<double> _kabellaengeString;
        private ValueClass<double> _kabellaengeDC;

        public MPPKabel()
        {
            this.QuerschnittString = new ValueClass<double>(4);
            this.QuerschnittDC = new ValueClass<double>(4);
            this.KabellaengeString = new ValueClass<double>(1, "Kabellaenge");
            this.KabellaengeDC = new ValueClass<double>(1, "Kabellaenge");
        }

        public MPPTracker MPPTracker
        {
            get
            {
                return this._mpptracker;
            }
            set
            {
                this._mpptracker = value;
            }
        }
        public ValueClass<double> QuerschnittString
        {
            get
            {
                return this._querschnittString;
            }
            set
            {
                this._querschnittString = value;
            }
        }
        public ValueClass<double> QuerschnittDC
        {
            get
            {
                return this._querschnittDC;
            }
            set
            {
                this._querschnittDC = value;
            }
        }
        public ValueClass<double> KabellaengeString
        {
            get
            {
                return this._kabellaengeString;
            }
            set
            {
                this._kabellaengeString = value;
            }
        }
        public ValueClass<double> KabellaengeDC
        {
            get
            {
                return this._kabellaengeDC;
            }
            set
            {
                this._kabellaengeDC = value;
            }
        }

    }
}
