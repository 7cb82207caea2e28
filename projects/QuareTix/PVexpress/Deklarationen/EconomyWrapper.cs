/*
 * Holds the values an economy result view needs as text slots, each an IVisibleText pairing a
 * string with a visibility flag, plus image and tax dictionaries, a nested string list, two
 * visibility switches and a cash-flow table. The constructor fills every slot with an empty,
 * hidden VisibleText or an empty collection, so readers can use any property right after
 * construction without null checks. VisibleText turns itself visible as soon as a non-empty value
 * is written, so callers normally assign Wert and leave Visible alone. CashFlowObject starts with
 * an empty position list and two labelled summary rows.
 */
using System.Collections.Generic;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    public class EconomyWrapper : IEconomyWrapper
    {
        /// <summary>
        /// Backing fields for the text slots; each is set in the constructor and otherwise only
        /// through its property, whose setter stores any value, including null, without checks.
        /// </summary>
        private IVisibleText fStromkostenJaehrlVorInstallationDerAnlage;
        private IVisibleText fNettoInvestitionskosten;
        private IVisibleText fBetrachtungszeitraum;
        private IVisibleText fBetriebskostenJaehrl;
        private IVisibleText fEnergieertragJaehrl;
        private IVisibleText fStromkostenJaehrlNachInstallationDerAnlage;
        private IVisibleText fEinsparungAnStromkosten;
        private IVisibleText fRentabilitaet;
        private IVisibleText fAmortisationsdauer;
        private IVisibleText fKumulierterCashFlow;
        private IVisibleText fInbetriebnahmeDerAnlage;
        private IVisibleText fKapitalzins;
        private IVisibleText fKapitalwert;
        private IVisibleText fStromgestehungskosten;
        private IVisibleText fEinspeiseverguetungImErstenJahr;
        /// <summary>
        /// Starts empty; keys and values are whatever strings callers add, and nothing in this
        /// class reads or constrains them.
        /// </summary>
        private Dictionary<string, string> fBilder;
        /// <summary>
        /// Starts false whether or not CashFlowTable holds any rows; callers must switch it on
        /// themselves.
        /// </summary>
        private bool fCashFlowTableVisible;
        private ICashFlowObject fCashFlowTable;
        /// <summary>
        /// Also starts false; nothing in this class ties it to the cost slots such as
        /// BruttoInvestitionskosten.
        /// </summary>
        private bool fCostBreakDownVisible;
        private IVisibleText fBruttoInvestitionskosten;
        /// <summary>
        /// Each inner list is a row of strings of any length; the outer list starts empty.
        /// </summary>
        private List<List<string>> fFoerderungsliste;
        private IVisibleText fZahlungAnInstallateur;
        private Dictionary<string, string> fSteuerListe;
        private IVisibleText fNettokosten;
        private IVisibleText fKreditaufnahme;
        private IVisibleText fBarzahlung;

        /// <summary>
        /// Assigns through the public properties rather than the fields, so every slot gets its own
        /// fresh instance and none is shared between slots or between wrappers.
        /// </summary>
        public EconomyWrapper()
        {
            // The parameterless VisibleText sets Wert to an empty string and Visible to false, so
            // every text slot starts blank and hidden until a value is written.
            StromkostenJaehrlVorInstallationDerAnlage = new VisibleText();
            NettoInvestitionskosten = new VisibleText();
            Betrachtungszeitraum = new VisibleText();
            BetriebskostenJaehrl = new VisibleText();
            EnergieertragJaehrl = new VisibleText();
            StromkostenJaehrlNachInstallationDerAnlage = new VisibleText();
            EinsparungAnStromkosten = new VisibleText();
            Rentabilitaet = new VisibleText();
            Amortisationsdauer = new VisibleText();
            KumulierterCashFlow = new VisibleText();
            InbetriebnahmeDerAnlage = new VisibleText();
            Kapitalzins = new VisibleText();
            Kapitalwert = new VisibleText();
            Stromgestehungskosten = new VisibleText();
            EinspeiseverguetungImErstenJahr = new VisibleText();
            Bilder = new Dictionary<string, string>();

            //neue TAbelle:
            CashFlowTable = new CashFlowObject();
            // Set explicitly even though a bool field already defaults to false, so the initial
            // hidden state of both sections is spelled out here.
            CashFlowTableVisible = false;
            CostBreakDownVisible = false;
            BruttoInvestitionskosten = new VisibleText();
            Foerderungsliste = new List<List<string>>();
            ZahlungAnInstallateur = new VisibleText();
            // Same pattern as Bilder: an empty string-to-string dictionary.
            SteuerListe = new Dictionary<string, string>();
            Nettokosten = new VisibleText();
            Kreditaufnahme = new VisibleText();
            Barzahlung = new VisibleText();
        }

        /// <summary>
        /// Replacing a slot through this setter swaps the whole object, so a reference a caller
        /// took earlier keeps pointing at the old VisibleText.
        /// </summary>
        public IVisibleText StromkostenJaehrlVorInstallationDerAnlage
        {
            get
            {
                return fStromkostenJaehrlVorInstallationDerAnlage;
            }
            set
            {
                fStromkostenJaehrlVorInstallationDerAnlage = value;
            }
        }

        public IVisibleText NettoInvestitionskosten
        {
            get
            {
                return fNettoInvestitionskosten;
            }
            set
            {
                fNettoInvestitionskosten = value;
            }
        }

        public IVisibleText Betrachtungszeitraum
        {
            get
            {
                return fBetrachtungszeitraum;
            }
            set
            {
                fBetrachtungszeitraum = value;
            }
        }

        public IVisibleText BetriebskostenJaehrl
        {
            get
            {
                return fBetriebskostenJaehrl;
            }
            set
            {
                fBetriebskostenJaehrl = value;
            }
        }

        public IVisibleText EnergieertragJaehrl
        {
            get
            {
                return fEnergieertragJaehrl;
            }
            set
            {
                fEnergieertragJaehrl = value;
            }
        }

        public IVisibleText StromkostenJaehrlNachInstallationDerAnlage
        {
            get
            {
                return fStromkostenJaehrlNachInstallationDerAnlage;
            }
            set
            {
                fStromkostenJaehrlNachInstallationDerAnlage = value;
            }
        }

        public IVisibleText EinsparungAnStromkosten
        {
            get
            {
                return fEinsparungAnStromkosten;
            }
            set
            {
                fEinsparungAnStromkosten = value;
            }
        }

        public IVisibleText Rentabilitaet
        {
            get
            {
                return fRentabilitaet;
            }
            set
            {
                fRentabilitaet = value;
            }
        }

        public IVisibleText Amortisationsdauer
        {
            get
            {
                return fAmortisationsdauer;
            }
            set
            {
                fAmortisationsdauer = value;
            }
        }

        public IVisibleText KumulierterCashFlow
        {
            get
            {
                return fKumulierterCashFlow;
            }
            set
            {
                fKumulierterCashFlow = value;
            }
        }

        public IVisibleText InbetriebnahmeDerAnlage
        {
            get
            {
                return fInbetriebnahmeDerAnlage;
            }
            set
            {
                fInbetriebnahmeDerAnlage = value;
            }
        }

        public IVisibleText Kapitalzins
        {
            get
            {
                return fKapitalzins;
            }
            set
            {
                fKapitalzins = value;
            }
        }

        public IVisibleText Kapitalwert
        {
            get
            {
                return fKapitalwert;
            }
            set
            {
                fKapitalwert = value;
            }
        }

        public IVisibleText Stromgestehungskosten
        {
            get
            {
                return fStromgestehungskosten;
            }
            set
            {
                fStromgestehungskosten = value;
            }
        }

        public IVisibleText EinspeiseverguetungImErstenJahr
        {
            get
            {
                return fEinspeiseverguetungImErstenJahr;
            }
            set
            {
                fEinspeiseverguetungImErstenJahr = value;
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers can add entries directly; assigning
        /// a new dictionary replaces it entirely.
        /// </summary>
        public Dictionary<string, string> Bilder
        {
            get
            {
                return fBilder;
            }
            set
            {
                fBilder = value;
            }
        }

        public bool CashFlowTableVisible
        {
            get
            {
                return fCashFlowTableVisible;
            }
            set
            {
                fCashFlowTableVisible = value;
            }
        }

        /// <summary>
        /// The table object is created in the constructor; callers fill its Positionsliste and
        /// summary rows in place.
        /// </summary>
        public ICashFlowObject CashFlowTable
        {
            get
            {
                return fCashFlowTable;
            }
            set
            {
                fCashFlowTable = value;
            }
        }

        public bool CostBreakDownVisible
        {
            get
            {
                return fCostBreakDownVisible;
            }
            set
            {
                fCostBreakDownVisible = value;
            }
        }

        public IVisibleText BruttoInvestitionskosten
        {
            get
            {
                return fBruttoInvestitionskosten;
            }
            set
            {
                fBruttoInvestitionskosten = value;
            }
        }

        /// <summary>
        /// Like Bilder, this returns the live list, and assigning null here leaves later readers
        /// with a null.
        /// </summary>
        public List<List<string>> Foerderungsliste
        {
            get
            {
                return fFoerderungsliste;
            }
            set
            {
                fFoerderungsliste = value;
            }
        }

        public IVisibleText ZahlungAnInstallateur
        {
            get
            {
                return fZahlungAnInstallateur;
            }
            set
            {
                fZahlungAnInstallateur = value;
            }
        }

        public Dictionary<string, string> SteuerListe
        {
            get
            {
                return fSteuerListe;
            }
            set
            {
                fSteuerListe = value;
            }
        }

        public IVisibleText Nettokosten
        {
            get
            {
                return fNettokosten;
            }
            set
            {
                fNettokosten = value;
            }
        }

        public IVisibleText Kreditaufnahme
        {
            get
            {
                return fKreditaufnahme;
            }
            set
            {
                fKreditaufnahme = value;
            }
        }

        public IVisibleText Barzahlung
        {
            get
            {
                return fBarzahlung;
            }
            set
            {
                fBarzahlung = value;
            }
        }
    }

    /// <summary>
    /// Text value with a visibility flag; writing a non-empty Wert switches Visible on, but writing
    /// an empty string never switches it off, so hiding again needs an explicit Visible = false.
    /// </summary>
    internal class VisibleText : IVisibleText
    {
        private string fWert;
        private bool fVisible;

        public VisibleText()
        {
            // Writing "" through the setter leaves Visible unchanged, and the next line then sets
            // it to false explicitly.
            Wert = "";
            Visible = false;
        }

        /// <summary>
        /// Visible ends up true for any argument, even "" or null, because it is set after Wert
        /// regardless of the value.
        /// </summary>
        public VisibleText(string Val)
        {
            Wert = Val;
            Visible = true;
        }

        public string Wert
        {
            get
            {
                return fWert;
            }
            set
            {
                fWert = value;
                // Null counts as different from "", so Wert = null also makes the text visible;
                // e.g. with Visible false, Wert = "12,5" sets Visible true, and a later Wert = ""
                // leaves it true.
                if (fWert != "")
                {
                    Visible = true;
                }
            }
        }

        /// <summary>
        /// Plain flag that can be set either way at any time, also after Wert, which lets a caller
        /// hide a text that still holds a value.
        /// </summary>
        public bool Visible
        {
            get
            {
                return fVisible;
            }
            set
            {
                fVisible = value;
            }
        }
    }

    /// <summary>
    /// Cash-flow table: an ordered list of Position rows plus two summary rows kept outside that
    /// list.
    /// </summary>
    public class CashFlowObject : ICashFlowObject
    {
        private List<QuareTix.TelriLor.Position> fPositionsliste;

        private QuareTix.TelriLor.Position fTotalAnnualCashFlow;
        private QuareTix.TelriLor.Position fCumulativeCashFlow;

        /// <summary>
        /// The summary rows get their descriptive texts from resource strings at construction, so
        /// only their values need filling; Positionsliste starts empty.
        /// </summary>
        public CashFlowObject()
        {
            Positionsliste = new List<QuareTix.TelriLor.Position>();
            TotalAnnualCashFlow = new QuareTix.TelriLor.Position();
            // TotalAnnualCashFlow and CumulativeCashFlow are separate Position objects, not
            // entries of Positionsliste, so iterating the list does not visit them.
            TotalAnnualCashFlow.BeschreibenderText = QuareTix.Properties.Resources.RS_JaehrlicherCashFlow;
            CumulativeCashFlow = new QuareTix.TelriLor.Position();
            CumulativeCashFlow.BeschreibenderText = QuareTix.Properties.Resources.RS_KumulierterCashflow;
        }

        /// <summary>
        /// Returns the live list; rows are added in place and keep insertion order.
        /// </summary>
        public List<QuareTix.TelriLor.Position> Positionsliste
        {
            get
            {
                return fPositionsliste;
            }
            set
            {
                fPositionsliste = value;
            }
        }

        /// <summary>
        /// Replacing this row through the setter drops the resource-based description unless the
        /// new Position carries its own.
        /// </summary>
        public QuareTix.TelriLor.Position TotalAnnualCashFlow
        {
            get
            {
                return fTotalAnnualCashFlow;
            }
            set
            {
                fTotalAnnualCashFlow = value;
            }
        }

        public QuareTix.TelriLor.Position CumulativeCashFlow
        {
            get
            {
                return fCumulativeCashFlow;
            }
            set
            {
                fCumulativeCashFlow = value;
            }
        }
    }
}
