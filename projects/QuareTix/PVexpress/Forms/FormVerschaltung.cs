/*
 * Shows the automatically found system configurations in pages, lets the user pick one, and hands
 * the pick back through Verschaltung. The constructor fills the module-area grid, clears earlier
 * results and shows the inverter count. The automatic button runs the search on the shared
 * PVSystemBoundary singleton and loads page 1. LoadTable rebuilds one panel per result for the
 * aFrom..aTo range, and UpdateNumbers redraws the page links. SelItem marks the chosen panel;
 * clicks, arrow keys and paging change it, and OK or a double-click copies that result into
 * Verschaltung.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Common;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
  public partial class FormVerschaltung : Form
  {
    /// <summary>
    /// Column indices in dGVModulflaechen: the designer's text column is 0, and LoadMFTable adds
    /// the image column as 1.
    /// </summary>
    private const int _Info     = 1;
    private const int _Modulfeld  = 0;
    /// <summary>
    /// 1-based, inclusive range of result numbers on the current page. InitNumbers sets both, and
    /// paging, LeaveDialog and SelectItem bounds depend on them.
    /// </summary>
    private int aFrom, aTo;
    
    private List<WRObj> restWRListe;
    private PVSystemObj verschaltung;

    private EventHandler Clickevent;
    private EventHandler DoubleClickEvent;

    /// <summary>
    /// Module fields are colored by their row index modulo the 11 entries here.
    /// </summary>
    private Color[] ColorArray = new Color[] { Color.Black, Color.Aqua, Color.Fuchsia, Color.DarkGreen, Color.Brown, Color.DarkOliveGreen, Color.Blue, Color.CadetBlue, Color.DarkOrange, Color.Crimson, Color.DeepPink };
    private int Count;
    private List<AutomaticPVSystemObj> ErgList;

    private readonly PVSystemBoundary FachObj;
    private readonly List<ModuleArea> m_ModulData;
    
    /// <summary>
    /// Result panel that LoadTable is currently building; DrawVerschaltung stacks its boxes into
    /// this panel.
    /// </summary>
    private Panel pa;
    /// <summary>
    /// 1-based position of the selected result within the current page; it matches the Tag of the
    /// result panel.
    /// </summary>
    private int SelItem;
    /// <summary>
    /// Color of each module field keyed by ModulfeldID; every drawn box gets this map.
    /// </summary>
    private Dictionary<Guid, Color> ModulFeldFarbe;

    public FormVerschaltung(PVSystemObj aVerschaltung, List<WRObj> aRestWRListe)
    {
      InitializeComponent();

      GUIConfigClass.Instance.ConfigureControls(this);
      this.tableLayoutPanel2.BackColor = Properties.Settings.Default.BackColor;

      FachObj = PVSystemBoundary.Instance;
      Verschaltung = aVerschaltung;
      RestWRListe = aRestWRListe;

      VerschaltungModuleAreaController ctrl = new VerschaltungModuleAreaController(Verschaltung);
      m_ModulData = ctrl.ModulAreaList;

      this.LbWRAnzahl.ForeColor = ConfigManager.Instance.DarkBlue;
      this.LbGuete.ForeColor = ConfigManager.Instance.DarkBlue;
      this.LbSchieflast.ForeColor = ConfigManager.Instance.DarkBlue;
      this.LbTypWR.ForeColor = ConfigManager.Instance.DarkBlue;
      this.LbVerschaltung.ForeColor = ConfigManager.Instance.DarkBlue;
      this.LbDimFak.ForeColor = ConfigManager.Instance.DarkBlue;
      this.LbModulanzahl.ForeColor = ConfigManager.Instance.DarkBlue;

      this.uGB_Header.ContentAreaAppearance.BackColor = Properties.Settings.Default.LightGrey;
      this.uGB_Header.ContentAreaAppearance.BorderColor = Properties.Settings.Default.LightGrey;
      
      // The unbalanced-load label only applies to systems that are not single-phase; Schieflast
      // returns 0 in that case as well.
      this.LbSchieflast.Visible = !ModelClass.Instance.VerbrauchData.IsEinPhasig;

      this.dGVModulflaechen.DefaultCellStyle.SelectionBackColor = Properties.Settings.Default.BackColor;
      this.dGVModulflaechen.DefaultCellStyle.Font = this.dGVModulflaechen.Font;
      this.dGVModulflaechen.AlternatingRowsDefaultCellStyle.SelectionBackColor = Properties.Settings.Default.BackColor;
      this.dGVModulflaechen.ColumnHeadersDefaultCellStyle.SelectionBackColor = Properties.Settings.Default.BackColor;
      this.dGVModulflaechen.ColumnHeadersDefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;

      this.KeyPreview = true;

      // LoadData clears earlier search results, so the page first shows the prompt to start a
      // search.
      LoadData();
      SetLbWechselrichterText();
    }

    List<WRObj> RestWRListe
    {
      get { return restWRListe; }
      set { restWRListe = value; }
    }
    
    public PVSystemObj Verschaltung
    {
      get { return verschaltung; }
      set { verschaltung = value; }
    }

    public void Reset()
    {
      // Clearing the shared results before InitPage(true) leaves the page with only the prompt
      // label and no page links.
      FachObj.Clear();

      InitPage(true);
    }

    private void Btn_AutomaticVerschaltung_Click(object sender, EventArgs e)
    {
      this.Btn_AutomaticVerschaltung.Enabled = false;

      // Runs the search on the shared singleton; the button stays disabled until the page has been
      // rebuilt.
      this.FachObj.GetVerschaltung(this.Cursor);

      UpdateVisualization();

      this.Btn_AutomaticVerschaltung.Enabled = true;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      LeaveDialog();
    }

    private void LeaveDialog()
    {
      // Fetches the current page again, so SelItem - 1 indexes the panel the user selected. If the
      // page is empty, Verschaltung keeps its previous value, but the settings are still saved.
      ErgList = FachObj.GetVerschaltungen(aFrom, aTo);
      if (ErgList.Count > 0)
      {
        Verschaltung = ErgList[SelItem - 1];
      }
      
      WriteIniFile();
    }

    private void button1_Click(object sender, EventArgs e)
    {
      PVDBViewLoader viewLoader = new PVDBViewLoader();

      // The view loader works on this copy; afterwards FilteredList and the saved LastWRID strings
      // are both rebuilt from it, so they hold the same IDs.
      List<Guid> tmp = new List<Guid>(DatabaseWrapper.Instance.FilteredList);

      viewLoader.LoadCalviVelsWithSelectionList(tmp, DatabaseWrapper.Instance.GetFilter(true));

      IniObj.Instance.LastWRID.Clear();
      DatabaseWrapper.Instance.FilteredList.Clear();
      tmp.ForEach(g => DatabaseWrapper.Instance.FilteredList.Add(g));
      DatabaseWrapper.Instance.FilteredList.ForEach(g => IniObj.Instance.LastWRID.Add(g.ToString()));

      SetLbWechselrichterText();
    }

    private void SetLbWechselrichterText()
    {
      var prodrep = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVInvCalviVeln>();
      prodrep.EnhancedConstraints = DatabaseWrapper.Instance.GetFilter(true);
      // IDs of all inverter products that pass the current filter.
      var ids = (from p in prodrep.GetEntities()
                         select p.ID).ToArray();

      // Keeps only the saved IDs that still pass the filter, in their saved order; new Guid throws
      // on a stored string that is not a valid GUID.
      var list = from i in IniObj.Instance.LastWRID where ids.Contains(new Guid(i)) select new Guid(i);

      DatabaseWrapper.Instance.FilteredList.Clear();
      DatabaseWrapper.Instance.FilteredList.AddRange(list);
      LbWechselrichter.Text = DatabaseWrapper.Instance.FilteredList.Count + " / " + Properties.Resources.RS_Wechselrichter;
    }

    private void button8_Click(object sender, EventArgs e)
    {
      ConfigManager.Instance.ShowHelp(HelpIDs.KonfigurationWaehlen);
    }

    private void button8_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      ConfigManager.Instance.ShowHelp(HelpIDs.KonfigurationWaehlen);
    }

    private double CalcSchieflast(AutomaticPVSystemObj Verschaltung)
    {
      // Works on a copy, so adding the candidate's inverters leaves RestWRListe unchanged.
      List<WRObj> WRList = new List<WRObj>(RestWRListe);
      WRList.AddRange(Verschaltung);
      SchieflastController ctrl = new SchieflastController();

      var dVal = ctrl.Fill(WRList);
      
      return dVal;
    }

    private void DeleteAllLabels()
    {
      // Iterates backwards so RemoveAt does not shift controls that are still to be checked. Only
      // the page links are LinkLabels; Lb_AnzahlVS and the arrow buttons stay.
      for (int i = Pa_Fuss.Controls.Count - 1; i >= 0; i--)
      {
        if (Pa_Fuss.Controls[i] is LinkLabel)
        {
          Pa_Fuss.Controls.RemoveAt(i);
        }
      }
    }

    private void dGVModulflaechen_MouseClick(object sender, MouseEventArgs e)
    {
      DataGridView.HitTestInfo hit = dGVModulflaechen.HitTest(e.X, e.Y);
      // Only clicks on the info-image column of a real row open the module edit view; the cell's
      // Tag holds the ModuleArea that LoadMFTable stored.
      if (hit.ColumnIndex != 1 || hit.RowIndex < 0) return;

      ModuleArea modArea = dGVModulflaechen.Rows[hit.RowIndex].Cells[1].Tag as ModuleArea;

      PVDBViewLoader ctrl = new PVDBViewLoader();
      ctrl.LoadPVModuleEditView(true, modArea.ModulID);
    }

    private void dGVModulflaechen_MouseMove(object sender, MouseEventArgs e)
    {
      DataGridView.HitTestInfo hit = dGVModulflaechen.HitTest(e.X, e.Y);
      this.Cursor = Cursors.Default;
      if (hit.ColumnIndex != 1) return;

      this.Cursor = Cursors.Hand;
    }

    private void DrawVerschaltung(List<WRObj> WRList)
    {
      AbstractVerschaltungsbox box = null;
      
      // Picks the box type for a group of one, two or three inverters and fills as many WRObj
      // slots as the group has.
      if (WRList.Count == 1) box = new Verschaltungsbox();
      if (WRList.Count == 2) box = new ZweierVerschaltungsbox();
      if (WRList.Count == 3) box = new DreierVerschaltungsbox();
       
      box.ModulFeldFarbe = ModulFeldFarbe;
      box.WRObj1 = WRList[0];
      if (WRList.Count > 1)
        box.WRObj2 = WRList[1];

      if (WRList.Count > 2)
        box.WRObj3 = WRList[2];

      box.VSClickEvent = Clickevent;
      box.DoubleClickEvent = DoubleClickEvent;
      box.Load();
      box.Adapt();
      // Stacks the box 6 pixels below what the panel already holds and grows the panel by the same
      // amount, so each further group of the same result goes underneath.
      box.Top = this.pa.Height + 6;
      pa.Height = pa.Height + 6 + box.Height;

      this.pa.Controls.Add(box);
     }

    private void FormVerschaltung_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Down)
      {
        // Arrow keys keep SelItem between 1 and the number of results on the current page.
        if (SelItem < aTo - aFrom + 1)
        {
          SelItem++;
        }
        SelectItem();
      }
      if (e.KeyCode == Keys.Up)
      {
        if (SelItem != 1)
        {
          SelItem--;
        }
        SelectItem();
      }
    }

    private void Guete_MouseEnter(object sender, EventArgs e)
    {
      PictureBox b = (PictureBox)sender;
      // Opens a modal breakdown of the hovered result's quality score; the PictureBox Tag carries
      // that result.
      FormGuete frmGuete = new FormGuete((AutomaticPVSystemObj) b.Tag, FachObj.GueteDerKonfiguration);
      frmGuete.ShowDialog();
    }

    private void InitNumbers(int Num)
    {
      // Example with VS_ProSeite 10 and 25 results: page 3 gives aFrom 21 and aTo min(30, 25) =
      // 25. With no results aTo is 0 and aFrom is 1.
      aTo = Math.Min((Num * FachObj.VS_ProSeite), FachObj.GetCount());
      aFrom = (Num * FachObj.VS_ProSeite) - FachObj.VS_ProSeite + 1;
    }

    private void InitPage(bool IsReseted)
    {
      // Removes the old result panels backwards and disposes each, because removing a control does
      // not free it.
      for (int i = Pa_Verschaltung.Controls.Count - 1; i >= 0; i--)
      {
        Control c = Pa_Verschaltung.Controls[i];
        Pa_Verschaltung.Controls.RemoveAt(i);
        c.Dispose();
      }

      Pa_Verschaltung.VerticalScroll.Value = 0;
      
      // Shows a text instead of results: the search prompt after a reset, otherwise the no-results
      // message.
      if (FachObj.GetCount() == 0 || IsReseted)
      {
        Label l = new Label();
        l.Text = Resources.RS_EsWurdenKeinePassendenAnlagenkonfigurationenErmittelt;
        if (IsReseted)
        {
          l.Text = Resources.ErmittelnSieDieAnlagenkonfigurationenDurchKlickenAufSucheStarten;
        }
        l.Font = GUIConfigClass.Instance.VESFont;
        l.Width = 700;
        l.Top = 20;
        Pa_Verschaltung.Controls.Add(l);
      }

      UpdateNumbers();
    }

    private void initParams()
    {
      // Jumps back to page 1 and selects its first result; used after a new search or a change of
      // page size.
      InitNumbers(1);
      SelItem = 1;
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      FormVKedit frmNeu2 = new FormVKedit();

      if (frmNeu2.ShowDialog() == DialogResult.OK)
      {
        Reset();
      }
    }
    private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      FormRandbedingungen frmNeu2 = new FormRandbedingungen();

      if (frmNeu2.ShowDialog() == DialogResult.OK)
      {
        Reset();
      }
    }

    private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      FormVSAnzeige frmNeuVS = new FormVSAnzeige();
      
      frmNeuVS.AnzahlProSeite = FachObj.VS_ProSeite;
      frmNeuVS.ImToleranzbereich = FachObj.VisibleToleranz;
      
      if (frmNeuVS.ShowDialog() == DialogResult.OK)
      {
        FachObj.VS_ProSeite = frmNeuVS.AnzahlProSeite;
        FachObj.VisibleToleranz = frmNeuVS.ImToleranzbereich;
        FachObj.FilterToleranz(FachObj.VisibleToleranz);
        // The tolerance filter can change the result count, so paging restarts from page 1.
        initParams();

        LoadTable();
      }
    }

    private void LL_Click(object sender, LinkLabelLinkClickedEventArgs e)
    {
      LinkLabel b = (LinkLabel) sender;

      // The page number comes from the link's own text, set in UpdateNumbers.
      int iLoad = Convert.ToInt32((b.Text));
      
      LoadNumbers(iLoad);
    }

    private void LoadData()
    {
      LoadMFTable();
      Reset();
    }

    private void LoadMFTable()
    {
      ModulFeldFarbe = new Dictionary<Guid, Color>();
      DataGridViewImageColumn newColumn = new DataGridViewImageColumn();
      newColumn.Width = 29;
      newColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
      newColumn.DefaultCellStyle.NullValue = null;
      this.dGVModulflaechen.Columns.Add(newColumn);

      dGVModulflaechen.RowCount = m_ModulData.Count;
      int colorIndex = 0;
      for (int i = 0; i < m_ModulData.Count; i++)
      {
        // Example: row 12 gets 12 % 11 = 1, so Aqua. A duplicate ModulfeldID makes
        // ModulFeldFarbe.Add throw.
        colorIndex = i;
        this.dGVModulflaechen.Rows[i].Cells[_Modulfeld].Value = 
        this.m_ModulData[i].ModulflaechenName + Resources.RS_Leistung2 + m_ModulData[i].GeneratorleistungText + Resources.RS_BestehtAus + 
        m_ModulData[i].Modulanzahl.Value + Resources.RS_MalDem + m_ModulData[i].Modul.Name + ")";
        this.dGVModulflaechen.Rows[i].Cells[_Info].Value = Images.meldungen_info;
        this.dGVModulflaechen.Rows[i].Cells[_Info].Tag = m_ModulData[i];

        colorIndex %= ColorArray.Length;

        this.dGVModulflaechen.Rows[i].DefaultCellStyle.ForeColor = ColorArray[colorIndex];
        ModulFeldFarbe.Add(m_ModulData[i].ModulfeldID, ColorArray[colorIndex]);

      }

      this.dGVModulflaechen.AutoResizeColumns();

    }

    private void LoadNumbers(int Num)
    {
      InitNumbers(Num);
      LoadTable();
    }

    private double Schieflast(int idx)
    {
      if (ModelClass.Instance.VerbrauchData.IsEinPhasig)
      {
        return 0;
      }

      return CalcSchieflast(ErgList[idx]);
    }
    
    private void LoadTable()
    {
      this.Cursor = Cursors.WaitCursor;
      
      this.Pa_Verschaltung.SuspendLayout();

      // Result panels are numbered from 1 in Tag, so SelItem, SelectItem and LeaveDialog all use
      // the same 1-based position within the page.
      ErgList = FachObj.GetVerschaltungen(aFrom, aTo);
      InitPage(false);

      Int32 aTop = 10;

      // Passes the current page's results on to GrenzenFactory.
      GrenzenFactory.TempVerschaltung = ErgList;

      for (int i = 0; i < ErgList.Count; i++)
      {
        this.pa = new Panel();
        this.pa.Name = "Verschaltungsboxpanel";
        // These handlers are stored in fields so that DrawVerschaltung can give the same click and
        // double-click handling to every box inside this panel.
        this.Clickevent = new EventHandler(Panel_Click);
        this.DoubleClickEvent = new EventHandler(Panel_DoubelClick);
        this.pa.Click += new System.EventHandler(this.Clickevent);
        this.pa.DoubleClick += new System.EventHandler(this.DoubleClickEvent);
        this.pa.Width = this.Pa_Verschaltung.Width - 20;
        this.pa.Tag = (i + 1);

        HeaderBox hBox = new HeaderBox(this.ErgList[i]);
        // Quality as a fraction of the maximum points, e.g. 45 of 60 points gives 0.75.
        hBox.Guete = this.ErgList[i].Punkte * 1.0 / this.FachObj.GueteDerKonfiguration.MaxPoints;
        hBox.HoverEvent = new MouseEventHandler(Guete_MouseEnter);
        hBox.ClickEvent = Clickevent;
        hBox.DoubleClickEvent = DoubleClickEvent;
        hBox.Schieflast = Schieflast(i);
        // Flagged red only when the unbalanced-load limit is active and this result exceeds the
        // limit rounded to two decimals.
        hBox.IsRed = ModelClass.Instance.InverterData.Verschaltungsgrenzen.IstSchieflast && Schieflast(i) > Math.Round(ModelClass.Instance.InverterData.Verschaltungsgrenzen.Schieflast.Value, 2);
        hBox.IsSchieflast = !ModelClass.Instance.VerbrauchData.IsEinPhasig;
        this.pa.Controls.Add(hBox);
        this.pa.Height = hBox.Height;

        // Each SameInverters group becomes one box, stacked below the header inside pa.
        foreach (var sameList in this.ErgList[i].SameInverters)
        {
          DrawVerschaltung(sameList.ToList());
        }
        this.pa.Height = this.pa.Height + 4;

        // Grows the scroll area when this panel would reach past its bottom edge.
        if (aTop + pa.Height > this.Pa_Verschaltung.Height)
          this.Pa_Verschaltung.Height = this.Pa_Verschaltung.Height + pa.Height;

        this.pa.Top = aTop;
        // 26 pixels of space between consecutive result panels.
        aTop = aTop + pa.Height + 26;
        this.Pa_Verschaltung.Controls.Add(pa);
      }
      SelectItem();
      this.Pa_Verschaltung.ResumeLayout(true);

      this.Cursor = Cursors.Default;
    }

    private void Panel_Click(object sender, EventArgs e)
    {
      Control c = (Control)sender;
      // Walks up from the clicked child control to the result panel that holds it; that panel's
      // Tag is the 1-based position to select.
      while (c.Name != "Verschaltungsboxpanel")
      {
        c = c.Parent;
      }
      SelItem = Convert.ToInt32(c.Tag);
      SelectItem();
    }

    /// <summary>
    /// Panels have no DialogResult of their own, so the result is set and the form closed here
    /// after copying the selection.
    /// </summary>
    private void Panel_DoubelClick(object sender, EventArgs e)
    {
      LeaveDialog();
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void SelectItem()
    {
      foreach (Control c in Pa_Verschaltung.Controls)
      {
        // Only result panels are tested; the prompt label is skipped. The selected panel is
        // highlighted and scrolled into view, and all others get the normal background.
        if (c is Panel)
        {
          if (Convert.ToInt32(c.Tag) == SelItem)
          {
            c.BackColor = Properties.Settings.Default.VeryLightBlue;
            this.Pa_Verschaltung.ScrollControlIntoView(c);
          }
          else
          {
            c.BackColor = Properties.Settings.Default.BackColor;
          }
        }
      }
    }

    private void UB_Back_Click(object sender, EventArgs e)
    {
      // Current page minus one: aFrom 21 with 10 per page gives (21 + 9) / 10 - 1 = 2. Disabled on
      // page 1 by UpdateNumbers.
      LoadNumbers((aFrom + FachObj.VS_ProSeite - 1) / FachObj.VS_ProSeite - 1);
    }

    private void UB_Forward_Click(object sender, EventArgs e)
    {
      // aTo 20 with 10 per page gives page 3. On the last page aTo equals the count, so the button
      // is disabled.
      LoadNumbers(aTo / FachObj.VS_ProSeite + 1);
    }

    private void UpdateNumbers()
    {
      DeleteAllLabels();

      String amount = String.Format(Resources.RS_AnzahlPerformanceMatchingAnlagenkonfigurationen, FachObj.GetCount());
      // Drops the last three characters of the formatted count text before embedding it in the
      // range label.
      amount = amount.Remove(amount.Length - 3);
      Lb_AnzahlVS.Text = Resources.RS_Konfiguration + " " + aFrom + " " + Resources.RS_bis + " " + aTo + " " + Resources.RS_Von + " " + amount;
      Int32 i = 0;
      // Page links come in groups of ten. For aFrom 121 and 10 per page, the current page is 13
      // and the group is floor(12 / 10) = 1, so links 11 to 20 are shown, capped at maxPage.
      int hundretBst = Convert.ToInt32(Math.Floor((Math.Ceiling((aFrom - 1) * 1.0 / FachObj.VS_ProSeite) / 10)));
      int maxPage = Convert.ToInt32(Math.Ceiling(FachObj.GetCount() * 1.0 / FachObj.VS_ProSeite));
      for (int j = 1 + hundretBst * 10; j <= Math.Min(10 + hundretBst * 10, maxPage); j++)
      {
        LinkLabel l = new LinkLabel();

        l.Text = j.ToString();
        
        l.Font = new Font("Microsoft Sans Serif", 9);
        l.VisitedLinkColor = Properties.Settings.Default.DarkBlue;
        
        // Current page number; its link is drawn in red.
        Int32 a = (aFrom + FachObj.VS_ProSeite - 1) / FachObj.VS_ProSeite;
        
        if (a.ToString() == l.Text)
        {
          l.LinkColor = Properties.Settings.Default.Red;
        }
        else
        {
          l.LinkColor = Properties.Settings.Default.DarkBlue;
        }

        l.Left = 40 + 24 * i;
        l.Top = 10;
        l.Width = 26;

        l.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Click);

        l.Visible = (FachObj.GetCount() != 0);
        Pa_Fuss.Controls.Add(l);
        i++;
      }

      // Puts the forward arrow just after the last page link.
      UB_Forward.Left = 44 + 24 * i;

      UB_Back.Enabled = aFrom != 1;
      UB_Forward.Enabled = aTo != FachObj.GetCount();

      // With no results, the arrows and range label are hidden and maxPage is 0, so no links are
      // created.
      UB_Back.Visible     = (FachObj.GetCount() != 0);
      UB_Forward.Visible  = (FachObj.GetCount() != 0);
      Lb_AnzahlVS.Visible = (FachObj.GetCount() != 0);

      Pa_Fuss.Refresh();
    }

    private void UpdateVisualization()
    {
      initParams();

      LoadTable();
    }

    private void WriteIniFile()
    {
      // Saves the page size and tolerance choice so they are kept for the next session.
      IniObj.Instance.AnzahlVSProSeite = FachObj.VS_ProSeite;
      IniObj.Instance.IsToleranz = FachObj.VisibleToleranz;
      IniObj.Instance.Save();
    }
  }
}
