/*
 * Shows the current message list in a grid with icon, type text and message columns. It also tells
 * observers, through its subject, whether a page change is allowed. Callers pass a list to
 * SendErrorMessage or GetErrorMessage, and the rows are rebuilt only when that list differs from
 * the stored one or the header language has changed. AllowChange publishes "IsChangePossible" from
 * NoErrors for the chosen phase. When the change is blocked, it starts a timer. The first tick of
 * that timer sets error, licence and warning rows to bold red, and the second tick restores them.
 */
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using QuareTix.Common;
using QuareTix.TelriLor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuareTix.WorkflowManager
{
    public partial class ucStatusBar : UserControl
    {
        /// <summary>
        /// Stored messages; LoadBar sorts this list in place, and that order gives the row order.
        /// </summary>
        private readonly ErrorList m_Fehler;

        private readonly ObserverClass m_observer;

        private readonly SubjectClass m_subject;

        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and may change the grid
        /// directly.
        /// </summary>
        private readonly Timer t;

        /// <summary>
        /// Blink phase: true means the next tick applies the highlight, false means it restores the
        /// normal style.
        /// </summary>
        private bool IsBig;

        public ucStatusBar()
        {
            IsBig = true;

            m_Fehler = new ErrorList();

            m_subject = new SubjectClass(this);
            m_observer = new ObserverClass(this);

            InitializeComponent();
            // The colors and fonts set below come after this call.
            GUIConfigClass.Instance.ConfigureControls(this);

            DgvFehler.BackgroundColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.VeryLightBlue;

            // Clear selection colors, together with the SelectionChanged handler, keep cells from
            // ever showing as selected.
            DgvFehler.AlternatingRowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            DgvFehler.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;

            DgvFehler.AlternatingRowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Transparent;
            DgvFehler.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Transparent;

            DgvFehler.AlternatingRowsDefaultCellStyle.BackColor = DgvFehler.BackgroundColor;
            DgvFehler.DefaultCellStyle.BackColor = DgvFehler.BackgroundColor;

            DgvFehler.ColumnHeadersDefaultCellStyle.Font = QuareTix.Common.GUIConfigClass.Instance.BoldFont;
            DgvFehler.ColumnHeadersDefaultCellStyle.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.DarkBlue;
            DgvFehler.ColumnHeadersDefaultCellStyle.BackColor = DgvFehler.BackgroundColor;

            // Inserted at index 0, which moves the designer columns to 1 and 2. LoadBar and the
            // timer depend on this order: icon, type text, message.
            var imgColumn = new DataGridViewImageColumn();
            // Four leading spaces; TranslateHeader builds the same string, so the two must stay
            // identical.
            imgColumn.HeaderText = "    " + QuareTix.Properties.Resources.RS_Meldungen;
            imgColumn.Width = 40;
            imgColumn.DefaultCellStyle.BackColor = DgvFehler.BackgroundColor;
            // A null NullValue makes empty image cells show nothing.
            imgColumn.DefaultCellStyle.NullValue = null;
            DgvFehler.Columns.Insert(0, imgColumn);

            t = new Timer();
            t.Interval = 500;
            t.Tick += TimerEventProcessor;

            // LoadBar uses (int)Typ as an index into this list, so the image at position n is the
            // icon for messages whose type casts to n. Positions 1 and 2 hold the same image.
            imageList1.Images.Clear();
            imageList1.Images.Add(new System.Drawing.Bitmap(ConfigManager.Instance.GetFehlerImage()));
            imageList1.Images.Add(new System.Drawing.Bitmap(ConfigManager.Instance.GetKeineSimulationImage()));
            imageList1.Images.Add(new System.Drawing.Bitmap(ConfigManager.Instance.GetKeineSimulationImage()));
            imageList1.Images.Add(new System.Drawing.Bitmap(ConfigManager.Instance.GetWarnungImage()));
            imageList1.Images.Add(new System.Drawing.Bitmap(ConfigManager.Instance.GetInfoImage()));
            // With the list still empty, this leaves the grid with headers and no rows.
            LoadBar();
        }

        /// <summary>
        /// The flag chooses which set of messages NoErrors counts as blocking. The answer goes to
        /// observers first, and then a blink starts if the change is refused.
        /// </summary>
        public void AllowChange(bool IsBeforeSimulation)
        {
            m_subject.Changed(@"IsChangePossible",
                              m_Fehler.NoErrors(IsBeforeSimulation));

            SetBlink(IsBeforeSimulation);
        }

        /// <summary>
        /// Receivers: the workflow controller asks before a page change (for a page before or
        /// after the simulation), the error controller before the simulation, and the error
        /// controller sends its messages.
        /// </summary>
        public void ChangeAllowed(bool IsBeforeSimulation)
        {
            AllowChange(IsBeforeSimulation);
        }

        public void SetChangeAllowed(bool IsBeforeSimulation)
        {
            AllowChange(IsBeforeSimulation);
        }

        /// <summary>
        /// Same as GetErrorMessage, under the name used by senders.
        /// </summary>
        public void SendErrorMessage(List<QuareTix.TelriLor.ErrorObj> FehlerCode)
        {
            GetErrorMessage(FehlerCode);
        }

        public void GetErrorMessage(List<QuareTix.TelriLor.ErrorObj> FehlerCode)
        {
            // When the header text changed language, the stored messages are discarded before the
            // comparison, so the Equals check runs against an empty list.
            if (TranslateHeader())
            {
                m_Fehler.Clear();
            }
            // An incoming list that Equals the stored one leaves the grid untouched and skips the
            // rebuild.
            if (m_Fehler.Equals(FehlerCode))
            {
                return;
            }
            m_Fehler.Clear();
            m_Fehler.AddRange(FehlerCode);
            LoadBar();
        }

        /// <summary>
        /// Always rewrites the header from the current resource string. Returns true only if the
        /// text differs from what was shown, for example after a language switch.
        /// </summary>
        private bool TranslateHeader()
        {
            string temp = DgvFehler.Columns[0].HeaderText;
            DgvFehler.Columns[0].HeaderText = "    " + QuareTix.Properties.Resources.RS_Meldungen;
            return (temp != DgvFehler.Columns[0].HeaderText);
        }

        private void LoadBar()
        {
            // Setting RowCount after Clear creates exactly one empty row per message, and the loop
            // then fills each row by index.
            DgvFehler.Rows.Clear();
            m_Fehler.Sort();
            DgvFehler.RowCount = m_Fehler.Count;
            for (int i = 0; i < m_Fehler.Count; i++)
            {
                DgvFehler.Rows[i].Cells[0].Value = null;
                // Throws if a message type casts to a number outside the five images loaded in the
                // constructor.
                DgvFehler.Rows[i].Cells[0].Value = imageList1.Images[(int)m_Fehler[i].Typ];
                // The timer compares against this type text, so rows are matched by the text
                // written here.
                DgvFehler.Rows[i].Cells[1].Value = m_Fehler[i].Typ.TypAusgabe();
                DgvFehler.Rows[i].Cells[2].Value = m_Fehler[i].ErrorText;
            }
            DgvFehler.AutoResizeColumns();
            DgvFehler.Refresh();
        }

        /// <summary>
        /// Does nothing when no message blocks the change. A timer that is already running is left
        /// alone, so repeated calls during a blink do not restart it.
        /// </summary>
        private void SetBlink(bool IsBeforeSimulation)
        {
            if (m_Fehler.NoErrors(IsBeforeSimulation))
            {
                return;
            }
            if(!t.Enabled)
                t.Start();
        }

        /// <summary>
        /// One blink takes two ticks: the first highlights the rows, the second restores them and
        /// stops the timer. At 500 ms per tick, the highlight lasts about half a second.
        /// </summary>
        private void TimerEventProcessor(Object myObject,
                                                EventArgs myEventArgs)
        {
            if (IsBig)
            {
                IsBig = false;
                for (int i = 0; i < DgvFehler.RowCount; i++)
                {
                    var dr = DgvFehler.Rows[i];
                    // Only rows whose type text belongs to Fehler, LicenceInformation or Warnung
                    // change style; other rows keep their font and color.
                    if (dr.Cells[1].Value == ErrorType.Fehler.TypAusgabe() ||
                        dr.Cells[1].Value == ErrorType.LicenceInformation.TypAusgabe() ||
                        dr.Cells[1].Value == ErrorType.Warnung.TypAusgabe())
                    {
                        dr.DefaultCellStyle.Font = GUIConfigClass.Instance.BoldFont;
                        dr.DefaultCellStyle.ForeColor = Settings.Default.Red;                    
                    }
                }
            }
            else
            {
                IsBig = true;
                // Stopping here gives one highlight per SetBlink start, not a continuous flashing.
                t.Stop();
                for (int i = 0; i < DgvFehler.RowCount; i++)
                {
                    var dr = DgvFehler.Rows[i];
                    if (dr.Cells[1].Value == ErrorType.Fehler.TypAusgabe() ||
                        dr.Cells[1].Value == ErrorType.LicenceInformation.TypAusgabe() ||
                        dr.Cells[1].Value == ErrorType.Warnung.TypAusgabe())
                    {
                        dr.DefaultCellStyle.Font = GUIConfigClass.Instance.VESFont;
                        dr.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }                           
        }

        #region Construction

        /// <summary>
        /// Exposes the subject created in the constructor, through which AllowChange publishes its
        /// result.
        /// </summary>
        public ISubject subject
        {
            get
            {
                return m_subject;
            }
        }

        public IObserver observer
        {
            get
            {
                return m_observer;
            }
        }

        #endregion

        /// <summary>
        /// Clearing on every selection change keeps the read-only grid without any visible
        /// selection.
        /// </summary>
        private void DgvFehler_SelectionChanged(System.Object sender, System.EventArgs e)
        {
            DgvFehler.ClearSelection();
        }

    }
}
