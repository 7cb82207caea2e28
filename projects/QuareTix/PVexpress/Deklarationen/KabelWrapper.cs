/*
 * Bridges the application's cable model and a separate cable module. Each read of the loss text or
 * the cable view rebuilds a transfer object from ModelClass.Instance.KabelData and the inverter
 * and module data, then hands it to the module. WriteBack carries the edited values back into the
 * model by list position. The single, lazily created instance also registers static callbacks on
 * KabelSchnittstelle for the default grid voltage and for help, so these exist only once Instance
 * has been read.
 */
using QuareTix.Kabel.Schnittstelle;
using System;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
    class KabelWrapper
    {
        private readonly KabelSchnittstelle Kabelmodul = null;
        private static KabelWrapper KW = null;

        private KabelWrapper()
        {
            Kabelmodul = new KabelSchnittstelle(QuareTix.Common.GUIConfigClass.Instance.GuiConfigInterface);
            // These hooks are set on the KabelSchnittstelle type, not on Kabelmodul, so they apply
            // module-wide.
            KabelSchnittstelle.LoadDefaultNetzSpannung = LoadDefaultNetzSpannung;
            KabelSchnittstelle.SaveDefaultNetzSpannung = SaveDefaultNetzSpannung;
            HelpHandler = ShowKabelHelp;
            KabelSchnittstelle.OnShowHelp = HelpHandler;
        }

        /// <summary>
        /// Loads the persisted default into the model first and then reads it back, so the returned
        /// value is whatever the load put into KabelData.NetzSpannung.
        /// </summary>
        private double LoadDefaultNetzSpannung()
        {
            PersistierungsObj.LoadNetzSpannungAsDefault();
            var Netzspannung = ModelClass.Instance.KabelData.NetzSpannung.Value;
            return Netzspannung;
        }

        /// <summary>
        /// The model is set before saving because the save call takes the value from the model, not
        /// from the parameter.
        /// </summary>
        private void SaveDefaultNetzSpannung(double v)
        {
            ModelClass.Instance.KabelData.NetzSpannung.Value = v;
            PersistierungsObj.SaveNetzSpannungAsDefault();
        }

        /// <summary>
        /// Write-only; it only forwards the status target to the cable module.
        /// </summary>
        public TelriLor.IUpdateStatus UpdateStatus
        {
            set { Kabelmodul.UpdateStatus = value; }
        }

        /// <summary>
        /// Created on first access and reused afterwards; the constructor's callback registration
        /// runs once.
        /// </summary>
        public static KabelWrapper Instance
        {
            get
            {
                if (KW == null)
                    KW = new KabelWrapper();
                return KW;
            }
        }
        /// <summary>
        /// Each read runs InjectData, so the text reflects the current model, and every read
        /// rebuilds the whole transfer object.
        /// </summary>
        public string GesamtverlustText
        {
            get
            {
                InjectData();
                return Kabelmodul.GesamtverlustText;
            }
        }

        public UserControl CableContent
        {
            get
            {
                InjectData();
                return Kabelmodul.KabelView;
            }
        }

        private static QuareTix.TelriLor.Ves_ShowHelp HelpHandler;

        /// <summary>
        /// The module's own WriteBack runs before KabelDataTO is read, so the copies below take the
        /// values as they stand after it.
        /// </summary>
        public void WriteBack()
        {
            // --> deferred execution von Lazy<>
            Kabelmodul.WriteBack();
            var Data = Kabelmodul.KabelDataTO;
            var CModel = ModelClass.Instance.KabelData;

            // Only Value is copied back; caption, limits and unit stay as they are in the model.
            CModel.Gesamtverlust.Value = Data.Gesamtverlust.Value;
            CModel.IsGesamtverlust = Data.IsGesamtverlust;
            CModel.NetzSpannung.Value = Data.NetzSpannung.Value;

            // das zu aktualisierende Model muß in PVEXpress gefüllt sein, weil
            // im Kabelmodul die Partizipation der Dipolliste nicht steuerbar ist, 
            // da eine generische Wrapperklasse für die Listen fehlt
            for (int i = 0; i < Data.Kabelliste.Count; i++)
            {
                // Pairs model and transfer entries by index, so the model lists need the same
                // order and at least as many entries as the transfer lists built by InjectData.
                // The outer loop counts the transfer list, the inner loop the model's MPP list.
                aKabel cabel = CModel.Kabelliste[i];
                KabelObj cabelTO = Data.Kabelliste[i];
                cabel.KabellaengeAC.Value = cabelTO.KabellaengeAC.Value;
                cabel.QuerschnittAC.Value = cabelTO.QuerschnittAC.Value;
                for (int j = 0; j < cabel.MPPKabelListe.Count; j++)
                {
                    MPPKabelObj mppTO = cabelTO.MPPKabelListe[j];
                    MPPKabel mpp = cabel.MPPKabelListe[j];
                    mpp.KabellaengeDC.Value = mppTO.KabellaengeDC.Value;
                    mpp.KabellaengeString.Value = mppTO.KabellaengeString.Value;
                    mpp.QuerschnittDC.Value = mppTO.QuerschnittDC.Value;
                    mpp.QuerschnittString.Value = mppTO.QuerschnittString.Value;
                }
                
            }
        }

        /// <summary>
        /// Calls init on the model before reading it, then builds a new KabelDTO and replaces the
        /// module's KabelDataTO with it.
        /// </summary>
        private void InjectData()
        {
            ModelClass.Instance.KabelData.init();
            var KabelDTO = new KabelDTO();
            CopyValueClass(KabelDTO.Gesamtverlust, ModelClass.Instance.KabelData.Gesamtverlust);
            CopyValueClass(KabelDTO.NetzSpannung, ModelClass.Instance.KabelData.NetzSpannung);
            KabelDTO.IsGesamtverlust = ModelClass.Instance.KabelData.IsGesamtverlust;

            for (int i = 0; i < ModelClass.Instance.KabelData.Kabelliste.Count; i++)
            {
                var newKabel = new KabelObj();
                KabelDTO.Kabelliste.Add(newKabel);
                var alteKabelListe = ModelClass.Instance.KabelData.Kabelliste[i];
                var ModulareaController = new VerschaltungModuleAreaController(alteKabelListe.Verschaltung);

                newKabel.AnzahlEinspeisephasen = alteKabelListe.Wechselrichter.Inverter.NumberOfPhases;
                newKabel.WRDescription = alteKabelListe.Wechselrichter.Inverter.Name;
                // Only the first connected module area is used, so each connection needs at least
                // one.
                newKabel.ModulfeldID = alteKabelListe.Verschaltung.ConnectedModulAreaIDs[0];
                newKabel.ModulfeldName = ModulareaController.Bezeichnung;
                var valWR = new ValidationWR(alteKabelListe.Wechselrichter);
                newKabel.Generatorleistung = valWR.GeneratorleistungWR;
                newKabel.Haeufigkeit = alteKabelListe.Wechselrichter.Haeufigkeit;
                CopyValueClass(newKabel.KabellaengeAC, alteKabelListe.KabellaengeAC);
                // Multiplies the inverter's AC rating by 1000 for a value in watts, for example
                // 5.0 gives 5000.
                newKabel.NennleistungACInW = alteKabelListe.Wechselrichter.Inverter.ACPowerRating * 1000d;
                CopyValueClass(newKabel.QuerschnittAC, alteKabelListe.QuerschnittAC);

                for (int j = 0; j < alteKabelListe.MPPKabelListe.Count; j++)
                {
                    var newMPPKabel = new MPPKabelObj();
                    newKabel.MPPKabelListe.Add(newMPPKabel);
                    var alteMPPKabelListe = alteKabelListe.MPPKabelListe[j];
                    // The validation entry is matched to the MPP cable by the same index j.
                    var ValMPP = valWR.MPPValidListe[j];

                    newMPPKabel.AnzahlInReihe = alteMPPKabelListe.MPPTracker.NumberInSeries;
                    // Current, voltage and power in kW come from the responding module field's
                    // module through ModulExtensions.
                    newMPPKabel.StromImMPP = ValMPP.RespondingModulfeld.Modul.StromImMPP();
                    newMPPKabel.SpannungImMPP = ValMPP.RespondingModulfeld.Modul.SpannungImMPP();
                    newMPPKabel.Nennleistung = ValMPP.RespondingModulfeld.Modul.NennleistungInKW();
                    newMPPKabel.BezugsText = alteMPPKabelListe.MPPTracker.BezugsText;
                    CopyValueClass(newMPPKabel.KabellaengeDC, alteMPPKabelListe.KabellaengeDC);
                    CopyValueClass(newMPPKabel.KabellaengeString, alteMPPKabelListe.KabellaengeString);
                    CopyValueClass(newMPPKabel.QuerschnittDC, alteMPPKabelListe.QuerschnittDC);
                    CopyValueClass(newMPPKabel.QuerschnittString, alteMPPKabelListe.QuerschnittString);
                    // Strings is assigned directly rather than through CopyValueClass.
                    newMPPKabel.Strings = alteMPPKabelListe.MPPTracker.Strings;
                }
            }
            Kabelmodul.KabelDataTO = KabelDTO;
        }

        /// <summary>
        /// Copies all seven descriptive and limit properties with the value, so the module can show
        /// captions, units and ranges.
        /// </summary>
        private void CopyValueClass(KabelValueClass<double> NewData, ValueClass<double> OldData)
        {
            NewData.Caption = OldData.Caption;
            NewData.Id = OldData.Id;
            NewData.Max = OldData.Max;
            NewData.Min = OldData.Min;
            NewData.ShortCaption = OldData.ShortCaption;
            NewData.Unit = OldData.Unit;
            NewData.Value = OldData.Value;
        }

        /// <summary>
        /// Ignores the sender and always opens the KabelRandbedingung help topic.
        /// </summary>
        private static void ShowKabelHelp(object sender)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.KabelRandbedingung);
        }
    }
}
