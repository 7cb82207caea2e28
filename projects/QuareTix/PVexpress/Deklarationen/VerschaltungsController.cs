/*
 * Keeps one shared instance that edits the model's list of wirings (Verschaltungen), each wiring
 * being a PVSystemObj made of inverters bound to module areas. AktVSIndex picks the current
 * wiring, and its setter moves the module-area selection in the model along with it. New, copied,
 * merged and deleted wirings are built with fresh inverters and MPP trackers, then re-validated
 * per inverter through ValidationWR. GetFehlerID and TrafoError gather load, module-count and
 * transformer errors across all wirings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Ansteuerung des Models
    /// </summary>
    internal class VerschaltungsController
    {
        private static VerschaltungsController VSSingleton = null;
        private int fAktVSIndex;

        /// <summary>
        /// The constructor is protected, so code outside the class hierarchy reaches the controller
        /// only through Instance.
        /// </summary>
        protected VerschaltungsController()
        {
            fAktVSIndex = 0;
        }

        /// <summary>
        /// Created on first access; later calls return the same object.
        /// </summary>
        public static VerschaltungsController Instance
        {
          get
          {
              if (VSSingleton == null)
              {
                  VSSingleton = new VerschaltungsController();
              }
              return VSSingleton;
          }
        }

        #region Events

        public void AdaptAktVerschaltung()
        {
            // The index is kept, or clamped to the last wiring when it is past it, and set again
            // so that the module-area selection follows the wiring; with an empty list this sets
            // -1 and the setter then indexes out of range.
            AktVSIndex = Math.Min(AktVSIndex, Verschaltungen.Count - 1);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads the model's list on every access, so each method here works on whatever list the
        /// model currently holds.
        /// </summary>
        public List<PVSystemObj> Verschaltungen
        {
            get
            {
                return ModelClass.Instance.InverterData.Verschaltungen;
            }
        }

        /// <summary>
        /// Picks the first wiring that contains the area. ElementAt(0) throws when none does. It
        /// writes the field, not AktVSIndex, so the model's module selection is not changed.
        /// </summary>
        public void ChangeSelection(ModuleArea anFeld)
        {
            fAktVSIndex = Verschaltungen.IndexOf(Verschaltungen.Where((anVS => anVS.ConnectedModulAreaIDs.Contains(anFeld.ModulfeldID))).ElementAt(0));
        }

        public int AktVSIndex
        {
            get { return fAktVSIndex; }
            // Any index outside the list throws here, after the field has already been changed.
            set 
            { 
                fAktVSIndex = value;
                ModelClass.Instance.PVModule.ChangeSelection(Verschaltungen[fAktVSIndex].ConnectedModulAreaIDs[0]);
            }
        }

        public List<WRObj> RestWRListe
        {
            // Lists the inverters in use by the wirings other than the current one.
            get { return ModelClass.Instance.InverterData.UsedInvertersWithoutActualArea(AktVSIndex); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Merges the selected wirings into one system-wide inverter with one MPP tracker per
        /// merged wiring. Each tracker is tied to that wiring's first module area. For example,
        /// merging two wirings gives one inverter with two trackers, appended at the end of the
        /// list.
        /// </summary>
        public void GenerateAnlagenWR(List<PVSystemObj> SelectedVerschaltungen,Guid aInvID)
        {

            foreach (PVSystemObj aVS in SelectedVerschaltungen)
                Instance.Verschaltungen.Remove(aVS);

            // The old wirings are removed first, so the merged wiring takes a new place at the end
            // and not one of their positions.
            PVSystemObj NewVS = new PVSystemObj();
            WRObj aWR = new WRObj();

            aWR.Inverter = new InverterWrapper(aInvID);
            aWR.Haeufigkeit = 1;

            foreach (PVSystemObj aVS in SelectedVerschaltungen)
            {
                MPPTracker aMPPTracker = new MPPTracker(5, 5, aVS.ConnectedModulAreaIDs[0], aWR.WRGuid);
                aWR.MPPListe.Add(aMPPTracker);
            }

            aWR.AdaptMPPs();
            NewVS.Add(aWR);
            Verschaltungen.Add(NewVS);
            NewVS.ForEach(anWR => new ValidationWR(anWR).ReCalculate(true));
            
        }

        /// <summary>
        /// Both accessors use AktVSIndex, so they follow whatever wiring is currently selected.
        /// </summary>
        public PVSystemObj Verschaltung
        {
            get { return Verschaltungen[AktVSIndex]; }
            set { Verschaltungen[AktVSIndex] = value; }
        }

        public VerschaltungsTypen VerschaltungsTyp
        {
            get { return Verschaltung.VerschaltungsTyp; }
        }

        /// <summary>
        /// The three overloads validate one inverter, every inverter of the current wiring, or
        /// every inverter of all wirings. Each sends the collected errors once, at the end.
        /// </summary>
        public void ReCalculate(bool IsNewInverter, WRObj AktWR)
        {
            new ValidationWR(AktWR).ReCalculate(IsNewInverter);
            FehlerController.Instance.SendErrors();
        }

        public void ReCalculate(bool IsNewInverter)
        {
            Verschaltung.ForEach(anWR => new ValidationWR(anWR).ReCalculate(IsNewInverter));
            FehlerController.Instance.SendErrors();
        }

        public void ReCalculateAll(bool IsNewInverter)
        {
            foreach (PVSystemObj aVS in Verschaltungen)
                aVS.ForEach(anWR => new ValidationWR(anWR).ReCalculate(IsNewInverter));
            FehlerController.Instance.SendErrors();
        }

        /// <summary>
        /// Adds a wiring for the new module area NewGuid, modelled on the wiring that holds
        /// ModulfeldId. It throws when no wiring holds ModulfeldId.
        /// </summary>
        public void CopyVerschaltung(Guid ModulfeldId, Guid NewGuid)
        {
            PVSystemObj originalVSList = Verschaltungen.Where((anVS => anVS.ConnectedModulAreaIDs.Contains(ModulfeldId))).ToList().ElementAt(0);
            PVSystemObj NewVSList = new PVSystemObj();

            if (originalVSList.IsAnlagenWR)
            {
                WRObj NewWR = new WRObj();

                // A system-wide inverter copy gets its own inverter of the same type as the
                // wiring found for ModulfeldId.
                NewWR.Inverter = new InverterWrapper(originalVSList[0].Inverter.ID);
                NewWR.Haeufigkeit = 1;
                NewVSList.Add(NewWR);

                MPPTracker aMPPTracker = new MPPTracker(5, 5, NewGuid, NewWR.WRGuid);
                NewVSList[0].MPPListe.Add(aMPPTracker);
                NewVSList[0].AdaptMPPs();

                Verschaltungen.Add(NewVSList);
                NewVSList.ForEach(anWR => new ValidationWR(anWR).ReCalculate(true));
            }
            else
            {
                // A regular wiring is copied in full onto the new area and then validated with
                // false.
                NewVSList.Assign(originalVSList, NewGuid);
                Verschaltungen.Add(NewVSList);
                NewVSList.ForEach(anWR => new ValidationWR(anWR).ReCalculate(false));
            }
        }

        /// <summary>
        /// When the area was the wiring's only one, the wiring is just dropped. Otherwise each
        /// remaining area first gets its own new wiring and then the shared one is removed. For
        /// example, areas {A, B} minus A leaves a new wiring for B.
        /// </summary>
        public void DeleteVerschaltung(Guid ModulfeldId)
        {
            PVSystemObj anVS = Verschaltungen.Where((aVS => aVS.ConnectedModulAreaIDs.Contains(ModulfeldId))).ToList().ElementAt(0);

            List<Guid> t = anVS.ConnectedModulAreaIDs;
            t.Remove(ModulfeldId);
            if (t.Count == 0)
                Verschaltungen.Remove(anVS);
            else
            {
                foreach (Guid Modulfeld in t)
                    NewVerschaltung(Modulfeld);
                Verschaltungen.Remove(anVS);
            }
        }

        /// <summary>
        /// The new inverter takes its type from the first inverter of the current wiring, not of
        /// the wiring the area came from.
        /// </summary>
        public void NewVerschaltung(Guid ModulfeldId)
        {
            PVSystemObj NewVS = new PVSystemObj();
            WRObj aWR = new WRObj();

            aWR.Inverter = new InverterWrapper(Verschaltung[0].Inverter.ID);
            aWR.Haeufigkeit = 1;
            NewVS.Add(aWR);
            MPPTracker aMPPTracker = new MPPTracker(5, 5, ModulfeldId, aWR.WRGuid);
            NewVS[0].MPPListe.Add(aMPPTracker);
            NewVS[0].AdaptMPPs();
            IntegrateVerschaltung(NewVS);
            NewVS.ForEach(anWR => new ValidationWR(anWR).ReCalculate(true));
        }

        /// <summary>
        /// Keeps wirings in the order of their first module area in the module field list. The new
        /// one goes before the first wiring whose area comes later. For example, areas A, B, C at
        /// positions 0, 1, 2 and wirings for A and C: B at 1 passes A (1 &gt;= 0) and is inserted
        /// before C (1 &lt; 2), at index 1. Equal positions go after.
        /// </summary>
        public void IntegrateVerschaltung(PVSystemObj NewVS)
        {
            List<ModuleArea> alleFelder = ModelClass.Instance.PVModule.Modulfelder;
            Guid ModulAreaID = NewVS[0].ConnectedModulAreaIDs[0];

            // ElementAt(0) throws if the new wiring's area is not among the model's module fields.
            ModuleArea NewVSFeld = alleFelder.Where(anA => anA.ModulfeldID == ModulAreaID).ToList().ElementAt(0);

            int newIndex = alleFelder.IndexOf(NewVSFeld);

            for (int i = 0; i < Verschaltungen.Count; i++)
            {
                Guid ModulAreaID_2 = Verschaltungen[i].ConnectedModulAreaIDs[0];

                ModuleArea anFeld = alleFelder.Where(anA => anA.ModulfeldID == ModulAreaID_2).ToList().ElementAt(0);

                int AktIndex = alleFelder.IndexOf(anFeld);

                if (!(newIndex >= AktIndex))
                {
                    Verschaltungen.Insert(i, NewVS);
                    return;
                }
            }

            // Reached when no existing wiring's area comes after the new one, including when the
            // list is empty.
            Verschaltungen.Add(NewVS);
        }

        public void AddWR(WRObj anWR)
        {
            Verschaltung.Add(anWR);
        }

        public void RemoveWR(WRObj anWR)
        {
            Verschaltung.Remove(anWR);
            FehlerController.Instance.SendErrors();
        }

        /// <summary>
        /// Stores the list read from the same model property back into it.
        /// </summary>
        public void WriteData()
        {
            ModelClass.Instance.InverterData.Verschaltungen = Verschaltungen;
        }

        
        #endregion

        #region IFehlerUser Member

        public List<ErrorObj> GetFehlerID()
        {
            List<ErrorObj> anFehlerListe = new List<ErrorObj>();

            // The unbalanced-load error counts only for a three-phase supply.
            if (ModelClass.Instance.InverterData.SchieflastIstVerletzt && ModelClass.Instance.VerbrauchData.IsDreiPhasig)
                anFehlerListe.Add(new ErrorObj(ErrorMessages.SchieflastUeberschritten, ErrorType.Fehler));
 
            for (int aktVS = 0; aktVS < Verschaltungen.Count; ++aktVS)
            {
                PVSystemObj anVS = Verschaltungen[aktVS];
                VerschaltungModuleAreaController anKopplung = new VerschaltungModuleAreaController(anVS);

                // Inverters are numbered from 1 in the messages.
                for (int aktWR = 0; aktWR < anVS.Count; ++aktWR)
                    anFehlerListe.AddRange(anKopplung.GetFehlerId(aktWR + 1));

                if (!anKopplung.ModulanzahlIsEqual)
                    anFehlerListe.Add(new ErrorObj(string.Format(ErrorMessages.ModulabgleichNotwendig, anKopplung.Bezeichnung), ErrorType.Warnung));

                if (!anKopplung.IsConsistenceTrafo)
                    anFehlerListe.Add(new ErrorObj(string.Format(ErrorMessages.TrafoNotwendig, anKopplung.Bezeichnung), ErrorType.Fehler));
                    
            }

            return anFehlerListe;
        }

        /// <summary>
        /// Runs the same transformer check as GetFehlerID and stops at the first wiring that fails
        /// it.
        /// </summary>
        public bool TrafoError
        {
            get
            {
                for (int aktVS = 0; aktVS < Verschaltungen.Count; ++aktVS)
                {
                    PVSystemObj anVS = Verschaltungen[aktVS];
                    VerschaltungModuleAreaController anKopplung = new VerschaltungModuleAreaController(anVS);

                    if (!anKopplung.IsConsistenceTrafo)
                        return true;
                }
            
                return false;
            }

        }
        #endregion
    }
}
