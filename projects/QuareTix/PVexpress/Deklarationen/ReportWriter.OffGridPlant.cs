/*
 * Builds the off-grid plant section of a report as a series of "Feld" XML elements appended to
 * Felder. WriteAnlageOffGrid covers the plant layout, location, climate data, consumption and the
 * first module area. WriteAnlageOffGridZwei covers the auxiliary generator, battery inverter and
 * battery totals, the autonomy time and one block per battery cluster. Values come from the shared
 * ModelClass.Instance model and from localized resource strings, while fixed flags are written as
 * literal "true" or "false". Each element begins with NewName, continues with NextName entries,
 * and pairs every name with a value and a Text() or Boolean() marker.
 */
using QuareTix.Kabel;
using System;
using System.Xml.Linq;
using QuareTix.PVSOL;
using QuareTix.DB.PV;
using QuareTix.Interfaces;
using QuareTix.PVexpress;

namespace QuareTix.PVexpress.Deklarationen
{
  internal partial class ReportWriter
  {
    /// <summary>
    /// Appends the first off-grid elements in a fixed order, reading location, weather, consumption
    /// and module data from ModelClass.Instance.
    /// </summary>
    private void WriteAnlageOffGrid()
    {
      // Writes both a short caption and the full value of the site's city, so the hybrid and
      // off-grid location entries show different forms of the same place.
      Felder.Add(
        new XElement("Feld",
          NewName("Anlage"),
          Wert(QuareTix.Properties.Resources.RS_AufbauDerAnlage),
          Text(),

          NextName("AuswertungSolargenerator"),
          Wert(PBKonfig.AnlagenAufbau.ToString()),
          Boolean(),

          NextName("KomponentenOffgrid"),
          Wert("false"),
          Boolean(),

          NextName("KomponentenHybrid"),
          Wert("false"),
          Boolean(),

          NextName(""),
          Wert(""),
          Boolean(),

          NextName("StandortHybrid"),
          Wert(ModelClass.Instance.ProjectData.AnlagenStandort.City.ShortCaption),
          Text(),

          NextName("StandortOffGrid"),
          Wert(ModelClass.Instance.ProjectData.AnlagenStandort.City.Value),
          Text()
        )
      );

      // Uses the stored MeteoName, not the literal "Meteodaten" entry written further below.
      Felder.Add(
        new XElement("Feld",
          NewName("Klimadaten"),
          Wert(QuareTix.Properties.Resources.RS_Klimadaten),
          Text(),

          NextName("Klimadaten1"),
          Wert(ModelClass.Instance.ProjectData.MeteoName),
          Text()
        )
      );

      Felder.Add(
        new XElement("Feld",
          NewName("Systemname"),
          Wert("PVDESIGN"),
          Text(),

          NextName("Komponenten"),
          Wert("PVMODULE_0001"),
          Text()
        )
      );

      // The peak consumption is converted with ToString() and given a " W" suffix, so a maximum of
      // 3500 gives "3500 W".
      Felder.Add(
        new XElement("Feld",
          NewName(""),
          Wert(""),
          Boolean(),

          NextName("Verbrauch"),
          Wert(QuareTix.Properties.Resources.RS_VerbrauchOffGrid),
          Text(),

          NextName("SolargeneratorVorhanden"),
          Wert("true"),
          Boolean(),

          NextName("Spitzenverbrauch"),
          Wert(QuareTix.Properties.Resources.RS_Spitzenverbrauch),
          Text(),

          NextName("SpitzenverbrauchWert"),
          Wert(ModelClass.Instance.VerbrauchData.VerbrauchsleistungMax.ToString() + " W"),
          Text()
        )
      );

      // Math.Round keeps one decimal place before formatting; for example, 2743.46 becomes "2743.5
      // kWh / Jahr". The decimal separator follows the current culture because ToString() is
      // called without a format provider.
      Felder.Add(
        new XElement("Feld",
          NewName("Gesamtverbrauch"),
          Wert(QuareTix.Properties.Resources.RS_Gesamtverbrauch),
          Text(),

          NextName(""),
          Wert(""),
          Boolean(),

          NextName("GesamtverbrauchWert"),
          Wert(Math.Round(ModelClass.Instance.VerbrauchData.VerbrauchJahr, 1).ToString() + " kWh / Jahr"),
          Text()
        )
      );

      Felder.Add(
        new XElement("Feld",
          NewName("Meteodaten"),
          Wert("Meteodaten"),
          Text(),

          NextName("Meteodaten1"),
          Wert(""),
          Text()
        )
      );

      // Only Modulfelder[0] is read, so the model must hold at least one module area or indexing
      // throws. Any further module areas are not written here.
      Felder.Add(
        new XElement("Feld",
          NewName(""),
          Wert(""),
          Boolean(),

          NextName("Modulfeld"),
          Wert(QuareTix.Properties.Resources.RS_Solargenerator),
          Text(),

          NextName("AnzahlModulfelderVorhanden"),
          Wert("true"),
          Boolean(),

          NextName("EinCheckboxModulfelder"),
          Wert("" + QuareTix.Properties.Resources.RS_Modulflaeche),
          Text(),

          NextName("Modulname_1"),
          Wert(ModelClass.Instance.PVModule.Modulfelder[0].ModulflaechenName),
          Text()
        )
      );
    }

