using System.Collections.Generic;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Holds every economic result of a planned system for the report; each value carries its own
    /// visibility flag so a report can leave out entries that were never filled.
    /// </summary>
    public class EconomyWrapper : IEconomyWrapper
    {
        private IVisibleText tb;
        private IVisibleText tc;
        private IVisibleText td;
        private IVisibleText te;
        private IVisibleText tf;
        private IVisibleText tg;
        private IVisibleText th;
        private IVisibleText ti;
        private IVisibleText tj;
        private IVisibleText tk;
        private IVisibleText tl;
        private IVisibleText tm;
        private IVisibleText tn;
        private IVisibleText to;
        private IVisibleText tq;
        private Dictionary<string, string> tr;
        private bool ts;
        private ICashFlowObject tt;
        private bool tu;
        private IVisibleText tv;
        private List<List<string>> tw;
        private IVisibleText tx;
        private Dictionary<string, string> ty;
        private IVisibleText ua;
        private IVisibleText ub;
        private IVisibleText ud;

        /// <summary>
        /// Every member starts with an empty, hidden value rather than null, so report code can
        /// read any property without a null check.
        /// </summary>
        public EconomyWrapper()
        {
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
            CashFlowTableVisible = false;
            CostBreakDownVisible = false;
            BruttoInvestitionskosten = new VisibleText();
            // Each inner list is one subsidy row; the column layout is set by whoever fills it.
            Foerderungsliste = new List<List<string>>();
            ZahlungAnInstallateur = new VisibleText();
            // Starts empty; an empty dictionary means no tax entries are shown.
            SteuerListe = new Dictionary<string, string>();
            Nettokosten = new VisibleText();
            Kreditaufnahme = new VisibleText();
            Barzahlung = new VisibleText();
        }

        public IVisibleText StromkostenJaehrlVorInstallationDerAnlage
        {
            get
            {
                return tb;
            }
            set
            {
                tb = value;
            }
        }

        public IVisibleText NettoInvestitionskosten
        {
            get
            {
                return tc;
            }
            set
            {
                tc = value;
            }
        }

        public IVisibleText Betrachtungszeitraum
        {
            get
            {
                return td;
            }
            set
            {
                td = value;
            }
        }

        public IVisibleText BetriebskostenJaehrl
        {
            get
            {
                return te;
            }
            set
            {
                te = value;
            }
        }

        public IVisibleText EnergieertragJaehrl
        {
            get
            {
                return tf;
            }
            set
            {
                tf = value;
            }
        }

        public IVisibleText StromkostenJaehrlNachInstallationDerAnlage
        {
            get
            {
                return tg;
            }
            set
            {
                tg = value;
            }
        }

        public IVisibleText EinsparungAnStromkosten
        {
            get
            {
                return th;
            }
            set
            {
                th = value;
            }
        }

        public IVisibleText Rentabilitaet
        {
            get
            {
                return ti;
            }
            set
            {
                ti = value;
            }
        }

        public IVisibleText Amortisationsdauer
        {
            get
            {
                return tj;
            }
            set
            {
                tj = value;
            }
        }

        public IVisibleText KumulierterCashFlow
        {
            get
            {
                return tk;
            }
            set
            {
                tk = value;
            }
        }

        public IVisibleText InbetriebnahmeDerAnlage
        {
            get
            {
                return tl;
            }
            set
            {
                tl = value;
            }
        }

        public IVisibleText Kapitalzins
        {
            get
            {
                return tm;
            }
            set
            {
                tm = value;
            }
        }

        public IVisibleText Kapitalwert
        {
            get
            {
                return tn;
            }
            set
            {
                tn = value;
            }
        }

        public IVisibleText Stromgestehungskosten
        {
            get
            {
                return to;
            }
            set
            {
                to = value;
            }
        }

        public IVisibleText EinspeiseverguetungImErstenJahr
        {
            get
            {
                return tq;
            }
            set
            {
                tq = value;
            }
        }

        /// <summary>
        /// Keyed by string; the meaning of keys and values is set by the code that fills and reads
        /// it.
        /// </summary>
        public Dictionary<string, string> Bilder
        {
            get
            {
                return tr;
            }
            set
            {
                tr = value;
            }
        }

        public bool CashFlowTableVisible
        {
            get
            {
                return ts;
            }
            set
            {
                ts = value;
            }
        }

        public ICashFlowObject CashFlowTable
        {
            get
            {
                return tt;
            }
            set
            {
                tt = value;
            }
        }

        public bool CostBreakDownVisible
        {
            get
            {
                return tu;
            }
            set
            {
                tu = value;
            }
        }

        public IVisibleText BruttoInvestitionskosten
        {
            get
            {
                return tv;
            }
            set
            {
                tv = value;
            }
        }

        public List<List<string>> Foerderungsliste
        {
            get
            {
                return tw;
            }
            set
            {
                tw = value;
            }
        }

        public IVisibleText ZahlungAnInstallateur
        {
            get
            {
                return tx;
            }
            set
            {
                tx = value;
            }
        }

        public Dictionary<string, string> SteuerListe
        {
            get
            {
                return ty;
            }
            set
            {
                ty = value;
            }
        }

        public IVisibleText Nettokosten
        {
            get
            {
                return ua;
            }
            set
            {
                ua = value;
            }
        }

        public IVisibleText Kreditaufnahme
        {
            get
            {
                return ub;
            }
            set
            {
                ub = value;
            }
        }

        public IVisibleText Barzahlung
        {
            get
            {
                return ud;
            }
            set
            {
                ud = value;
            }
        }
    }

    /// <summary>
    /// A text value with a visibility flag for report output.
    /// </summary>
    internal class VisibleText : IVisibleText
    {
        private string fWert;
        private bool ue;

        /// <summary>
        /// Starts empty and hidden. The Wert setter only ever switches Visible on, never off, so
        /// Visible is set after Wert here to make the new instance hidden.
        /// </summary>
        public VisibleText()
        {
            Wert = "";
            Visible = false;
        }

        /// <summary>
        /// A value given at construction is shown even when it is empty, unlike assigning an empty
        /// string to Wert later.
        /// </summary>
        public VisibleText(string Val)
        {
            Wert = Val;
            Visible = true;
        }

        /// <summary>
        /// Assigning any non-empty text also makes the value visible; assigning empty text leaves
        /// Visible as it was. To hide a filled value, set Visible to false after setting Wert, not
        /// before.
        /// </summary>
        public string Wert
        {
            get
            {
                return fWert;
            }
            set
            {
                fWert = value;
                // A null assignment also counts as non-empty here and switches the value to
                // visible.
                if (fWert != "")
                {
                    Visible = true;
                }
            }
        }

        public bool Visible
        {
            get
            {
                return ue;
            }
            set
            {
                ue = value;
            }
        }
    }

    /// <summary>
    /// Cash flow table: one Position per row plus the two summary rows, yearly total and
    /// cumulative.
    /// </summary>
    public class CashFlowObject : ICashFlowObject
    {
        private List<QuareTix.TelriLor.Position> uf;

        private QuareTix.TelriLor.Position ug;
        private QuareTix.TelriLor.Position uh;

        /// <summary>
        /// The two summary rows get their labels from the resource file, so they follow the UI
        /// language; the position list starts empty.
        /// </summary>
        public CashFlowObject()
        {
            Positionsliste = new List<QuareTix.TelriLor.Position>();
            TotalAnnualCashFlow = new QuareTix.TelriLor.Position();
            TotalAnnualCashFlow.BeschreibenderText = QuareTix.Properties.Resources.RS_JaehrlicherCashFlow;
            CumulativeCashFlow = new QuareTix.TelriLor.Position();
            CumulativeCashFlow.BeschreibenderText = QuareTix.Properties.Resources.RS_KumulierterCashflow;
        }

        public List<QuareTix.TelriLor.Position> Positionsliste
        {
            get
            {
                return uf;
            }
            set
            {
                uf = value;
            }
        }

        public QuareTix.TelriLor.Position TotalAnnualCashFlow
        {
            get
            {
                return ug;
            }
            set
            {
                ug = value;
            }
        }

        public QuareTix.TelriLor.Position CumulativeCashFlow
        {
            get
            {
                return uh;
            }
            set
            {
                uh = value;
            }
        }
    }
}
