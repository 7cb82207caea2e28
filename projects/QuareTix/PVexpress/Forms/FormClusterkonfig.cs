/*
 * Lets the user search cluster wirings for the chosen batteries, page through them and hand one to
 * an IClustersPresenter. The constructor fills Battlist before any search can run. The search
 * button asks the presenter for every wiring, drops the whole result if one wiring fails
 * isgoodwiring, and shows page one. Paging state lives in three fields, aFrom and aTo (1-based
 * bounds from InitNumbers) and SelItem (1-based row on that page). LoadTable rebuilds the rows
 * and, through InitPage and UpdateNumbers, the pager, so these fields must be set before it runs.
 * A double click on a row, or OK with a selection, passes the model, row, wirings and page bounds
 * to LeaveDialog.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVSOL.Domain;
using QuareTix.PVSOL.Entities;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Deklarationen.Entities;
using QuareTix.Source.GarroTix.GUI_Elements.Verschaltung;



#endregion


namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Search results and paging state are kept in fields that the methods below read and change in
    /// place, rather than passing them as arguments.
    /// </summary>
    public class FormClusterkonfig : Form
    {
        private List<ClusterkonfigurationModel> ErgList;
        /// <summary>
        /// Computes the wirings, the page bounds and the page slice, and receives the final choice;
        /// the form only displays.
        /// </summary>
        private IClustersPresenter ClustersPresenter;
        /// <summary>
        /// Panel of the row being built; LoadTable sets it per wiring and DrawVerschaltung appends
        /// to it, so DrawVerschaltung only makes sense inside that loop.
        /// </summary>
        private Panel pa;
        /// <summary>
        /// Created per row in LoadTable and also given to the header and wiring controls, so a
        /// click anywhere in a row reaches Panel_Click or Panel_DoubelClick.
        /// </summary>
        private EventHandler Clickevent;
        private EventHandler DoubleClickEvent;

        /// <summary>
        /// 1-based row on the current page, matching a result panel's Tag; 0 means no row, as
        /// before the first search.
        /// </summary>
        private int SelItem = 0;
        /// <summary>
        /// aFrom and aTo are written only through InitNumbers; the paging arithmetic below treats
        /// them as the 1-based first and last result numbers of the current page.
        /// </summary>
        private int aTo = 0;
        private int aFrom = 0;
        /// <summary>
        /// Entries per page. The pager and the page arithmetic divide by this value, so it must
        /// stay above zero.
        /// </summary>
        private int VS_ProSeite = 10;
        /// <summary>
        /// Total number of wirings; InitPage resets it from Wirings.Count, or to 0 while Wirings is
        /// null.
        /// </summary>
        private int WiringCount = 0;
        /// <summary>
        /// Message shown instead of rows when a search yields none; set by the search handler and
        /// by isgoodwiring.
        /// </summary>
        private String infos;

        /// <summary>
        /// Each inner list is one configuration of one or more clusters; null until the first
        /// search.
        /// </summary>
        private List<List<Cluster>> Wirings;
        /// <summary>
        /// Batteries passed to the search; rebuilt by SetlanzahlBattText from the filtered ID list.
        /// </summary>
        private List<BatterieDb2Calc> Battlist;
        /// <summary>
        /// Shared model from ModelClass; the editors bind to it and LeaveDialog receives it.
        /// </summary>
        private ClusterkonfigurationModel ClusterModel;
        /// <summary>
        /// Colour map handed to every wiring control.
        /// </summary>
        private Dictionary<Guid, Color> ModulFeldFarbe;

        #region public properties

        public ClusterkonfigurationModel Verschaltung { get; set; }

        public bool VisibleToleranz { get; set; }

        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="FormClusterkonfig"/> class.
        /// </summary>
        /// <param name="ClustersPresenter">The clusters presenter.</param>
        /// <param name="aVerschaltung">a verschaltung.</param>
        public FormClusterkonfig(IClustersPresenter ClustersPresenter, ClusterkonfigurationModel aVerschaltung)
        {
            // Must run first, as every statement below uses designer controls.
            InitializeComponent();
            // Set the dialog font and all fonts to the calibrated and compatible fonts
            GUIConfigClass.Instance.ConfigureControls(this);

            // The parameter shadows the field, hence this.
            this.ClustersPresenter = ClustersPresenter;
            Verschaltung = aVerschaltung;

            tableLayoutPanel2.BackColor = Properties.Settings.Default.BackColor;
            // The dialog works on the global model; aVerschaltung is only stored in Verschaltung.
            ClusterModel = ModelClass.Instance.Clusterkonfiguration;

            LbWRNumber.ForeColor = ConfigManager.Instance.DarkBlue;
            LbWRType.ForeColor = ConfigManager.Instance.DarkBlue;
            LbDimFak.ForeColor = ConfigManager.Instance.DarkBlue;
            LbModulanzahl.ForeColor = ConfigManager.Instance.DarkBlue;
            VisibleToleranz = IniObj.Instance.IsToleranz;

            // Lets FormClusterkonfig_KeyUp see arrow keys while Pa_Verschaltung has the focus.
            KeyPreview = true;
            // Battlist stays null until SetlanzahlBattText runs, and the search handler reads its
            // Count.
            LoadData();
            SetlanzahlBattText();
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            // The RS_Jahr and RS_SchlechtesterMonat entries followed by the twelve months; added
            // before the binding below so the bound text can match an item.
            cBAuslegungszeitraum.Items.AddRange(new object[] {Properties.Resources.RS_Jahr, Properties.Resources.RS_SchlechtesterMonat, Properties.Resources.RS_Jan, Properties.Resources.RS_Feb, Properties.Resources.RS_Mar, Properties.Resources.RS_Apr, Properties.Resources.RS_Mai, Properties.Resources.RS_Jun, Properties.Resources.RS_Jul, Properties.Resources.RS_Aug, Properties.Resources.RS_Sep, Properties.Resources.RS_Okt, Properties.Resources.RS_Nov, Properties.Resources.RS_Dez});

            // Clears the result area, shows the start prompt and builds an empty pager; Wirings is
            // still null, so WiringCount becomes 0.
            InitPage(true);
            // Data Binding...

            uNEBetrachtungszeitraum.DataBindings.Add("Value", ClusterModel.Soll_AutonomieZeit, "Value");
            // Binds Text, so the model holds the display string of the chosen entry.
            cBAuslegungszeitraum.DataBindings.Add("Text", ClusterModel.Auslegungsfenster, "Value");

            // The model's limits replace the designer's 0 to 100 range.
            uNEBetrachtungszeitraum.MaxValue = FileFunctions.RoundToDouble(ClusterModel.Soll_AutonomieZeit.Max);
            uNEBetrachtungszeitraum.MinValue = FileFunctions.RoundToDouble(ClusterModel.Soll_AutonomieZeit.Min);
            // Up to six integer digits in two groups and two decimals for the current culture,
            // e.g. nnn,nnn.nn under en-US.
            uNEBetrachtungszeitraum.MaskInput = String.Format("nnn{0}nnn{0}{1}nn", CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, 
                CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            uNEBetrachtungszeitraum.PromptChar = ' '; 
        }

        /// <summary>
        /// Panel_Clicks the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Panel_Click(object sender, EventArgs e)
        {
            // Clicks can come from a nested header or wiring control; walking up to the ancestor
            // named myPanel finds the row LoadTable numbered in Tag. Every clickable child must
            // therefore sit inside such a panel.
            Control pa = (Control)sender;
            while (pa.Name != "myPanel")
                pa = pa.Parent;
            SelItem = Convert.ToInt32(pa.Tag);
            SelectItem();
        }


        /// <summary>
        /// Panel_s the doubel click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Panel_DoubelClick(object sender, EventArgs e)
        {
            // Uses the SelItem set by the click on this row and passes the current page bounds
            // with the full wiring list, then closes with OK.
            ClustersPresenter.LeaveDialog(ClusterModel, SelItem, Wirings, aTo, aFrom);
            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Updates the size limits of the dialog
        /// </summary>
        private void UpdateVisualization()
        {
            // Jumps to page 1 with the first row selected before rebuilding the table.
            ClustersPresenter.InitNumbers(1, VS_ProSeite, WiringCount, out aTo, out aFrom);
            SelItem = 1;
            LoadTable();
        }

        /// <summary>
        /// Handles the Click event of the Btn_AutomaticVerschaltung control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Btn_AutomaticVerschaltung_Click(object sender, EventArgs e)
        {
            // A fresh empty list keeps Wirings non-null when the search is skipped or throws, so
            // isgoodwiring and InitPage see zero results.
            Wirings = new List<List<Cluster>>();
            // Disabled during the search and re-enabled on every exit path.
            Btn_AutomaticVerschaltung.Enabled = false;

            // Without batteries nothing is searched; the message appears because InitPage shows
            // infos when WiringCount is 0.
            if (Battlist.Count == 0)
            {
                infos = Properties.Resources.RS_EsWurdeNochKeineBatterieAusgewaehlt;
                UpdateVisualization();
                Btn_AutomaticVerschaltung.Enabled = true;
                return;
            }

            // The search needs a yearly consumption other than zero.
            if (ModelClass.Instance.VerbrauchData.VerbrauchJahr != 0)
            {
                try
                {
                    // Also returns the total count in WiringCount.
                    Wirings = ClustersPresenter.GetVerschaltung(Cursor, (double)uNEBetrachtungszeitraum.Value, out WiringCount, Battlist);
                }
                catch (Exception)
                {
                    // A failing search leaves Wirings as the empty list from above and shows this
                    // message.
                    Pa_Verschaltung.Controls.Clear();
                    infos = Properties.Resources.RS_KeineBatterieWRVerschaltung;
                }
            }
            else
            {
                Pa_Verschaltung.Controls.Clear();
                infos = Properties.Resources.RS_MeldungKeinVerbrauch;
            }
            // One rejected configuration discards the whole result, not just that entry.
            if (!isgoodwiring(Wirings, ref infos))
            {
                Wirings.Clear();
                Pa_Verschaltung.Controls.Clear();
            }
            UpdateVisualization();
            Btn_AutomaticVerschaltung.Enabled = true;
        }

        /// <summary>
        /// Diese Methode prüft ob die Schaltung gleichmässig ist.
        /// Wenn nicht, wird eine Meldung in infos gesetzt.
        /// </summary>
        /// <param name="wirings">List mit den Schaltungen.</param>
        /// <returns>Gibt true zurück, wenn die Schaltungen verwendbar sind.</returns>
        private bool isgoodwiring(List<List<Cluster>> wirings, ref String infos)
        {
            // Single-phase: any configuration with more than one cluster fails. An empty list
            // passes either branch.
            if (ModelClass.Instance.VerbrauchData.IsEinPhasig)
            {
                foreach (var item in wirings)
                {
                    if (item.Count > 1)
                    {
                        infos = Properties.Resources.RS_KeineBatterieWRVerschaltung_1Phasig;
                        return false;
                    }
                }
                return true;
            }
            // Three-phase: a configuration with more than one cluster fails if any of its
            // inverters has AC_RatedPower_25C below 5000; two clusters at 5000 and 4600 fail, a
            // single cluster at 3000 passes.
            foreach (var item in wirings)
            {
                if (item.Count > 1)
                {
                    foreach (var item2 in item)
                    {
                        if (item2.WRType.AC_RatedPower_25C < 5000)
                        {
                            infos = Properties.Resources.RS_KeineBatterieWRVerschaltung_3Phasig;
                            return false;

                        }
                        else
                        {
                            continue;
                        }
                    }

                }
            }
            return true;
        }
        


        /// <summary>
        /// Handles the Click event of the LL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void LL_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel ll = (System.Windows.Forms.LinkLabel)sender;
            // Page links carry their page number as text.
            LoadNumbers(Convert.ToInt32(ll.Text));
        }

        /// <summary>
        /// Loads the numbers.
        /// </summary>
        /// <param name="Num">The Num.</param>
        private void LoadNumbers(int Num)
        {
            // InitNumbers returns the new bounds from page number, page size and total.
            ClustersPresenter.InitNumbers(Num, VS_ProSeite, WiringCount, out aTo, out aFrom);
            // A selection below the last row of a shorter page moves up to that row.
            SelItem = Math.Min(SelItem, aTo - aFrom + 1);
            LoadTable();
        }

        /// <summary>
        /// Handles the Click event of the UB_Forward control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UB_Forward_Click(object sender, EventArgs e)
        {
            // Page after the one ending at aTo: aTo 20 with 10 per page gives page 3. On the last
            // page UpdateNumbers disables the button, since aTo equals WiringCount.
            LoadNumbers(aTo / VS_ProSeite + 1);
        }


        /// <summary>
        /// Handles the Click event of the UB_Back control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UB_Back_Click(object sender, EventArgs e)
        {
            // (aFrom + VS_ProSeite - 1) / VS_ProSeite is the current page, as aFrom 21 gives 30 /
            // 10 = 3; minus one is the previous page. Disabled while aFrom is 1.
            LoadNumbers((aFrom + VS_ProSeite - 1) / VS_ProSeite - 1);
        }

        /// <summary>
        /// Handles the KeyUp event of the FormClusterkonfig control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void FormClusterkonfig_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Moves the selection within the rows of the current page (1..aTo - aFrom + 1)
                // and scrolls it into view. The page does not change.
                if (SelItem < aTo - aFrom + 1)
                    SelItem++;
                SelectItem();
            }
            if (e.KeyCode == Keys.Up)
            {
                // Stays on the first row instead of leaving the page.
                if (SelItem != 1)
                    SelItem--;
                SelectItem();
            }
        }


        /// <summary>
        /// Handles the Click event of the btnOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Hands nothing back when there is no selection or no result, also before the first
            // search. The button's DialogResult is set to OK in the designer, so the dialog closes
            // either way.
            if ((SelItem != 0) && (Wirings != null) && (Wirings.Count != 0))
            {
                // An exception from LeaveDialog is swallowed; the dialog still closes with OK.
                try
                {
                    ClustersPresenter.LeaveDialog(ClusterModel, SelItem, Wirings, aTo, aFrom);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }


        /// <summary>
        /// Loads the table.
        /// </summary>
        public void LoadTable()
        {
            // Rebuilds the current page: InitPage clears old panels and redraws the pager, then
            // each wiring of the aFrom..aTo slice becomes a panel with a header and one wiring
            // control per cluster.
            Cursor = Cursors.WaitCursor;
            Pa_Verschaltung.SuspendLayout();
            InitPage(false);

            int Top = 10;
            int count = 0;
            // Slice of Wirings for the current bounds.
            List<List<Cluster>> li = ClustersPresenter.GetPagewirings(aFrom, aTo, Wirings);

            foreach (List<Cluster> item in li)
            {
                pa = new Panel();
                count++;
                // Panel_Click looks for this name, and SelectItem for a Panel whose Tag equals
                // SelItem; count gives 1-based row numbers per page.
                pa.Name = "myPanel";
                Clickevent = new EventHandler(Panel_Click);
                DoubleClickEvent = new EventHandler(Panel_DoubelClick);
                pa.Click += Clickevent;
                pa.DoubleClick += DoubleClickEvent;
                pa.Width = Pa_Verschaltung.Width - 20;
                pa.Tag = count;

                BidiInvHeaderBox header = new BidiInvHeaderBox(item);
                // Child controls get the same handlers, so clicks on them select or choose this
                // row.
                header.ClickEvent = Clickevent;
                header.DoubleClickEvent = DoubleClickEvent;
                pa.Controls.Add(header);

                // Starts at the header height; DrawVerschaltung grows pa below it.
                pa.Height = header.Height;

                foreach (var i in item)
                {
                    DrawVerschaltung(i);
                }

                pa.Height = pa.Height + 4;
                // The result area grows by a whole panel whenever this one would pass its bottom,
                // keeping room for all rows.
                if ((Top + pa.Height) > Pa_Verschaltung.Height)
                    Pa_Verschaltung.Height = Pa_Verschaltung.Height + pa.Height;


                pa.Top = Top;
                // Rows start at 10 and are 26 pixels apart.
                Top = Top + pa.Height + 26;
                Pa_Verschaltung.Controls.Add(pa);
            }
            // Highlights SelItem among the new panels and scrolls it into view.
            SelectItem();
            Pa_Verschaltung.ResumeLayout(true);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Draws the verschaltung.
        /// </summary>
        /// <param name="WRList">The WR list.</param>
        public void DrawVerschaltung(Cluster WRList)
        {
            // Stacks below what pa already holds with a 6-pixel gap: a 40-pixel header puts the
            // first control at 46 and, for a 100-pixel control, makes pa 146 high.
            BidiInvClusterWiring bcw = new BidiInvClusterWiring(WRList);
            bcw.ModulFeldFarbe = ModulFeldFarbe;
            bcw.VSClickEvent = Clickevent;
            bcw.DoubleClickEvent = DoubleClickEvent;
            bcw.Top = pa.Height + 6;
            pa.Height = pa.Height + 6 + bcw.Height;
            pa.Controls.Add(bcw);
        }

        /// <summary>
        /// Deletes all labels.
        /// </summary>
        private void DeleteAllLabels()
        {
            // Runs backwards so RemoveAt does not shift unvisited controls; only LinkLabels go, so
            // Lb_AnzahlVS and both arrow buttons stay.
            for (int i = Pa_Fuss.Controls.Count - 1; i >= 0; i--)
            {
                if (Pa_Fuss.Controls[i] is LinkLabel)
                    Pa_Fuss.Controls.RemoveAt(i);
            }
        }

        /// <summary>
        /// Updates the numbers.
        /// </summary>
        public void UpdateNumbers()
        {
            DeleteAllLabels();

            // Formats with group separators and two decimals, then cuts the last three characters:
            // 1234 gives 1,234.00 and then 1,234 under en-US.
            String str = String.Format("{0:n2}", WiringCount);
            str = str.Remove(str.Length - 3);
            Lb_AnzahlVS.Text = Properties.Resources.RS_Konfiguration + (" {0}-{1} " + Properties.Resources.RS_Von + " {2}").FormatWith(aFrom, aTo, str);

            int i = 0;
            // Block of ten page links holding the current page: aFrom 101 with 10 per page gives
            // ceil(100 / 10) = 10, then 1, so links 11 to 20; aFrom 91 gives 9 / 10, floor 0, so
            // links 1 to 10.
            int ite1 = Convert.ToInt32(Math.Floor((Math.Ceiling((aFrom - 1.0) / VS_ProSeite) / 10)));
            // Total pages rounded up: 25 wirings give 3.
            int ite2 = Convert.ToInt32(Math.Ceiling(WiringCount * 1.0 / VS_ProSeite));
            // Ends at the last page, so 25 wirings show links 1 to 3, and 0 wirings show none.
            for (int j = 1 + ite1 * 10; j <= Math.Min(10 + ite1 * 10, ite2); j++)
            {
                LinkLabel ll = new LinkLabel();
                ll.Text = j.ToString();
                ll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                ll.VisitedLinkColor = Properties.Settings.Default.DarkBlue;
                // The link of the current page is red.
                if (((aFrom + VS_ProSeite - 1) / VS_ProSeite) == Convert.ToInt32(ll.Text))
                    ll.LinkColor = Properties.Settings.Default.Red;
                else
                    ll.LinkColor = Properties.Settings.Default.DarkBlue;
                // Links sit 24 pixels apart from x 40; the forward button is placed after the last
                // one.
                ll.Left = 40 + 24 * i;
                ll.Top = 10;
                ll.Width = 26;
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_Click);
                ll.Visible = (WiringCount != 0);
                Pa_Fuss.Controls.Add(ll);
                i++;
            }

            UB_Forward.Left = 44 + 24 * i;
            // Back is off on the first page, forward when aTo reaches the total.
            UB_Back.Enabled = (aFrom != 1);
            UB_Forward.Enabled = (aTo != WiringCount);

            UB_Back.Visible = (WiringCount != 0);
            UB_Forward.Visible = (WiringCount != 0);
            Lb_AnzahlVS.Visible = (WiringCount != 0);
            Pa_Fuss.Refresh();
        }

        /// <summary>
        /// Inits the page.
        /// </summary>
        /// <param name="IsReseted">if set to <c>true</c> [is reseted].</param>
        public void InitPage(bool IsReseted)
        {
            // Removed controls are disposed; reverse order keeps indices valid.
            for (int i = Pa_Verschaltung.Controls.Count - 1; i >= 0; i--)
            {
                Control cl = Pa_Verschaltung.Controls[i];
                Pa_Verschaltung.Controls.RemoveAt(i);
                cl.Dispose();
            }
            

            // Back to the top so the new first row is visible.
            Pa_Verschaltung.VerticalScroll.Value = 0;
            // Before the first search Wirings is null; the exception from Count is caught and the
            // count set to 0.
            try
            {
                WiringCount = Wirings.Count;
            }
            catch (Exception)
            {
                WiringCount = 0;
            }

            // Prompt on reset, otherwise infos when there are no results; a non-reset call with
            // results adds nothing here.
            if ((WiringCount == 0) || (IsReseted))
            {
                Label noWiringAvailable = new Label();
                if (IsReseted)
                    noWiringAvailable.Text = Properties.Resources.ErmittelnSieDieAnlagenkonfigurationenDurchKlickenAufSucheStarten;
                else
                    noWiringAvailable.Text = infos;
                noWiringAvailable.Font = GUIConfigClass.Instance.VESFont;
                noWiringAvailable.Width = 700;
                noWiringAvailable.Top = 20;
                Pa_Verschaltung.Controls.Add(noWiringAvailable);
            }
            UpdateNumbers();
        }

        /// <summary>
        /// Diese Funktion stellt sicher, dass der Bildschirmausschnitt stets die ausgewählte Verschaltung zeigt.
        /// </summary>
        public void SelectItem()
        {
            // Result rows are the Panels; the placeholder Label is skipped, and with SelItem 0 no
            // row is highlighted.
            foreach (Control c in Pa_Verschaltung.Controls)
            {
                if (c is Panel)
                {
                    if (Convert.ToInt32(c.Tag) == SelItem)
                    {
                        c.BackColor = Properties.Settings.Default.VeryLightBlue;
                        Pa_Verschaltung.ScrollControlIntoView(c);
                        Pa_Verschaltung.Focus();
                    }
                    else
                    {
                        c.BackColor = Properties.Settings.Default.BackColor;
                    }
                }
            }

        }


        /// <summary>
        /// Setlanzahlbatts the text.
        /// </summary>
        private void SetlanzahlBattText()
        {
            // Rebuilds the filtered ID list when it differs from the stored last selection (the
            // wiring dialog leaves its inverters in it). It keeps those stored IDs that the current
            // battery filter still returns.
            if (!DatabaseWrapper.Instance.FilteredList.SequenceEqual(IniObj.Instance.LastBatIDs))
            {
                // Queries batteries with the current filter to learn which IDs it still returns.
                var repository = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVBattery>();
                repository.EnhancedConstraints = DatabaseWrapper.Instance.GetFilter(true);

                var list = repository.GetEntities().Select(p => p.ID);

                // Keeps LastBatIDs order, dropping IDs the filter no longer returns.
                var ergList = IniObj.Instance.LastBatIDs.Where(i => list.Contains(i)).Select(i => i).ToList();

                // Replaces the shared list's contents in place rather than assigning a new list.
                DatabaseWrapper.Instance.FilteredList.Clear();
                DatabaseWrapper.Instance.FilteredList.AddRange(ergList);
            }
            PVDB3Context Context = EntitiesAdapter.Instance().Context;
            var sv = new BatterieService(Context);
            // Built from the possibly rebuilt filtered list, not from LastBatIDs.
            Battlist = sv.GetBatteriesForCalculation(DatabaseWrapper.Instance.FilteredList);
                
            // If Battlist is null the label falls back to 0.
            try
            {
                lanzahlBatt.Text = Battlist.Count + " " + Properties.Resources.RS_Batterietypen;
            }
            catch (Exception)
            {
                lanzahlBatt.Text = 0 + " " + Properties.Resources.RS_Batterietypen;
            }
        }


        /// <summary>
        /// Handles the Click event of the button1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            Battlist = new List<BatterieDb2Calc>();
            PVDBViewLoader loader = new PVDBViewLoader();

            IniObj.Instance.LastBatIDs.Select(sz => sz).ToList();

            var schnittmengeBat = IniObj.Instance.LastBatIDs;
            var ergList_ = loader.LoadBatterieWithSelectionList(schnittmengeBat, null);
            // The returned IDs become the stored last selection.
            IniObj.Instance.LastBatIDs = ergList_;

            var Context = EntitiesAdapter.Instance().Context;
            var sv = new BatterieService(Context);
            Battlist = sv.GetBatteriesForCalculation(ergList_);

            // Checks FilteredList against the new selection, updates the count label and reloads
            // Battlist from FilteredList.
            SetlanzahlBattText();
        }


        /// <summary>
        /// Handles the Click event of the buttonHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.BatterieInvKonfigurationWaehlen);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClusterkonfig));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lTage = new System.Windows.Forms.Label();
            this.lanzahlBatt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cBAuslegungszeitraum = new System.Windows.Forms.ComboBox();
            this.uNEBetrachtungszeitraum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Btn_AutomaticVerschaltung = new System.Windows.Forms.Button();
            this.labelAutoZeit = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.LabelBatterie = new System.Windows.Forms.Label();
            this.Pa_Fuss = new System.Windows.Forms.Panel();
            this.Lb_AnzahlVS = new System.Windows.Forms.Label();
            this.UB_Back = new Infragistics.Win.Misc.UltraButton();
            this.UB_Forward = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uGB_Header = new Infragistics.Win.Misc.UltraGroupBox();
            this.LbGuete = new System.Windows.Forms.Label();
            this.LbSchieflast = new System.Windows.Forms.Label();
            this.LbWRAnzahl = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.LNumbcluster = new System.Windows.Forms.Label();
            this.LbDimFak = new System.Windows.Forms.Label();
            this.LbModulanzahl = new System.Windows.Forms.Label();
            this.LbWRType = new System.Windows.Forms.Label();
            this.LbWRNumber = new System.Windows.Forms.Label();
            this.Pa_Verschaltung = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEBetrachtungszeitraum)).BeginInit();
            this.Pa_Fuss.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Header)).BeginInit();
            this.uGB_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.buttonHelp);
            this.BottomPanel.Controls.Add(this.buttonCancel);
            this.BottomPanel.Controls.Add(this.btnOk);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Image = Images.help;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Pa_Fuss, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Pa_Verschaltung, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lTage);
            this.groupBox1.Controls.Add(this.lanzahlBatt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cBAuslegungszeitraum);
            this.groupBox1.Controls.Add(this.uNEBetrachtungszeitraum);
            this.groupBox1.Controls.Add(this.Btn_AutomaticVerschaltung);
            this.groupBox1.Controls.Add(this.labelAutoZeit);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.LabelBatterie);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lTage
            // 
            resources.ApplyResources(this.lTage, "lTage");
            this.lTage.Name = "lTage";
            // 
            // lanzahlBatt
            // 
            resources.ApplyResources(this.lanzahlBatt, "lanzahlBatt");
            this.lanzahlBatt.Name = "lanzahlBatt";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cBAuslegungszeitraum
            // 
            this.cBAuslegungszeitraum.FormattingEnabled = true;
            resources.ApplyResources(this.cBAuslegungszeitraum, "cBAuslegungszeitraum");
            this.cBAuslegungszeitraum.Name = "cBAuslegungszeitraum";
            // 
            // uNEBetrachtungszeitraum
            // 
            resources.ApplyResources(this.uNEBetrachtungszeitraum, "uNEBetrachtungszeitraum");
            this.uNEBetrachtungszeitraum.MaxValue = 100D;
            this.uNEBetrachtungszeitraum.MinValue = 0D;
            this.uNEBetrachtungszeitraum.Name = "uNEBetrachtungszeitraum";
            this.uNEBetrachtungszeitraum.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            // 
            // Btn_AutomaticVerschaltung
            // 
            resources.ApplyResources(this.Btn_AutomaticVerschaltung, "Btn_AutomaticVerschaltung");
            this.Btn_AutomaticVerschaltung.Name = "Btn_AutomaticVerschaltung";
            this.Btn_AutomaticVerschaltung.UseVisualStyleBackColor = true;
            this.Btn_AutomaticVerschaltung.Click += new System.EventHandler(this.Btn_AutomaticVerschaltung_Click);
            // 
            // labelAutoZeit
            // 
            resources.ApplyResources(this.labelAutoZeit, "labelAutoZeit");
            this.labelAutoZeit.Name = "labelAutoZeit";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LabelBatterie
            // 
            resources.ApplyResources(this.LabelBatterie, "LabelBatterie");
            this.LabelBatterie.Name = "LabelBatterie";
            // 
            // Pa_Fuss
            // 
            this.Pa_Fuss.Controls.Add(this.Lb_AnzahlVS);
            this.Pa_Fuss.Controls.Add(this.UB_Back);
            this.Pa_Fuss.Controls.Add(this.UB_Forward);
            resources.ApplyResources(this.Pa_Fuss, "Pa_Fuss");
            this.Pa_Fuss.Name = "Pa_Fuss";
            // 
            // Lb_AnzahlVS
            // 
            resources.ApplyResources(this.Lb_AnzahlVS, "Lb_AnzahlVS");
            this.Lb_AnzahlVS.Name = "Lb_AnzahlVS";
            // 
            // UB_Back
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.UB_Back.Appearance = appearance1;
            this.UB_Back.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.UB_Back.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.Image = resources.GetObject("appearance2.Image");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.UB_Back.HotTrackAppearance = appearance2;
            resources.ApplyResources(this.UB_Back, "UB_Back");
            this.UB_Back.Name = "UB_Back";
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            appearance3.Image = resources.GetObject("appearance3.Image");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.UB_Back.PressedAppearance = appearance3;
            this.UB_Back.ShowFocusRect = false;
            this.UB_Back.ShowOutline = false;
            this.UB_Back.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UB_Back.Click += new System.EventHandler(this.UB_Back_Click);
            // 
            // UB_Forward
            // 
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.UB_Forward.Appearance = appearance4;
            this.UB_Forward.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.UB_Forward.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.Image = resources.GetObject("appearance5.Image");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.UB_Forward.HotTrackAppearance = appearance5;
            resources.ApplyResources(this.UB_Forward, "UB_Forward");
            this.UB_Forward.Name = "UB_Forward";
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.Image = resources.GetObject("appearance6.Image");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.UB_Forward.PressedAppearance = appearance6;
            this.UB_Forward.ShowFocusRect = false;
            this.UB_Forward.ShowOutline = false;
            this.UB_Forward.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UB_Forward.Click += new System.EventHandler(this.UB_Forward_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uGB_Header);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uGB_Header
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.uGB_Header.Appearance = appearance7;
            this.uGB_Header.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.uGB_Header.ContentAreaAppearance = appearance8;
            this.uGB_Header.Controls.Add(this.LbGuete);
            this.uGB_Header.Controls.Add(this.LbSchieflast);
            this.uGB_Header.Controls.Add(this.LbWRAnzahl);
            this.uGB_Header.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.uGB_Header, "uGB_Header");
            this.uGB_Header.Name = "uGB_Header";
            // 
            // LbGuete
            // 
            resources.ApplyResources(this.LbGuete, "LbGuete");
            this.LbGuete.Name = "LbGuete";
            // 
            // LbSchieflast
            // 
            resources.ApplyResources(this.LbSchieflast, "LbSchieflast");
            this.LbSchieflast.Name = "LbSchieflast";
            // 
            // LbWRAnzahl
            // 
            resources.ApplyResources(this.LbWRAnzahl, "LbWRAnzahl");
            this.LbWRAnzahl.Name = "LbWRAnzahl";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.LNumbcluster);
            this.ultraGroupBox1.Controls.Add(this.LbDimFak);
            this.ultraGroupBox1.Controls.Add(this.LbModulanzahl);
            this.ultraGroupBox1.Controls.Add(this.LbWRType);
            this.ultraGroupBox1.Controls.Add(this.LbWRNumber);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // LNumbcluster
            // 
            resources.ApplyResources(this.LNumbcluster, "LNumbcluster");
            this.LNumbcluster.Name = "LNumbcluster";
            // 
            // LbDimFak
            // 
            resources.ApplyResources(this.LbDimFak, "LbDimFak");
            this.LbDimFak.Name = "LbDimFak";
            // 
            // LbModulanzahl
            // 
            resources.ApplyResources(this.LbModulanzahl, "LbModulanzahl");
            this.LbModulanzahl.Name = "LbModulanzahl";
            // 
            // LbWRType
            // 
            resources.ApplyResources(this.LbWRType, "LbWRType");
            this.LbWRType.Name = "LbWRType";
            // 
            // LbWRNumber
            // 
            resources.ApplyResources(this.LbWRNumber, "LbWRNumber");
            this.LbWRNumber.Name = "LbWRNumber";
            // 
            // Pa_Verschaltung
            // 
            resources.ApplyResources(this.Pa_Verschaltung, "Pa_Verschaltung");
            this.Pa_Verschaltung.CausesValidation = false;
            this.Pa_Verschaltung.Name = "Pa_Verschaltung";
            // 
            // FormClusterkonfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FormClusterkonfig";
            this.ShowIcon = false;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormClusterkonfig_KeyUp);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEBetrachtungszeitraum)).EndInit();
            this.Pa_Fuss.ResumeLayout(false);
            this.Pa_Fuss.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Header)).EndInit();
            this.uGB_Header.ResumeLayout(false);
            this.uGB_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LabelBatterie;
        /// <summary>
        /// Opens the battery selection through button1_Click.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label LbDimFak;
        private System.Windows.Forms.Label LbModulanzahl;
        private System.Windows.Forms.Label LbWRType;
        private System.Windows.Forms.Label LbWRNumber;
        /// <summary>
        /// Pager; page LinkLabels are added and removed here at runtime next to the fixed controls.
        /// </summary>
        private System.Windows.Forms.Panel Pa_Fuss;
        private System.Windows.Forms.Label Lb_AnzahlVS;
        private Infragistics.Win.Misc.UltraButton UB_Back;
        private Infragistics.Win.Misc.UltraButton UB_Forward;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the row panels from LoadTable; shown code only ever grows its height.
        /// </summary>
        private System.Windows.Forms.Panel Pa_Verschaltung;
        private System.Windows.Forms.Button Btn_AutomaticVerschaltung;
        private System.Windows.Forms.Button buttonHelp;
        /// <summary>
        /// Bound to ClusterModel.Soll_AutonomieZeit; its value is passed to the search.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEBetrachtungszeitraum;
        private System.Windows.Forms.Label labelAutoZeit;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound by Text to ClusterModel.Auslegungsfenster.
        /// </summary>
        private System.Windows.Forms.ComboBox cBAuslegungszeitraum;
        private Infragistics.Win.Misc.UltraGroupBox uGB_Header;
        private System.Windows.Forms.Label LbGuete;
        private System.Windows.Forms.Label LbSchieflast;
        private System.Windows.Forms.Label LbWRAnzahl;
        private System.Windows.Forms.Label LNumbcluster;
        private System.Windows.Forms.Label lanzahlBatt;
        private System.Windows.Forms.Label lTage;
    }
}
