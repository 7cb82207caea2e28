using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
  /// <summary>
  /// do not trace in quality double check
  /// </summary>
  class DatabaseWrapper
  {
    /// <summary>
    /// The single shared instance is created lazily on first access through Instance, with no
    /// locking, so it assumes access from the UI thread only.
    /// </summary>
    private static DatabaseWrapper DW = null;
    protected DatabaseWrapper()
    {
      // The repository for grid-connected inverters is fetched once here and reused by every
      // lookup in this wrapper.
      ProductControlInverter = DB.PV3.ProductRepositoryFactory.GetRepositoryForProductType<DB.PV3.Products_PVInvCalviVeln>();
      FilteredList = new List<Guid>();
    }

    public static DatabaseWrapper Instance
    {
      get
      {
        if (DW == null)
          DW = new DatabaseWrapper();
        return DW;
      }
    }

    /// <summary>
    /// Globale Liste der geladenen Wechselrichter für die autom. Schnellauslegung
    /// </summary>
    public List<DB.IProduct> InvertersForAutomaticConfiguration { get; set; }

    private readonly DB.PV3.ProductRepository3<DB.PV3.Products_PVInvCalviVeln> ProductControlInverter = null;

    /// <summary>
    /// Die Schnittstelle stellt globale Filter/Suchkriterien bereit
    /// </summary>
    /// <param name="IsActive"></param>
    /// <returns></returns>
    public Func<DB.IProduct, bool> GetFilter(bool IsActive)
    {
      // With IsActive false every product passes, and any product that is not a grid-connected
      // inverter always passes, so only inverters are narrowed down.
      Func<DB.IProduct, bool> DBFilter = (p) =>
      {
        if (!IsActive)
          return true;
        if (!(p is DB.PV3.Products_PVInvCalviVeln))
          return true;

        var Inv = p as DB.PV3.Products_PVInvCalviVeln;
        return EnhancedConstraints(Inv);
      };
      return DBFilter;
    }

    /// <summary>
    /// This overload always applies the constraints and passes the requested number of module
    /// fields on to them.
    /// </summary>
    public Func<DB.IProduct, bool> GetFilter(int aAnzModulfelder)
    {
      Func<DB.IProduct, bool> DBFilter = (p) =>
      {
        if (!(p is DB.PV3.Products_PVInvCalviVeln))
          return true;

        var Inv = p as DB.PV3.Products_PVInvCalviVeln;
        return EnhancedConstraints(Inv, aAnzModulfelder);
      };
      return DBFilter;
    }

    /// <summary>
    /// Welchen Funktionsbereich deckt der Wechselrichter 
    /// in Abhängigkeit der Komponenten im aktuellen Anlagenentwurf (ModulareaController) ab
    /// </summary>
    /// <param name="aInv"></param>
    /// <returns></returns>
    private bool EnhancedConstraints(DB.PV3.Products_PVInvCalviVeln aInv, int aAnzModulfelder = 0)
    {
      // Checks run in order and any hard mismatch returns false at once; only the power check at
      // the end can still be skipped by the system inverter case.
      var defaultResult = true;
      var sysobj = VerschaltungsController.Instance.Verschaltung;
      var Mac = new VerschaltungModuleAreaController(sysobj);
      // By default the number of module fields comes from the current wiring; a non-zero
      // aAnzModulfelder overrides it.
      var AnzMFelder = Mac.ModulAreaList.Count;

      // #3639
      if (aAnzModulfelder != 0) AnzMFelder = aAnzModulfelder;

      // The inverter needs at least one MPP input per module field, e.g. 3 fields rule out an
      // inverter with 2 MPP inputs.
      if (aInv.InvMPP.Count < AnzMFelder) return false;

      if (Mac.NeedsTrafoWR)
        if (!aInv.WithTransformer.ToBool()) return false;

      // #1809
      if (ModelClass.Instance.VerbrauchData.IsEinPhasig)
        if (aInv.NumberOfPhases.ToInt() > 1) return false;

      //vorsorglich, falls der Techniker das bool von Hand deaktiviert, bevor der WR zugeordnet wird
      if (VerschaltungsController.Instance.Verschaltung.IsAnlagenWR) return defaultResult;

      //falls WR im Portfolio bei 3 von Areas zusammenzulegenden Feldern die Generatorleistung um weniger als +33% übersteigt
      if (aInv.DC_PowerRating > 3 * ModelClass.Instance.PVModule.Modulfeld.Generatorleistung) defaultResult = false;

      return defaultResult;
    }
    /// <summary>
    /// Hier erfolgt der Serveraufruf und das Füllen der Liste der Wechselrichter für die Schnellauslegung
    /// </summary>
    /// <returns></returns>
    public void GetAllInverters()
    {
      // This replaces the whole list with a fresh query; FilteredInverterList throws until it has
      // run once.
      InvertersForAutomaticConfiguration = ProductControlInverter.GetEntities();
    }

    /// <summary>
    /// Liste der gefilterten Wechslerichter im DBTreeView für die Schnellauslegung
    /// </summary>
    public List<Guid> FilteredList { get; set; }

    /// <summary>
    /// Inverter, die von der Datenbank für die autom. Schnellauslegung bereitgestellt werden.
    /// </summary>
    public List<DB.IProduct> FilteredInverterList
    {
      get
      {
        var FilteredInv = new List<DB.IProduct>();
        // The result follows the order of FilteredList; IDs not found are skipped, and for
        // duplicate matches only the first is used.
        foreach (var WRID in FilteredList)
        {
          List<DB.IProduct> FilteredWR = InvertersForAutomaticConfiguration.Where((DB.IProduct aProduct) => { return aProduct.ID == WRID; }).ToList();
          if (FilteredWR.Count == 0) continue;
          var aInv = FilteredWR.ElementAt(0);
          FilteredInv.Add(aInv);
        }
        return FilteredInv;
      }
    }

    public void Description(DB.PV3.Products_PVInvCalviVeln anInverter)
    {
      var PVLoader = new DB.PV.PVDBViewLoader();
      PVLoader.LoadInvGridEditView(true, anInverter.ID);
    }

    public InverterWrapper GetCompInverter(int aIdx)
    {
      // aIdx indexes a fresh GetEntities result, so it only lines up with a list taken in the same
      // order.
      var newInv = new InverterWrapper(ProductControlInverter.GetEntities()[aIdx].ID);
      return newInv;
    }

    public DB.PV3.Products_PVInvCalviVeln GetInverter(Guid aID)
    {
      return ProductControlInverter.GetEntityFromID(aID) as DB.PV3.Products_PVInvCalviVeln;
    }
  }
}
