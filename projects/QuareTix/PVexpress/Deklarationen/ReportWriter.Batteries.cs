/*
 * Builds an XML report section that describes the batteries in the current cluster configuration,
 * returned as a field list inside a document element named "Sortiment". WriteBatterie first
 * replaces the shared Felder element. If the battery datasheet option is off, it fills Felder with
 * one placeholder battery block; otherwise it adds one block per battery from
 * ModelClass.Instance.Clusterkonfiguration. Each child element's content is built as name, value
 * and type triples through NewName or NextName, Wert, and Text or Boolean. These are interleaved
 * with two-column rows from AppendZweiSpalten and WriteZweiSpalten, and the filled Felder is then
 * embedded in the returned document.
 */
using System;
using System.Data.SqlServerCe;
using QuareTix.Common;
using QuareTix.PVSOL;
using System.Windows.Forms;
using System.Xml.Linq;
using QuareTix.DB.PV;
using QuareTix.PVSOL.Entities;
using QuareTix.Properties;
using Infragistics.Win.UltraWinGrid;

namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {   
        /// <summary>
        /// NoInlining tells the JIT never to inline this method, so it always runs as its own call
        /// frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        XElement WriteBatterie()
        {
            // Felder is replaced on every call, so fields from an earlier call are not carried
            // into this one; a document returned earlier still holds its own Felder.
            this.Felder = new XElement(PVSOLResources.xml_Felder);

            // With the option off, no battery data is read at all, and the Datenblatt value
            // written is false.ToString(), "False", while the loop branch below always writes
            // "True".
            if (!PBKonfig.DatenblattBatterie)
            {
                // The placeholder is two elements: a battery block whose name, URL display and URL
                // address are empty, and a heading carrying the mechanical values text plus the
                // Zusatz value.
                this.Felder.Add(new XElement(PVSOLResources.Fak_BatterieX,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Text(),
                                    NextName(PVSOLResources.Fak_Datenblatt), Wert(PBKonfig.DatenblattBatterie.ToString()), Boolean(),
                                    NextName(PVSOLResources.Fak_Bild), Wert(PVSOLResources.Gif_Batterie), Boolean(),
                                    NextName(PVSOLResources.Fak_Variable), Wert(PVSOLResources.Fak_VariableWert), Boolean(),
                                    NextName(PVSOLResources.Fak_Url), Wert(PVSOLResources.Fak_UrlWert), Boolean(),
                                    NextName(PVSOLResources.Fak_UrlAnzeige), Wert(""), Text(),
                                    NextName(PVSOLResources.Fak_UrlAdresse), Wert(""), Text()),
                                new XElement(PVSOLResources.Fak_Ueberschrift,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Text(),
                                    NextName(PVSOLResources.Fak_Text), Wert(PVSOLResources.RS_MechanischeWerte), Text(),
                                    NextName(PVSOLResources.Fak_Zusatz), Wert(PVSOLResources.Fak_ZusatzWert), Text()));
            }
            else
            {
                // If the configuration holds no batteries, the loop adds nothing and the returned
                // document contains the name element and an empty Felder.
                var batteriesInUse = ModelClass.Instance.Clusterkonfiguration.AllBatteries;
                foreach (var batterie in batteriesInUse)
                {
                    // The block name joins RS_Batterie, the _F_R_ separator and the battery name.
                    // The URL display shows RS_Hersteller with CompanyName as its address. The
                    // availability heading converts the negated Discontinued flag, so a
                    // discontinued battery is written as the text for false. A bullet heading then
                    // opens the mechanical data.
                    this.Felder.Add(new XElement(PVSOLResources.Fak_BatterieX,
                                    NewName(PVSOLResources.Fak_Name), Wert(Resources.RS_Batterie + PVSOLResources._F_R_ + batterie.Name), Text(),
                                    NextName(PVSOLResources.Fak_Datenblatt), Wert(PBKonfig.DatenblattBatterie.ToString()), Boolean(),
                                    NextName(PVSOLResources.Fak_Bild), Wert(PVSOLResources.Gif_Batterie), Boolean(),
                                    NextName(PVSOLResources.Fak_Variable), Wert(PVSOLResources.Fak_VariableWert), Boolean(),
                                    NextName(PVSOLResources.Fak_Url), Wert(PVSOLResources.Fak_UrlWert), Boolean(),
                                    NextName(PVSOLResources.Fak_UrlAnzeige), Wert(Resources.RS_Hersteller), Text(),
                                    NextName(PVSOLResources.Fak_UrlAdresse), Wert(batterie.CompanyName), Text()),
                                new XElement(PVSOLResources.Fak_Ueberschrift,
                                    NewName(PVSOLResources.Fak_Name), Wert(Resources.RS_Lieferbar), Text(),
                                    NextName(PVSOLResources.Fak_Text), Wert(FileFunctions.ConvertBoolToText(!batterie.Discontinued)), Text()),
                                new XElement(PVSOLResources.Fak_Ueberschrift,
                                    NewName(PVSOLResources.Fak_Boolean), Wert(PVSOLResources.GIF_D_BULLET), Boolean(),
                                    NextName(PVSOLResources.Fak_Text), Wert(Resources.RS_MechanischeDaten), Text()));

                    // From here, AppendZweiSpalten follows a heading or a Leerzeile element, and
                    // WriteZweiSpalten follows another two-column row.
                    AppendZweiSpalten(Resources.RS_Anwendung, batterie.Anwendung);
                    // Leerzeile elements separate row groups; some carry only an empty name,
                    // others also the Zusatz value, and their position in this sequence is part of
                    // the layout written.
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Boolean()));
                    AppendZweiSpalten(Resources.RS_Batterietyp, batterie.Batterietyp);
                    WriteZweiSpalten(Resources.RS_Bauart, batterie.Construction);
                    // Gitterbauart is written through ToString, so the text is whatever that
                    // type's string form gives.
                    WriteZweiSpalten(Resources.RS_Gitterbauart, batterie.Gitterbauart.ToString());
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Boolean(),
                                    NextName(PVSOLResources.Fak_Zusatz), Wert(PVSOLResources.Fak_ZusatzWert), Text()));
                    AppendZweiSpalten(Resources.RS_AnzahlDerZellenInReihe, batterie.NumberOfCellsSerie.ToString());
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Boolean()));
                    AppendZweiSpalten(Resources.RS_AnzahlDerPlattenProZelle, batterie.NumberOfCellsParallel.ToString());
                    WriteZweiSpalten(Resources.RS_Norm, batterie.Norm.ToString());
                    // Length is multiplied by 1000 before invariant formatting, so 0.5 becomes
                    // "500", followed by _F_SPACE and the unit GetUnit returns for the Length
                    // field name in batterie.Units.
                    WriteZweiSpalten(Resources.RS_Laenge, (batterie.Length * 1000).ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.Length)));
                    // This literal is the name value of the two Leerzeile elements around the
                    // width row, where the other Leerzeile elements use an empty name.
                    var _100D = "_100D";
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(_100D), Boolean(),
                                    NextName(PVSOLResources.Fak_Zusatz), Wert(PVSOLResources.Fak_ZusatzWert), Text()));
                    // Width and height are scaled by 1000 like length.
                    AppendZweiSpalten(Resources.RS_Breite, (batterie.Width * 1000).ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.Width)));
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(_100D), Boolean()));
                    AppendZweiSpalten(Resources.RS_Hoehe, (batterie.Height * 1000).ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.Height)));
                    // Weight is formatted as stored, without the factor of 1000 used for the
                    // dimensions.
                    WriteZweiSpalten(Resources.RS_Gewicht, batterie.Weight.ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.Weight)));
                    // This bullet heading closes the mechanical rows and opens the electrical
                    // data.
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Ueberschrift,
                                    NewName(PVSOLResources.Fak_Name), Wert(PVSOLResources.GIF_D_BULLET), Boolean(),
                                    NextName(PVSOLResources.Fak_Text), Wert(Resources.RS_ElektrischeDaten), Text()));
                    // Both efficiencies and the self-discharge are formatted unscaled, each with
                    // the unit GetUnit looks up by its own field name.
                    AppendZweiSpalten(Resources.RS_Ladewirkungsgrad, batterie.ChargeEfficiency.ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.ChargeEfficiency)));
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Boolean()));
                    AppendZweiSpalten(Resources.RS_Entladewirkungsgrad, batterie.DischargeEfficiency.ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.DischargeEfficiency)));
                    WriteZweiSpalten(Resources.RS_Selbstentladung, batterie.Selfdischarge.ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.Selfdischarge)));
                    WriteZweiSpalten(Resources.RS_Nennspannung, batterie.RatedVoltage.ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.RatedVoltage)));
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Boolean(),
                                    NextName(PVSOLResources.Fak_Zusatz), Wert(PVSOLResources.Fak_ZusatzWert), Text()));
                    // Internal resistance is multiplied by 1000 before formatting, like the
                    // dimensions.
                    AppendZweiSpalten(Resources.RS_Innenwiderstand, (batterie.InternalResistance * 1000).ToInvString() + PVSOLResources._F_SPACE + GetUnit(batterie.Units, batterie.FieldName(x => x.InternalResistance)));
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Leerzeile,
                                    NewName(PVSOLResources.Fak_Name), Wert(""), Boolean()));
                    // LifeCycles, like the cell and plate counts, uses ToString rather than
                    // ToInvString and carries no unit.
                    AppendZweiSpalten(Resources.RS_HaltbarkeitLadeEntladeZyklen, batterie.LifeCycles.ToString());
                    // The Trenner element closes each battery's block, so consecutive batteries
                    // are divided in the field list.
                    this.Felder.Add(new XElement(PVSOLResources.Fak_Trenner,
                                    NextName(PVSOLResources.Fak_Name), Wert(""), Boolean(),
                                    NextName(PVSOLResources.Fak_Zusatz), Wert(PVSOLResources.Fak_ZusatzWert), Text()));
                }
            }
            
            // Both branches end here; the document element gets the fixed name "Sortiment"
            // followed by the filled Felder.
            var xml = new XElement(PVSOLResources.Fak_Dokument,
                new XElement(PVSOLResources.xml_Name, "Sortiment"),
                this.Felder
            );
            return xml;
        }       
    }       
}
