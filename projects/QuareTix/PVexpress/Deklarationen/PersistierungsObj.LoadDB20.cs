/*
 * Imports the inverter records that version 2.0 project files carry. Each record's fields are
 * copied by reflection onto a new PV_InvCalviVeln, and the record is then handed to a
 * Version20Importer over the shared entities context.
 */
using System;
using System.Globalization;
using System.Reflection;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;

namespace QuareTix.PVexpress.Deklarationen
{
    public partial class PersistierungsObj
    {
        /// <summary>
        /// Projektdateien der Version 2.0 führen die Wechselrichter-Datensätze mit, je Spalte ein Feld
        /// (Id = Spaltenname). Die Datensätze werden in die Produktdatenbank übernommen.
        /// </summary>
        private static void LoadDB20(PVDataDatenbanken DatenbankenXML)
        {
            if (DatenbankenXML == null || DatenbankenXML.WechselrichterDB == null)
                return;

            Version20Importer importer = new Version20Importer(EntitiesAdapter.Instance().Context);
            foreach (PVDataDatenbankenWechselrichterDB datensatz in DatenbankenXML.WechselrichterDB)
            {
                PV_InvCalviVeln inv = new PV_InvCalviVeln();
                foreach (WerteType feld in datensatz.Felder)
                {
                    PropertyInfo pi = typeof(PV_InvCalviVeln).GetProperty(feld.Id);
                    // The property keeps its default if the column name is unknown, the property
                    // is read-only or the value is null.
                    if (pi == null || !pi.CanWrite || feld.Value == null)
                        continue;
                    Type typ = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                    string wert = feld.Value.ToString();
                    // Convert.ChangeType cannot turn text into a Guid, so a Guid is parsed
                    // directly. For other types, "1.5" into a double? gives 1.5 on any machine.
                    // Bad text throws, and no later records are imported.
                    pi.SetValue(inv, typ == typeof(Guid) ? new Guid(wert) : Convert.ChangeType(wert, typ, CultureInfo.InvariantCulture), null);
                }
                importer.ImportInv20(inv);
            }
        }
    }
}
