/*
 * Keeps the list of module fields of one generator and the index of the field being edited, and
 * sums power, area and module count over all fields for display. The list starts with one field
 * and DeleteFlaeche never removes the last one, so Modulfeld has an element to return while
 * SelectedIdx stays in range. Fields are looked up by ID, and ChangeSelection turns such an ID
 * back into an index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.Common;
using QuareTix.DB.PV;

namespace QuareTix.PVexpress.Deklarationen
{
    public class GeneratorModel
    {
        private List<ModuleArea> mModulfelder;
        private int mSelectedIdx;
        public int NumberOfPvFields => Modulfelder.Count;

        public GeneratorModel()
        {
            SelectedIdx = 0;
            Modulfelder = new List<ModuleArea>();
            // The number passed is Count + 1, so the first field gets 1.
            ModuleArea newmodulfeld = new ModuleArea(new Guid(), Modulfelder.Count + 1);
            Modulfelder.Add(newmodulfeld);
        }

        public List<ModuleArea> Modulfelder
        {
            get => mModulfelder;
            set => mModulfelder = value;
        }

        public ModuleArea Modulfeld => Modulfelder[SelectedIdx];

        public List<Guid> ModulIDliste => Modulfelder.Select(aModul => aModul.ModulID).ToList();

        /// <summary>
        /// Builds one group per distinct module ID, and each group holds the fields that use that
        /// module.
        /// </summary>
        public List<IGrouping<Guid, ModuleArea>> Modulliste => Modulfelder.GroupBy(anFeld => anFeld.Modul.ID).ToList();

        public double GesamtGeneratorleistung => Modulfelder.Sum(anModulfeld => anModulfeld.Generatorleistung);
        public double GesamtGeneratorflaeche => Modulfelder.Sum(anModulfeld => anModulfeld.GetGeneratorfläche());
        public string GeneratorflaecheText => GetGUIArea(GesamtGeneratorflaeche);
        public int AnzahlModuleGesamt => Modulfelder.Sum(anFeld => anFeld.Modulanzahl.Value);

        public string GeneratorleistungText => GesamtGeneratorleistung + " kWp";

        public int SelectedIdx
        {
            get => mSelectedIdx;
            set => mSelectedIdx = value;
        }

        public ModuleArea GetModulfeld(Guid aModulfeldID)
        {
            // First throws when no field has the ID, so callers must pass an existing one.
            ModuleArea result = Modulfelder.First(aFeld => aFeld.ModulfeldID == aModulfeldID);
            return result;
        }

        public void ChangeSelection(Guid otherModulfeldID)
        {
            SelectedIdx = Modulfelder.IndexOf(GetModulfeld(otherModulfeldID));
        }

        public Guid AddFlaeche()
        {
            ModuleArea neuesFeld = new ModuleArea(Guid.NewGuid(), Modulfelder.Count + 1);
            Guid newID = neuesFeld.ModulfeldID;
            // The ID and name set by the constructor are saved before LoadDefault and written back
            // after it, so the defaults cannot replace them.
            string oldname = neuesFeld.ModulflaechenName;
            neuesFeld.LoadDefault();
            neuesFeld.ModulfeldID = newID;
            neuesFeld.ModulflaechenName = oldname;
            Modulfelder.Add(neuesFeld);
            return neuesFeld.ModulfeldID;
        }

        public void DeleteFlaeche(int idx)
        {
            if (Modulfelder.Count == 1)
                return;
            Modulfelder.RemoveAt(idx);
            // Moves the selection back when it pointed past the new end. For example, with three
            // fields and index 2 selected, deleting index 2 leaves Count at 2, so SelectedIdx
            // becomes 1.
            if (SelectedIdx == Modulfelder.Count)
                SelectedIdx = Modulfelder.Count - 1;
        }

        public Guid CopyFlaeche(ModuleArea Flaeche)
        {
            ModuleArea neuesFeld = new ModuleArea(Guid.NewGuid(), Modulfelder.Count + 1);
            // The returned ID is read after Assign, so it is whatever ID the new field holds once
            // the copy is done.
            neuesFeld.Assign(Flaeche);
            Modulfelder.Add(neuesFeld);
            return neuesFeld.ModulfeldID;
        }

        private string GetGUIArea(double m)
        {
            return UnitExtension.Instance.ValueAndUnit(m.ToString(), 0, VES_UnitGroups.Flaeche);
        }
    }
}
