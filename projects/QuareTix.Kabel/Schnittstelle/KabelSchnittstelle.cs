using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.TelriLor;
using QuareTix.Kabel.Model;
using QuareTix.Kabel.View;

namespace QuareTix.Kabel.Schnittstelle
{
    /// <summary>
    /// Schnittstelle des Kabelmoduls zum Programm: nimmt die Kabeldaten als KabelDTO entgegen,
    /// rechnet sie mit dem KabelController und zeigt sie auf der Kabelseite; WriteBack schreibt die
    /// Eingaben der Seite in das KabelDTO zurück.
    /// </summary>
    public class KabelSchnittstelle
    {
        /// <summary>
        /// Lädt die Standard-Netzspannung (Schaltfläche im Dialog Randbedingungen)
        /// </summary>
        public static LoadDefaultDelegate LoadDefaultNetzSpannung;

        /// <summary>
        /// Speichert die Standard-Netzspannung
        /// </summary>
        public static SaveDefaultDelegate SaveDefaultNetzSpannung;

        /// <summary>
        /// Zeigt die Hilfe zum Dialog Randbedingungen
        /// </summary>
        public static Ves_ShowHelp OnShowHelp;

        private readonly IGuiConfigurator GuiConfig;
        private IUpdateStatus updateStatus;
        private KabelDTO kabelDataTO;
        private KabelModel Data;
        private KabelController Controller;
        private Lazy<ucKabelContent> View;
        private bool ViewShown;

        public KabelSchnittstelle(IGuiConfigurator aGuiConfig)
        {
            GuiConfig = aGuiConfig;
        }

        public IUpdateStatus UpdateStatus
        {
            get { return updateStatus; }
            set
            {
                updateStatus = value;
                if (View != null && View.IsValueCreated)
                    View.Value.UpdateStatus = value;
            }
        }

        /// <summary>
        /// Die Kabeldaten. Das Modell der Seite teilt sich die Werte (KabelValueClass) mit dem
        /// übergebenen Objekt; die Seite wird erst beim Abruf von KabelView erstellt und bleibt von da an
        /// (schon im Aufbau) bis zum Schließen bei ihren Daten, damit WriteBack ihre Eingaben schreibt.
        /// </summary>
        public KabelDTO KabelDataTO
        {
            get { return kabelDataTO; }
            set
            {
                if (ViewShown && !(View.IsValueCreated && View.Value.IsDisposed))
                    return;
                ViewShown = false;
                kabelDataTO = value;
                Data = new KabelModel();
                Data.Gesamtverlust = value.Gesamtverlust;
                Data.NetzSpannung = value.NetzSpannung;
                Data.IsGesamtverlust = value.IsGesamtverlust;
                foreach (KabelObj kabelTO in value.Kabelliste)
                {
                    KabelDef kabel = new KabelDef();
                    kabel.QuerschnittAC = kabelTO.QuerschnittAC;
                    kabel.KabellaengeAC = kabelTO.KabellaengeAC;
                    kabel.ModulfeldID = kabelTO.ModulfeldID;
                    kabel.ModulfeldName = kabelTO.ModulfeldName;
                    kabel.WRDescription = kabelTO.WRDescription;
                    kabel.NennleistungACInW = kabelTO.NennleistungACInW;
                    kabel.AnzahlEinspeisephasen = kabelTO.AnzahlEinspeisephasen;
                    kabel.Generatorleistung = kabelTO.Generatorleistung;
                    kabel.Haeufigkeit = kabelTO.Haeufigkeit;
                    foreach (MPPKabelObj mppTO in kabelTO.MPPKabelListe)
                    {
                        MPPKabel mpp = new MPPKabel();
                        mpp.QuerschnittString = mppTO.QuerschnittString;
                        mpp.QuerschnittDC = mppTO.QuerschnittDC;
                        mpp.KabellaengeString = mppTO.KabellaengeString;
                        mpp.KabellaengeDC = mppTO.KabellaengeDC;
                        mpp.StromImMPP = mppTO.StromImMPP;
                        mpp.SpannungImMPP = mppTO.SpannungImMPP;
                        mpp.Nennleistung = mppTO.Nennleistung;
                        mpp.BezugsText = mppTO.BezugsText;
                        mpp.Strings = mppTO.Strings;
                        mpp.AnzahlInReihe = mppTO.AnzahlInReihe;
                        kabel.MPPKabelListe.Add(mpp);
                    }
                    Data.Kabelliste.Add(kabel);
                }
                Controller = new KabelController(Data);
                View = new Lazy<ucKabelContent>(() => new ucKabelContent(Data, Controller, GuiConfig, updateStatus));
            }
        }

        /// <summary>
        /// Die Kabelseite zu den zuletzt übergebenen Daten
        /// </summary>
        public UserControl KabelView
        {
            get { ViewShown = true; return View.Value; }
        }

        /// <summary>
        /// Der Gesamtverlust der Kabel in Prozent, als Text für die Statusanzeige
        /// </summary>
        public string GesamtverlustText
        {
            get { return Controller.GesamtVerlustProText; }
        }

        /// <summary>
        /// Schreibt die Eingaben der Seite in das KabelDTO zurück.
        /// </summary>
        public void WriteBack()
        {
            // Der Prozentwert trägt den aus den Kabeln errechneten Gesamtverlust ins Modell ein.
            if (!Data.IsGesamtverlust)
            {
                double prozent = Controller.ProzentGesamtverlust;
            }
            kabelDataTO.IsGesamtverlust = Data.IsGesamtverlust;
        }
    }
}
