/*
 * Builds the report figure for battery inverters as an XML element that holds a "Name" and a
 * "Fields" list of Field entries. If the battery-inverter data-sheet option is off, the figure
 * gets only two placeholder fields with empty names and texts. If it is on, each battery inverter
 * of the cluster configuration gets its own block: a header with name, manufacturer and
 * availability, then grouped rows for electrical data, battery voltage limits and
 * self-consumption. Felder is member state rather than a local, so it is replaced at the start of
 * every call. The order of the fields follows the order of the calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using QuareTix.PVSOL;
using QuareTix.PVSOL.Entities;
using QuareTix.DB.PV;
using QuareTix.Common;
using Ionic.Zip;
using QuareTix.Common.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using QuareTix.Simulation;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using QuareTix.Properties;
using ValueListItem = Infragistics.Win.ValueListItem;

namespace QuareTix.PVexpress.Deklarationen
{
    partial class ReportWriter
    {
        #region Batteriewechselrichter

        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement WriteBatterieWR()
        {
            // Assigning a new element drops the fields of any earlier call; without it, content
            // from a previous figure would remain in this one.
            Felder = new XElement("Fields");
            // In this branch no inverter data is written. The first field's EinblendenNamen takes
            // the text of this same option, so it always reads "False" here.
            if (PBKonfig.DatenblattBatterieWR == false)
            {
                // The first field carries the full set of display flags with empty name, heading
                // and content. The second sets EinblendenInhalt and EinblendenUeberschrift to
                // "False".
                Felder.Add(
                    new XElement("Field",
                        NewName("Feldname"),
                        Wert(""),
                        Text(),
                        NextName("EinblendenNamen"),
                        Wert("" + PBKonfig.DatenblattBatterieWR),
                        Boolean(),
                        NextName("EinblendenInhalt"),
                        Wert("True"),
                        Boolean(),
                        NextName("EinblendenUeberschrift"),
                        Wert("True"),
                        Boolean(),
                        NextName("EinblendenInformation"),
                        Wert("True"),
                        Boolean(),
                        NextName("Ueberschrift"),
                        Wert(""),
                        Text(),
                        NextName("TextInhalt"),
                        Wert(""),
                        Text()),
                    new XElement("Field",
                        NewName("Feldname"),
                        Wert(""),
                        Text(),
                        NextName("EinblendenInhalt"),
                        Wert("False"),
                        Text(),
                        NextName("EinblendenUeberschrift"),
                        Wert("False"),
                        Text()
                        )
                    );
            }
            else
            {
                // The list is read once per call. If it is empty, the on-branch adds nothing, and
                // the figure ends with an empty Fields element.
                List<BatterieInvDb2Calc> WROptionen = ModelClass.Instance.Clusterkonfiguration.AllBatterieInverters;
                foreach (BatterieInvDb2Calc WRT in WROptionen)
                {
                    // Three fields open each inverter. The first is the name row, made of the
                    // localized label, ": " and WRT.Name, with the manufacturer as heading and
                    // content. The second is the availability row, which turns the bool Available
                    // into text. The third is an EINFRAMEDHEADLEFT marker, typed Boolean, that
                    // carries the electrical-data caption.
                    Felder.Add(
                    new XElement("Field",
                        NewName("Feldname"),
                        Wert(Resources.RS_Batteriewechselrichter + ": " + WRT.Name),
                        Text(),
                        NextName("EinblendenNamen"),
                        Wert("" + PBKonfig.DatenblattBatterieWR),
                        Boolean(),
                        NextName("EinblendenInhalt"),
                        Wert("True"),
                        Boolean(),
                        NextName("EinblendenUeberschrift"),
                        Wert("True"),
                        Boolean(),
                        NextName("EinblendenInformation"),
                        Wert("True"),
                        Boolean(),
                        NextName("Ueberschrift"),
                        Wert(Resources.RS_Hersteller),
                        Text(),
                        NextName("TextInhalt"),
                        Wert(WRT.CompanyName),
                        Text()),
                    new XElement("Field",
                        NewName("Feldname"),
                        Wert(Resources.RS_Lieferbar),
                        Text(),
                        NextName("TextInhalt"),
                        Wert(WRT.Available.ConvertBoolToText()),
                        Text()),
                    new XElement("Field",
                        NewName("Feldname"),
                        Wert("EINFRAMEDHEADLEFT"),
                        Boolean(),
                        NextName("TextInhalt"),
                        Wert(Resources.RS_ElektrischeDaten),
                        Text())
                    );

                    // Each value cell is the number from ToInvString, a space, and the unit that
                    // GetUnit returns for the property's field name in WRT.Units. For example,
                    // "230" and "V" give "230 V".
                    AppendZweiSpalten(Resources.RS_Nennspannung,
                        WRT.AC_RatedVoltage.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.AC_RatedVoltage)));

                    // Every group keeps the same order: head marker, AppendZweiSpalten,
                    // EINFRAMEDLINELEFT marker, AppendZweiSpalten, then any further rows through
                    // WriteZweiSpalten. The line marker always follows the group's first row.
                    Felder.Add(new XElement("Field",
                        NewName("Feldname"),
                        Wert("EINFRAMEDLINELEFT"),
                        Boolean()));

                    AppendZweiSpalten(Resources.RS_Dauerleistung,
                         WRT.AC_RatedPower_25C.ToInvString() + " " +
                         GetUnit(WRT.Units, WRT.FieldName(x => x.AC_RatedPower_25C)));

                    // The 30-minute power row is the first row of this group written with
                    // WriteZweiSpalten instead of AppendZweiSpalten.
                    WriteZweiSpalten(Resources.RS_Leistung30Min, 
                        WRT.AC_30MinPower.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.AC_30MinPower)));

                    WriteZweiSpalten(Resources.RS_MaxEingangsstrom,
                        WRT.AC_MaxGenCurrent.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.AC_MaxGenCurrent)));

                    // The battery group's head marker uses the upper-limit caption as its text,
                    // not a general battery caption.
                    Felder.Add(
                        new XElement("Field",
                            NewName("Feldname"),
                            Wert("EINFRAMEDHEADLEFT"),
                            Boolean(),
                            NextName("TextInhalt"),
                            Wert(Resources.RS_ObereGrenze),
                            Text()));

                    // Row labels in this group join two resource strings with " - ", here battery
                    // voltage and upper limit.
                    AppendZweiSpalten(Resources.RS_Batteriespannung + " - " + Resources.RS_ObereGrenze,
                        WRT.Batt_MaxInputVoltage.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.Batt_MaxInputVoltage)));

                    Felder.Add(new XElement("Field",
                        NewName("Feldname"),
                        Wert("EINFRAMEDLINELEFT"),
                        Boolean()));

                    // This row follows the line marker, so it uses AppendZweiSpalten like the
                    // second row of the other groups.
                    AppendZweiSpalten(Resources.RS_Batteriespannung + " - " + Resources.RS_UntereGrenze,
                        WRT.Batt_MinInputVoltage.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.Batt_MinInputVoltage)));

                    // Rated battery voltage and maximum charge current come after the two limits,
                    // through WriteZweiSpalten.
                    WriteZweiSpalten(Resources.RS_Batterie + " - " + Resources.RS_Nennspannung,
                        WRT.Batt_RatedInputVoltage.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.Batt_RatedInputVoltage)));

                    WriteZweiSpalten(Resources.RS_MaxBatterieladestrom,
                        WRT.Batt_MaxCurrent.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.Batt_MaxCurrent)));

                    // The self-consumption group has only the two rows around its line marker and
                    // no WriteZweiSpalten rows.
                    Felder.Add(
                        new XElement("Field",
                            NewName("Feldname"),
                            Wert("EINFRAMEDHEADLEFT"),
                            Boolean(),
                            NextName("TextInhalt"),
                            Wert(Resources.RS_Eigenverbrauch),
                            Text()));

                    AppendZweiSpalten(Resources.RS_EigenverbrauchOhneLast,
                        WRT.Consumption_WithoutLast.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.Consumption_WithoutLast)));

                    Felder.Add(new XElement("Field",
                        NewName("Feldname"),
                        Wert("EINFRAMEDLINELEFT"),
                        Boolean()));

                    AppendZweiSpalten(Resources.RS_EigenverbrauchStandby,
                        WRT.Consumption_Standby.ToInvString() + " " +
                        GetUnit(WRT.Units, WRT.FieldName(x => x.Consumption_Standby)));

                    // A closing field for each inverter has no Feldname and starts with NextName
                    // rather than NewName. It sets EinblendenHerstellername and
                    // EinblendenProduktname to "False", the first typed Boolean and the second
                    // Text.
                    Felder.Add(
                        new XElement("Field",
                            NextName("EinblendenHerstellername"),
                            Wert("False"),
                            Boolean(),
                            NextName("EinblendenProduktname"),
                            Wert("False"),
                            Text()));
                }
            }
            // The figure's name is the fixed string "Batteriewechselrichter", not a resource, and
            // Felder is attached as its second child in both branches.
            XElement ReturnField = new XElement("Figure", new XElement("Name", "Batteriewechselrichter"), Felder);
            return ReturnField;
        }

        #endregion
    }
}
