/*
 * Models which report sections can be printed as a two-level tree of check-box items, each found
 * by a fixed Guid. The instance constructor builds the tree and then sets each item's visibility
 * from the constraints file and the application setting. The boolean properties turn the Checked
 * and Visible flags of each item, and of its parent, into one yes/no per section. ResultModel
 * holds one ReportModel beside the simulation results, so creating a ResultModel also reads the
 * constraints file.
 */
using System;
using System.Collections.Generic;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.Common;
using QuareTix.Properties;
using QuareTix.PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
  /// <summary>
  /// The list holds only the top-level sections, and subsections sit in each item's Childs. Lookups
  /// and counts go no deeper than these two levels.
  /// </summary>
  public class ReportModel : List<ReportConfigItems>
  {
    /// <summary>
    /// Fixed keys for the report sections, set once in the static constructor. GetItem, Retranslate
    /// and the properties all find items by these keys.
    /// </summary>
    private static Guid TitelID;
    private static Guid WirtschaftlichkeitID;
    private static Guid DachplanID;
    private static Guid VerschaltungsplanID;
    private static Guid DatenblattInvID;
    private static Guid DatenblattPVID;
    private static Guid PhotoplanID;
    private static Guid AufbauAnlageID;
    private static Guid UebersichtID;
    private static Guid WirtschaftlichkeitUebersichtID;
    private static Guid ErgebnisseID;
    private static Guid DatenblaetterID;
    private static Guid DatenblattZusatzID;
    private static Guid DatenblattBatterieWRID;
    private static Guid DatenblattBatterieID;
    /// <summary>
    /// Only set through ReportAvailable, and the constructor sets it to true.
    /// </summary>
    private bool reportAvailable;

    static ReportModel()
    {
      TitelID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786590}");
      WirtschaftlichkeitID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786591}");
      DachplanID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786592}");
      VerschaltungsplanID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786593}");
      DatenblattInvID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786594}");
      DatenblattPVID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786595}");
      PhotoplanID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786596}");
      AufbauAnlageID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786597}");
      UebersichtID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786598}");
      WirtschaftlichkeitUebersichtID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786599}");
      ErgebnisseID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786600}");
      DatenblaetterID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786601}");
      DatenblattZusatzID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786602}");
      DatenblattBatterieWRID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786603}");
      DatenblattBatterieID = new Guid("{651ec52b-c34a-4cfc-97ce-d07024786604}");
    }

    /// <summary>
    /// Every item is built checked and visible, and SetUnvisible runs only after the whole tree
    /// exists, because it finds its items through GetItem. The economy text resource is used twice:
    /// once for a child of the overview and once for a top-level section.
    /// </summary>
    public ReportModel()
    {
      ReportConfigItems titelItem = new ReportConfigItems(Resources.RS_TitelblattAnzeigen, TitelID);
      this.Add(titelItem);

      ReportConfigItems uItem = new ReportConfigItems(Resources.RS_UebersichtAnzeigen, UebersichtID);
      this.Add(uItem);
      ReportConfigItems photoItem = new ReportConfigItems(Resources.RS_PhotoplanPBAnzeigen, PhotoplanID);
      uItem.Childs.Add(photoItem);
      ReportConfigItems economyItemChild = new ReportConfigItems(Resources.RS_Wirtschaftlichkeit, WirtschaftlichkeitUebersichtID);
      uItem.Childs.Add(economyItemChild);

      ReportConfigItems anlagenItem = new ReportConfigItems(Resources.RS_AufbauDerAnlage, AufbauAnlageID);
      this.Add(anlagenItem);
      ReportConfigItems dPlanItem = new ReportConfigItems(Resources.RS_Dachplan, DachplanID);
      anlagenItem.Childs.Add(dPlanItem);

      ReportConfigItems erItem = new ReportConfigItems(Resources.RS_Ergebnisse, ErgebnisseID);
      this.Add(erItem);

      ReportConfigItems ecItem = new ReportConfigItems(Resources.RS_Wirtschaftlichkeit, WirtschaftlichkeitID);
      this.Add(ecItem);

      ReportConfigItems vplanItem = new ReportConfigItems(Resources.RS_VerschaltungsplanAnzeigen, VerschaltungsplanID);
      // Hidden from the start, and SetUnvisible does not touch it, so it stays hidden unless other
      // code changes it.
      vplanItem.Visible = false;
      this.Add(vplanItem);

      ReportConfigItems blItem = new ReportConfigItems(Resources.RS_DatenblätterAnzeigen, DatenblaetterID);
      this.Add(blItem);
      ReportConfigItems blItempvModul = new ReportConfigItems(Resources.RS_DatenblattPVModulAnzeigen, DatenblattPVID);
      blItem.Childs.Add(blItempvModul);
      ReportConfigItems blItemWR = new ReportConfigItems(Resources.RS_DatenblattWechselrichterAnzeigen, DatenblattInvID);
      blItem.Childs.Add(blItemWR);
      ReportConfigItems blItemZusatz = new ReportConfigItems(Resources.RS_DatenblattZusatzgen, DatenblattZusatzID);
      blItem.Childs.Add(blItemZusatz);
      ReportConfigItems blItemBatWR = new ReportConfigItems(Resources.RS_DatenblattBatterieWR, DatenblattBatterieWRID);
      blItem.Childs.Add(blItemBatWR);
      ReportConfigItems blItemBat = new ReportConfigItems(Resources.RS_DatenblattBatterie, DatenblattBatterieID);
      blItem.Childs.Add(blItemBat);

      SetUnvisible();

      ReportAvailable = true;
    }
    /// <summary>
    /// Loads the constraints from the configured file on every call and sets visibility only.
    /// Checked flags are left as they are. The overview is shown only for grid-connected setups,
    /// while results and the battery and extra data sheets are shown only off-grid, so OffGrid
    /// switches between those two groups.
    /// </summary>
    private void SetUnvisible()
    {
      ConstraintSerializer cons = new ConstraintSerializer();
      IConstraintManager cman = cons.Load(ConfigManager.Instance.ConstraintsFileName);
      // The economy parts are hidden when the constraints say there is no economy or the
      // Application setting equals "Basic".
      GetItem(WirtschaftlichkeitID).Visible = !cman.IsNoEconomy() && Properties.Settings.Default.Application != "Basic";
      GetItem(WirtschaftlichkeitUebersichtID).Visible = !cman.IsNoEconomy() && Properties.Settings.Default.Application != "Basic";
      GetItem(PhotoplanID).Visible = cman.PhotoPlan();
      GetItem(UebersichtID).Visible = !cman.OffGrid();
      GetItem(ErgebnisseID).Visible = cman.OffGrid();
      GetItem(DatenblattBatterieID).Visible = cman.OffGrid();
      GetItem(DatenblattBatterieWRID).Visible = cman.OffGrid();
      GetItem(DatenblattZusatzID).Visible = cman.OffGrid();
    }
    /// <summary>
    /// Counts top-level items plus their direct children, whether visible or not. For the tree
    /// built in the constructor this is 7 sections plus 2 + 1 + 5 children, giving 15.
    /// </summary>
    public int GetAnzahlItems
    {
      get
      {
        int anzahl = 0;
        for (int i = 0; i < this.Count; i++)
        {
          anzahl++;
          for (int j = 0; j < this[i].Childs.Count; j++)
          {
            anzahl++;
          }
        }
        return anzahl;
      }
    }
    /// <summary>
    /// Searches depth-first: each top-level item is checked, then its direct children, and the
    /// first match is returned. An unknown id gives null, and the callers in this class dereference
    /// the result directly.
    /// </summary>
    public ReportConfigItems GetItem(Guid anId)
    {
      for (int i = 0; i < this.Count; i++)
      {
        if (this[i].ID == anId)
          return this[i];
        for (int j = 0; j < this[i].Childs.Count; j++)
        {
          if (this[i].Childs[j].ID == anId)
            return this[i].Childs[j];
        }
      }
      return null;
    }

    /// <summary>
    /// Writes the current resource strings back into the item texts, so that after a change of UI
    /// culture the tree shows the new language. Items are found by id, so their order does not
    /// matter.
    /// </summary>
    public void Retranslate()
    {
      GetItem(TitelID).Text = Resources.RS_TitelblattAnzeigen;
      GetItem(PhotoplanID).Text = Resources.RS_PhotoplanPBAnzeigen;
      GetItem(AufbauAnlageID).Text = Resources.RS_AufbauDerAnlage;
      GetItem(WirtschaftlichkeitID).Text = Resources.RS_Wirtschaftlichkeit;
      GetItem(DachplanID).Text = Resources.RS_Dachplan;
      GetItem(VerschaltungsplanID).Text = Resources.RS_VerschaltungsplanAnzeigen;
      GetItem(DatenblattInvID).Text = Resources.RS_DatenblattWechselrichterAnzeigen;
      GetItem(DatenblattPVID).Text = Resources.RS_DatenblattPVModulAnzeigen;
      GetItem(UebersichtID).Text = Resources.RS_UebersichtAnzeigen;
      GetItem(WirtschaftlichkeitUebersichtID).Text = Resources.RS_Wirtschaftlichkeit;
      GetItem(ErgebnisseID).Text = Resources.RS_Ergebnisse;
      GetItem(DatenblaetterID).Text = Resources.RS_DatenblätterAnzeigen;
      GetItem(DatenblattZusatzID).Text = Resources.RS_DatenblattZusatzgen;
      GetItem(DatenblattBatterieID).Text = Resources.RS_DatenblattBatterie;
      GetItem(DatenblattBatterieWRID).Text = Resources.RS_DatenblattBatterieWR;
    }

    #region Properties
    /// <summary>
    /// A subsection counts only if its parent is also checked. Here the roof plan is printed only
    /// when the system-layout section is checked too. Its own Visible flag is not consulted.
    /// </summary>
    public bool Dachplan
    {
      get
      {
        bool result;
        if (GetItem(DachplanID).Checked)
        {
          result = this.AnlagenAufbau;
          return result;
        }
        result = false;
        return result;
      }
    }
    /// <summary>
    /// Needs the data-sheets parent checked as well. Visibility is not checked, because the
    /// constructor leaves this item visible.
    /// </summary>
    public bool DatenblattInv
    {
      get
      {
        bool result;
        if (GetItem(DatenblattInvID).Checked)
        {
          result = GetItem(DatenblaetterID).Checked;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool DatenblattPV
    {
      get
      {
        bool result;
        if (GetItem(DatenblattPVID).Checked)
        {
          result = GetItem(DatenblaetterID).Checked;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool Titelblatt
    {
      get
      {
        return GetItem(TitelID).Checked;
      }
    }
    /// <summary>
    /// Requires both Checked and Visible, so a section hidden by SetUnvisible is never printed even
    /// though it stays checked by default.
    /// </summary>
    public bool Wirtschaftlichkeit
    {
      get
      {
        bool result;
        if (GetItem(WirtschaftlichkeitID).Checked)
        {
          result = GetItem(WirtschaftlichkeitID).Visible;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool Ergebnisse
    {
      get
      {
        bool result;
        if (GetItem(ErgebnisseID).Checked)
        {
          result = GetItem(ErgebnisseID).Visible;
          return result;
        }
        result = false;
        return result;
      }
    }
    /// <summary>
    /// Needs its own Checked and Visible and the parent data-sheets item checked. Visible is false
    /// unless the constraints report an off-grid setup.
    /// </summary>
    public bool DatenblattBatterie
    {
      get
      {
        bool result;
        if (GetItem(DatenblattBatterieID).Checked && GetItem(DatenblattBatterieID).Visible)
        {
          result = GetItem(DatenblaetterID).Checked;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool DatenblattZusatz
    {
      get
      {
        bool result;
        if (GetItem(DatenblattZusatzID).Checked && GetItem(DatenblattZusatzID).Visible)
        {
          result = GetItem(DatenblaetterID).Checked;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool DatenblattBatterieWR
    {
      get
      {
        bool result;
        if (GetItem(DatenblattBatterieWRID).Checked && GetItem(DatenblattBatterieWRID).Visible)
        {
          result = GetItem(DatenblaetterID).Checked;
          return result;
        }
        result = false;
        return result;
      }
    }
    /// <summary>
    /// Defers to Uebersicht, so it is false whenever the overview is unchecked or hidden. For
    /// example, off-grid hides the overview, so this returns false even when the item is checked.
    /// </summary>
    public bool WirtschaftlichkeitUebersicht
    {
      get
      {
        bool result;
        if (GetItem(WirtschaftlichkeitUebersichtID).Checked && GetItem(WirtschaftlichkeitUebersichtID).Visible)
        {
          result = this.Uebersicht;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool Uebersicht
    {
      get
      {
        bool result;
        if (GetItem(UebersichtID).Checked)
        {
          result = GetItem(UebersichtID).Visible;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool Photoplan
    {
      get
      {
        bool result;
        if (GetItem(PhotoplanID).Checked && GetItem(PhotoplanID).Visible)
        {
          // Goes through Uebersicht, so the parent's Visible flag also counts, not only its
          // Checked flag.
          result = this.Uebersicht;
          return result;
        }
        result = false;
        return result;
      }
    }
    public bool AnlagenAufbau
    {
      get
      {
        return GetItem(AufbauAnlageID).Checked;
      }
    }
    public bool ReportAvailable
    {
      get { return reportAvailable; }
      set { reportAvailable = value; }
    }

    #endregion
    #region Persistierung

    /// <summary>
    /// Delegates to the shared PersistierungsObj. No item state from this instance is passed along.
    /// </summary>
    public void SaveValues()
    {
      PersistierungsObj.SaveResultAsDefault();
    }
    public void LoadValues()
    {
      PersistierungsObj.LoadResultAsDefault();
    }
    #endregion
  }
  /// <summary>
  /// One node of the report tree. The constructor sets it to checked and visible, with an empty
  /// child list, so callers can add children at once.
  /// </summary>
  public class ReportConfigItems
  {
    List<ReportConfigItems> childs;
    string text;
    bool check;
    bool visible;
    Guid id;
    public ReportConfigItems(string aText, Guid aID)
    {
      Text = aText;
      Checked = true;
      Visible = true;
      ID = aID;
      Childs = new List<ReportConfigItems>();
    }
    public List<ReportConfigItems> Childs
    {
      get { return childs; }
      set { childs = value; }
    }
    public string Text
    {
      get { return text; }
      set { text = value; }
    }
    public Boolean Checked
    {
      get { return check; }
      set { check = value; }
    }
    public Boolean Visible
    {
      get { return visible; }
      set { visible = value; }
    }
    public Guid ID
    {
      get { return id; }
      set { id = value; }
    }
  }
  /// <summary>
  /// Constructing this creates a new ReportModel, which reads the constraints file. It also starts
  /// with empty simulation results and HasValidResults false.
  /// </summary>
  public class ResultModel
  {
    SimulationResults simulationResults;
    bool hasValidResults;
    ReportModel reportModel;
    public ResultModel()
    {
      ReportModel = new ReportModel();
      SimulationResults = new SimulationResults();
      HasValidResults = false;
    }
    public SimulationResults SimulationResults { 
      get { return simulationResults; } 
      set{ simulationResults = value;} 
    }
    public bool HasValidResults 
    {
      get { return hasValidResults; }
      set { hasValidResults = value; } 
    }
    public ReportModel ReportModel
    {
      get { return reportModel; }
      set { reportModel = value; }
    }
  }
}
