/*
 * Builds the electrical-data section of the module report as a series of "Zeile" XML rows appended
 * to Felder. WriteElektrischeDaten first defines one deferred LINQ query per row over
 * ProductFieldInfoList. Most queries select by unit (Unit constants) and datasheet section
 * (EnergieProdukt constants); a few select by field name. It then builds every row inside a single
 * Felder.Add call. Most rows pair the first matching field's description with a Modul value that
 * is rounded to a fixed number of decimals and followed by that field's unit. Rows that open a
 * group carry a marker string such as ParameterbestimmungTitel, written once as a Boolean and once
 * as Text.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using QuareTix.Common;
using QuareTix.Properties;
using Ionic.Zip;
using QuareTix.Simulation;

namespace QuareTix.PVexpress.Deklarationen
{
    partial class ReportWriter
    {
        /// <summary>
        /// Adds the electrical-data rows to Felder. Each label and unit comes from the first
        /// matching ProductFieldInfoList entry, so list order decides which description is printed.
        /// </summary>
        private void WriteElektrischeDaten()
        {
            // LINQ queries are deferred, so each ElementAt(0) below re-runs its filter over
            // ProductFieldInfoList when Felder.Add builds the rows. ElementAt(0) throws
            // ArgumentOutOfRangeException if a filter matches nothing, and then no row of this
            // section is added.
            var energyAssistProductA = (from c in ProductFieldInfoList
                                        where c.UnitID == Unit.KWP && c.ProductID == EnergieProdukt.EnergyAssist
                                        select c);

            // Either WATT or KWP qualifies here. Whichever entry comes first in the list supplies
            // the unit shown after the efficiency value.
            var electricalPerformance = (from c in ProductFieldInfoList
                                         where c.UnitID == Unit.WATT || c.UnitID == Unit.KWP
                                         where c.ProductID == EnergieProdukt.ElektrischeEigenschaften
                                         select c);

            // Volts within ElektrischeEigenschaften. The first match labels the MPP_Voltage row
            // and supplies its unit. The value is rounded to two decimals, so 30.456 prints as
            // "30.46" followed by a space and the unit. Four queries filter on Unit.VOLT, so
            // ProductID alone decides which of them picks up a given volt field.
            var mppVoltage = (from c in ProductFieldInfoList
                              where c.UnitID == Unit.VOLT
                              where c.ProductID == EnergieProdukt.ElektrischeEigenschaften
                              select c);

            // Amperes within ElektrischeEigenschaften, for the MPP_Current row. The same unit is
            // also queried in Parameterbestimmung and Optimierung. Moving a field to another
            // section in ProductFieldInfoList moves it to a different row here rather than
            // removing it.
            var mppCurrent = (from c in ProductFieldInfoList
                              where c.UnitID == Unit.AMP
                              where c.ProductID == EnergieProdukt.ElektrischeEigenschaften
                              select c);

            // The IAM row. The angle correction factor carries no unit or section entry, so it is
            // found by its field name.
            var parameterSTC = (from c in ProductFieldInfoList
                                where c.FieldName == Ves_Product3Attribute.INCCorrectionFactor
                                select c);

            // Volts within Parameterbestimmung. This query labels the OpenCircuitVoltage row,
            // which also carries the ParameterbestimmungTitel marker and so opens that group. If
            // this query matches nothing, ElementAt(0) throws before Felder.Add runs, so none of
            // the rows in this method are added, including the ones before this group.
            var voltageDC = (from c in ProductFieldInfoList
                             where c.UnitID == Unit.VOLT
                             where c.ProductID == EnergieProdukt.Parameterbestimmung
                             select c);

            // Amperes within Parameterbestimmung, labelling the ShortCircuitCurrent row. The value
            // is rounded to two decimals, so 9.125 becomes 9.12 under the default
            // round-half-to-even rule when the double holds that midpoint exactly.
            var currentDC = (from c in ProductFieldInfoList
                             where c.UnitID == Unit.AMP
                             where c.ProductID == EnergieProdukt.Parameterbestimmung
                             select c);

            // The percent-per-kelvin field of Parameterbestimmung labels the VoltageCoefficient
            // row. The value is not scaled before rounding, so -0.314 prints as "-0.31" with the
            // field's unit.
            var voltCoeff = (from c in ProductFieldInfoList
                             where c.UnitID == Unit.PERCENT_PER_KELVIN
                             where c.ProductID == EnergieProdukt.Parameterbestimmung
                             select c);

            // The current coefficient carries no unit or section entry, so it is found by its
            // field name.
            var ampCoeff = (from c in ProductFieldInfoList
                            where c.FieldName == Ves_Product3Attribute.CurrentIleRcf
                            select c);

            // Volts within Kennlinienberechnung, labelling the MaxSysVoltage row that opens the
            // KennlinienberechnungTitel group. This row rounds to one decimal. Because
            // double-to-string drops trailing zeros, 1000.04 prints as "1000" rather than
            // "1000.0".
            var sysVoltage = (from c in ProductFieldInfoList
                              where c.UnitID == Unit.VOLT
                              where c.ProductID == EnergieProdukt.Kennlinienberechnung
                              select c);

            // Percent within Kennlinienberechnung. AlphaAbsorption is multiplied by 100 before
            // rounding to one decimal, so a stored fraction of 0.9 prints as "90". The same
            // PERCENT filter is reused by optiCorr, where only the section differs.
            var alphaAbsorption = (from c in ProductFieldInfoList
                                   where c.UnitID == Unit.PERCENT
                                   where c.ProductID == EnergieProdukt.Kennlinienberechnung
                                   select c);

            // The emission coefficient carries no unit or section entry, so it is found by its field
            // name.
            var epsilonEmission = (from c in ProductFieldInfoList
                                   where c.FieldName == Ves_Product3Attribute.NOCTEmissionCoefficient
                                   select c);

            // The kWp-per-square-metre field of Kennlinienberechnung labels the ModCap row, which
            // carries the KapazitaetTitel marker. Its value is rounded to one decimal without
            // scaling.
            var modCap = (from c in ProductFieldInfoList
                          where c.UnitID == Unit.KWP_PER_M2
                          where c.ProductID == EnergieProdukt.Kennlinienberechnung
                          select c);

            // Percent within Optimierung. Its first match supplies the label and unit of the row
            // whose value is StandardPartLoadOperation. That value is passed through
            // Convert.ToBoolean and FileFunctions.ConvertBoolToText, so unlike the other rows it
            // is text, not a rounded number.
            var optiCorr = (from c in ProductFieldInfoList
                            where c.UnitID == Unit.PERCENT
                            where c.ProductID == EnergieProdukt.Optimierung
                            select c);

            // BOOL or YES_NO entries qualify. The first one labels the Uoc2 row.
            var optiPart = (from c in ProductFieldInfoList
                            where c.UnitID == Unit.BOOL || c.UnitID == Unit.YES_NO
                            where c.ProductID == EnergieProdukt.Optimierung
                            select c);

            // Volts within Optimierung. This query labels the row that opens the OptimierungTitel
            // group. That row and the two rows after it round to four decimals, so 9.87654 prints
            // as "9.8765".
            var voltDC = (from c in ProductFieldInfoList
                          where c.UnitID == Unit.VOLT
                          where c.ProductID == EnergieProdukt.Optimierung
                          select c);

            // Amperes within Optimierung, labelling the second four-decimal row of the Optimierung
            // group. The order of these queries does not matter; only the order of the rows inside
            // Felder.Add sets the output order.
            var currDC = (from c in ProductFieldInfoList
                          where c.UnitID == Unit.AMP
                          where c.ProductID == EnergieProdukt.Optimierung
                          select c);

            // Like electricalPerformance, this query accepts WATT or KWP. Whichever qualifying
            // Optimierung field comes first in ProductFieldInfoList supplies both the label and
            // the unit of the last four-decimal row.
            var powerDC = (from c in ProductFieldInfoList
                           where c.UnitID == Unit.WATT || c.UnitID == Unit.KWP
                           where c.ProductID == EnergieProdukt.Optimierung
                           select c);

            // The irradiance, the tolerances and the voltage increase carry no unit or section
            // entry either, so they are found by their field names.
            var powerDepend = (from c in ProductFieldInfoList
                               where c.FieldName == Ves_Product3Attribute.Name_Insolation
                               select c);

            // Selected by field name. NegTolerance is multiplied by 100 and rounded to two
            // decimals, so 0.05 prints as "5". This row opens the ToleranzTitel group.
            var neuToleranz = (from c in ProductFieldInfoList
                               where c.FieldName == Ves_Product3Attribute.Name_PVLeistungToleranzMinus
                               select c);

            // Selected by field name. PosTolerance uses the same scaling as the negative
            // tolerance, so 0.03 prints as "3" followed by the field's unit.
            var posToleranz = (from c in ProductFieldInfoList
                               where c.FieldName == Ves_Product3Attribute.Name_PVLeistungToleranzPlus
                               select c);

            // Selected by field name. IncreaseU0 is multiplied by 100 and rounded to two decimals,
            // and this row is the last one added.
            var anstBetriebstemp = (from c in ProductFieldInfoList
                                    where c.FieldName == Ves_Product3Attribute.Name_NOCTSpgErhht
                                    select c);

            // Every row is built as an argument before Add is called, so the rows reach Felder in
            // argument order, and any failing ElementAt(0) leaves Felder unchanged. Within a row,
            // each Wert is followed by Text() or Boolean(), which marks how that value is read.
            // The IAM row scales by 100 and rounds to whole numbers, so 0.95 prints as "95". The
            // G2 row rounds to whole numbers without scaling. All numbers are turned into strings
            // by concatenation, so the decimal separator follows the current culture.
            Felder.Add
            (
                new XElement("Zeile",
                    NewName("Brutto"),
                        Wert(Resources.RS_ElektrischeDaten), Text(),
                    NextName("Wert"),
                        Wert("Titel"), Boolean(),
                    NextName("Wert"),
                        Wert("Titel"), Boolean(),
                    NextName("Wechselrichter"),
                        Wert(energyAssistProductA.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round((double)Modul.SpecifiedOutputPower,2) + " " + energyAssistProductA.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("Titel"), Boolean(),
                    NextName("Leistung"),
                        Wert(electricalPerformance.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.ModuleEfficiency * 100), 2) + " " + electricalPerformance.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Wert"),
                        Wert(mppVoltage.ElementAt(0).FieldDescription), Text(),
                   NextName("Leistung"),
                        Wert(Math.Round(Convert.ToDouble(Modul.MPP_Voltage), 2) + " " + mppVoltage.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Wert"),
                        Wert(mppCurrent.ElementAt(0).FieldDescription), Text(),
                    NextName("Leistung"),
                        Wert(Math.Round(Convert.ToDouble(Modul.MPP_Current), 2) + " " + mppCurrent.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("ParameterbestimmungTitel"), Boolean(),
                    NextName("Wert"),
                        Wert("ParameterbestimmungTitel"), Text(),
                    NextName("Wert"),
                        Wert(voltageDC.ElementAt(0).FieldDescription), Text(),
                        NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.OpenCircuitVoltage), 2) + " " + voltageDC.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("Titel"), Boolean(),
                    NextName("Wert"),
                        Wert(currentDC.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.ShortCircuitCurrent), 2) + " " + currentDC.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Wert"),
                        Wert(voltCoeff.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.VoltageCoefficient), 2) + " " + voltCoeff.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Wert"),
                        Wert(ampCoeff.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.CurrentCoefficient), 2) + " " + ampCoeff.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("KennlinienberechnungTitel"), Boolean(),
                    NextName("Wert"),
                        Wert("KennlinienberechnungTitel"), Text(),
                    NextName("Wert"),
                        Wert(sysVoltage.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.MaxSysVoltage), 1) + " " + sysVoltage.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("Titel"), Boolean(),
                    NextName("Wert"),
                        Wert(alphaAbsorption.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.AlphaAbsorption * 100), 1) + " " + alphaAbsorption.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Wert"),
                        Wert(epsilonEmission.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.EpsilonEmisson * 100), 1) + " " + epsilonEmission.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("KapazitaetTitel"), Boolean(),
                    NextName("Wert"),
                        Wert("KapazitaetTitel"), Text(),
                    NextName("Wert"),
                        Wert(modCap.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.ModCap), 1) + " " + modCap.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("Titel"), Boolean(),
                    NextName("Wert"),
                        Wert(parameterSTC.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.IAM) * 100, 0) + " " + parameterSTC.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Wert"),
                        Wert(optiCorr.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(FileFunctions.ConvertBoolToText(Convert.ToBoolean(Modul.StandardPartLoadOperation)) + " " + optiCorr.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Boolean"),
                        Wert(optiPart.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.Uoc2), 4) + " " + optiPart.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("OptimierungTitel"), Boolean(),
                    NextName("Wert"),
                        Wert("OptimierungTitel"), Text(),
                    NextName("Wert"),
                        Wert(voltDC.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.Isc2), 4) + " " + voltDC.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("Titel"), Boolean(),
                    NextName("Wert"),
                        Wert(currDC.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.Umpp2), 4) + " " + currDC.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Boolean"),
                        Wert(powerDC.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.Impp2), 4) + " " + powerDC.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Boolean"),
                        Wert(powerDepend.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.G2), 0) + " " + powerDepend.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("ToleranzTitel"), Boolean(),
                    NextName("Wert"),
                        Wert("ToleranzTitel"), Text(),
                    NextName("Boolean"),
                        Wert(neuToleranz.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.NegTolerance) * 100, 2) + " " + neuToleranz.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NewName("Boolean"),
                        Wert("Titel"), Boolean(),
                    NextName("Wert"),
                        Wert(posToleranz.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.PosTolerance) * 100, 2) + " " + posToleranz.ElementAt(0).FieldUnit), Text()),

                new XElement("Zeile",
                    NextName("Boolean"),
                        Wert(anstBetriebstemp.ElementAt(0).FieldDescription), Text(),
                    NextName("Wert"),
                        Wert(Math.Round(Convert.ToDouble(Modul.IncreaseU0) * 100, 2) + " " + anstBetriebstemp.ElementAt(0).FieldUnit), Text()));
        }
    }
}
