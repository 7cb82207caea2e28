/*
 * Extension methods on module records that turn raw database fields into numbers or flags through
 * Convert, in the units the calculations use (kW, m, m²). TypenText and LeistungsText build
 * labelled display texts by looking up field descriptions in the Ves_Product3Attribute of the
 * record's type.
 */
using System;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
  public static class ModulExtensions
  {
    public static double SpannungImMPP(this DB.PV3.Products_PVModule aModul)
    {
      return Convert.ToDouble(aModul.MPP_Voltage);
    }

    public static double StromImMPP(this DB.PV3.Products_PVModule aModul)
    {
      return Convert.ToDouble(aModul.MPP_Current);
    }

    public static double Nennleistung(this DB.PV3.Products_PVModule aModul)
    {
      return Convert.ToDouble(aModul.SpecifiedOutputPower);
    }

    public static double CalcGeneratorleistung(this DB.PV3.Products_PVModule aModul, Int32 anzahl)
    {
      // Count times kW rating, rounded to two decimals: 20 modules of 300 W give 20 × 0.3 = 6.0.
      return Math.Round(anzahl * aModul.NennleistungInKW(), 2);
    }

    public static double NennleistungInKW(this DB.PV3.Products_PVModule aModul)
    {
      // Watts to kilowatts, for example 300 becomes 0.3.
      return aModul.Nennleistung() / 1000;
    }

    public static bool NeedsTrafoWR(this DB.PV3.Products_PVModule aModul)
    {
      return Convert.ToBoolean(aModul.OnlyTransformerInverter);
    }

    public static double Flaeche(this DB.PV3.Products_PVModule aModul)
    {
      // Both sides go from mm to m, so the result is in m²: 1650 × 992 mm gives 1.65 × 0.992 =
      // 1.6368.
      var Hoehe = Convert.ToDouble(aModul.Height) / 1000; //[Hoehe] = mm
      var Breite = Convert.ToDouble(aModul.Width) / 1000; //[Breite] = mm
      return Hoehe * Breite; //Fläche = Hoehe * Breite
    }

    public static double ErhoehungU0(this DB.PV3.Products_PVModule aModul)
    {
      return Convert.ToDouble(aModul.IncreaseU0);
    }
    #region Database Ordering extensions

    private static Func<ProductFieldInfo, bool> typFieldFilter = (p) =>
    {
      return p.FieldName.Equals("Name");
    };

    public static string TypenText(this DB.PV3.Products_PVModule aModul)
    {
      var objType = aModul.GetObject().GetType();
      // The type must carry Ves_Product3Attribute and a field named "Name"; otherwise the
      // attribute lookup or ElementAt(0) throws.
      var prodAttr = (Ves_Product3Attribute)Attribute.GetCustomAttribute(objType, typeof(Ves_Product3Attribute));
      var fields = prodAttr.GetFieldInfo();
      var queryField = fields.Where(typFieldFilter);

      var leistung = queryField.ElementAt(0).FieldDescription + ": " + aModul.Name;
      return leistung;
    }

    private static Func<ProductFieldInfo, bool> leistungFieldFilter = (p) =>
    {
      return p.FieldName.Equals("SpecifiedOutputPower");
    };

    public static string LeistungsText(this DB.PV3.Products_PVModule aModul)
    {
      var objType = aModul.GetObject().GetType();
      var prodAttr = (Ves_Product3Attribute)Attribute.GetCustomAttribute(objType, typeof(Ves_Product3Attribute));
      var fields = prodAttr.GetFieldInfo();
      var queryField = fields.Where(leistungFieldFilter);

      // Joins the field description, the raw SpecifiedOutputPower and the field's unit.
      var leistung = queryField.ElementAt(0).FieldDescription + ": " + aModul.SpecifiedOutputPower + " " + queryField.ElementAt(0).FieldUnit;

      return leistung;
    }
    #endregion

    public static double MaxSystemspannung(this DB.PV3.Products_PVModule aModul)
    {
      return Convert.ToDouble(aModul.MaxSysVoltage);
    }
  }
}