    /// <summary>
    /// Appends the generator, storage and cluster elements. Cluster blocks come last because they
    /// are produced by the loop at the end.
    /// </summary>
    private void WriteAnlageOffGridZwei()
    {
      Felder.Add(
        new XElement("Feld",
          NewName(""),
          Wert(""),
          Text(),

          NextName(""),
          Wert(""),
          Text()
        )
      );

      // Dauerleistung_GesamtPhasen is joined to " W" by string concatenation, so its own string
      // form appears unchanged.
      Felder.Add(
        new XElement("Feld",
          NewName(""),
          Wert(""),
          Boolean(),

          NextName("Zusatzgenerator"),
          Wert(QuareTix.Properties.Resources.RS_Zusatzgenerator),
          Text(),

          NextName("AnzahlZusatzgenerator"),
          Wert("true"),
          Boolean(),

          NextName("Dauerleistung"),
          Wert(QuareTix.Properties.Resources.RS_Dauerleistung),
          Text(),

          NextName("DauerleistungWert"),
          Wert(ModelClass.Instance.ZusatzgeneratorData.Dauerleistung_GesamtPhasen + " W"),
          Text()
        )
      );

      // Both values here are fixed literals; "5" is written as text, not as a number.
      Felder.Add(
        new XElement("Feld",
          NewName(""),
          Wert(""),
          Boolean(),

          NextName("AW_Schaltbild"),
          Wert("AW_Schaltbild"),
          Text(),

          NextName("AnzahlProTab"),
          Wert("5"),
          Text()
        )
      );

      // The heading joins three resource strings with empty separators, so any spacing between the
      // words must come from the resources themselves.
      Felder.Add(
        new XElement("Feld",
          NewName(""),
          Wert(""),
          Boolean(),

          NextName("Gesamtleistung"),
          Wert(QuareTix.Properties.Resources.RS_Batteriewechselrichter + "" + QuareTix.Properties.Resources.RS_und + "" + QuareTix.Properties.Resources.RS_Batterie),
          Text(),

          NextName("GesamtleistungVorhanden"),
          Wert("true"),
          Boolean(),

          NextName(""),
          Wert(QuareTix.Properties.Resources.RS_Gesamtleistung),
          Text(),

          NextName("GesamtleistungWert"),
          Wert(ModelClass.Instance.Clusterkonfiguration.GesamtLeistung + " W"),
          Text()
        )
      );

      // The total battery energy is rounded to one decimal place; 12.345 kWh becomes "12.3 kWh".
      Felder.Add(
        new XElement("Feld",
          NewName("BatterieenergieVorhanden"),
          Wert("true"),
          Boolean(),

          NextName("Batterieenergie"),
          Wert(QuareTix.Properties.Resources.RS_Gesamtbatterieenergie),
          Text(),

          NextName("BatterieenergieWert"),
          Wert(Math.Round(ModelClass.Instance.Clusterkonfiguration.GesamtBatterieenergieKwh, 1) + " kWh"),
          Text()
        )
      );

      // A new VerbrauchController is created just to read IstAutonomiezeit, and its value is
      // followed by a space and the localized word for days.
      Felder.Add(
        new XElement("Feld",
          NewName("Autonomiezeit"),
          Wert(QuareTix.Properties.Resources.RS_Autonomiezeit),
          Text(),

          NextName("AutonomiezeitWert"),
          Wert((new VerbrauchController().IstAutonomiezeit) + " " + QuareTix.Properties.Resources.RS_Tage),
          Text()
        )
      );

      // Each cluster adds its own group of six elements with the same field names. An empty
      // Clusters list adds none of them.
      foreach (ClusterModel cluster in ModelClass.Instance.Clusterkonfiguration.Clusters)
      {
        // Builds the battery layout prefix from three counts. With 2, 4 and 3 this gives "2 x4 x3
        // ", and the battery type name is added right after it further below.
        String AnzahlBatt = cluster.AnzahlBatt.Value.ToString() + " x" + cluster.AnzahlBattReihe.ToString() + " x" + cluster.AnzahlBattStraenge + " ";
        // All six elements for one cluster go in a single Add call, so they stay together in
        // cluster order. The inverter count is joined to its model name with no separator, so 3
        // and "X" become "3X".
        Felder.Add(
          new XElement("Feld",
            NewName("Cluster"),
            Wert(cluster.ClusterName),
            Text(),

            NextName(""),
            Wert(""),
            Text()
          ),
          new XElement("Feld",
            NewName("WechselrichterHersteller"),
            Wert(QuareTix.Properties.Resources.RS_Batteriewechselrichter + " " + QuareTix.Properties.Resources.RS_Hersteller + ":"),
            Text(),

            NextName("WechselrichterHersteller1"),
            Wert(cluster.BattWechselrichter.Parameter.CompanyName),
            Text()
          ),
          new XElement("Feld",
            NewName("WechselrichterAnzahl"),
            Wert(QuareTix.Properties.Resources.RS_Batteriewechselrichter),
            Text(),

            NextName("WechselrichterAnzahl1"),
            Wert(cluster.AnzahlWR.Value.ToString() + "" + cluster.BattWechselrichter.Parameter.Name),
            Text()
          ),
          new XElement("Feld",
            NewName("BatterieHersteller"),
            Wert(QuareTix.Properties.Resources.RS_Batterie + " " + QuareTix.Properties.Resources.RS_Hersteller + ":"),
            Text(),

            NextName("BatterieHersteller1"),
            Wert(cluster.Batterie.Parameter.CompanyName),
            Text()
          ),
          new XElement("Feld",
            NewName("BatterieAnzahl"),
            Wert(QuareTix.Properties.Resources.RS_Batterie),
            Text(),

            NextName("BatterieAnzahl1"),
            Wert(AnzahlBatt + cluster.Batterie.Parameter.Name),
            Text()
          ),
          new XElement("Feld",
            NewName("LeistungAnzahl"),
            Wert(QuareTix.Properties.Resources.RS_Leistung),
            Text(),

            NextName("LeistungAnzahl1"),
            Wert(cluster.GetClusterleistung + " W"),
            Text()
          )
        );
      }
    }
  }
}
