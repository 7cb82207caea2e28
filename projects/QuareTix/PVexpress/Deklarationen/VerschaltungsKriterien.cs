/*
 * Holds the options used when working out the inverter wiring. The defaults allow two inverter
 * types, do not fill to the maximum and use free MPP; loading and saving go through the shared
 * persistence object.
 */
using System;
using QuareTix.Properties;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
  public class VerschaltungsKriterien
  {
    private bool m_DimFakBerechnen;
    private bool isFreeMPP;
    private bool isMaxBelegen;
    private ValueClass<int> anzahlWRTypen;

    public VerschaltungsKriterien()
    {
      // Starts at 2, labelled with the wiring-scope resource text.
      AnzahlWRTypen = new ValueClass<int>(2, Resources.RS_UmfangDerVerschaltung);
      IsMaxBelegen = false;
      IsFreeMPP = true;
    }
    public Boolean IsFreeMPP
    {
      get { return isFreeMPP; }
      set { isFreeMPP = value; }
    }
    public Boolean IsMaxBelegen
    {
      get { return isMaxBelegen; }
      set { isMaxBelegen = value; }
    }
    public ValueClass<int> AnzahlWRTypen
    {
      get { return anzahlWRTypen; }
      set { anzahlWRTypen = value; }
    }
    /// <summary>
    /// Takes no values from this instance, because loading is delegated to PersistierungsObj.
    /// </summary>
    public void LoadValues()
    {
      PersistierungsObj.LoadVerschaltungsKriterienAsDefault();
    }
    public void SaveValues()
    {
      PersistierungsObj.SaveVerschaltungsKriterienAsDefault();
    }

  }
}
