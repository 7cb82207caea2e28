/*
 * Tags entity classes with a product-type identifier string and turns that identifier into a list
 * of ProductFieldInfo descriptors, one per editable or stored field of that product type.
 * GetFieldInfo compares ProdInfo with each Guid_ constant in turn and calls every builder whose
 * constant matches, passing one shared list by ref. Each builder appends its entries in a fixed
 * order, setting the field name, a label from Resource, a default, a unit, limits and an input
 * mask as strings, plus visibility flags, the value type and a fixed Id. Nothing is cached, so
 * every call rebuilds the descriptors, and the Ids come out the same each time. Properties a
 * builder leaves unset keep whatever default ProductFieldInfo gives them.
 */
using QuareTix.Interfaces;
using System;
using System.Collections.Generic;



[AttributeUsage(AttributeTargets.Class)]
public partial class Ves_Product3Attribute : Attribute
{
    /// <summary>
    /// The identifier selects which product type's field list GetFieldInfo builds. It must match
    /// one of the Guid_ constants exactly, or the list comes back empty.
    /// </summary>
    public Ves_Product3Attribute(string guid)
    {
        // The value is stored unchecked. A null identifier throws only later, when GetFieldInfo
        // calls CompareTo on it.
        ProdInfo = guid;
    }

    /// <summary>
    /// GetFieldInfo reads this setter-backed property each time it is called, not once in the
    /// constructor. Assigning a different identifier after construction therefore changes which
    /// field list the next call builds. Assigning null makes the next call throw at its first
    /// CompareTo.
    /// </summary>
    public string ProdInfo { get; set; }

    /// <summary>
    /// Builds a new list on every call, so callers may change the result without affecting later
    /// calls. An unknown identifier returns an empty list, not null.
    /// </summary>
    public List<ProductFieldInfo> GetFieldInfo()
    {
        // Every builder below appends to this one instance and never replaces it. A builder runs
        // only when its comparison matches, so for an identifier that matches no constant the list
        // stays empty and is returned as is.
        List<ProductFieldInfo> l = new List<ProductFieldInfo>();

        // CompareTo is a culture-sensitive, case-sensitive comparison. An identifier that differs
        // from a constant only in letter case matches none of these branches.
        if (ProdInfo.CompareTo(Guid_Inv) == 0) GetFieldsForInv(ref l);
        // Every check runs, even after an earlier one matched. If two constants ever held the same
        // value, both field sets would be added to one list.
        if (ProdInfo.CompareTo(Guid_PVCompany) == 0) GetFieldsForPVCompany(ref l);
        // The PV module builder adds by far the most entries. Among all the builders here, it is
        // the only one that fills UnitID, ProductID and FieldID on some of its fields.
        if (ProdInfo.CompareTo(Guid_PVMod) == 0) GetFieldsForPVMod(ref l);
        // The battery inverter list differs from the battery list that follows. The two use
        // separate Name_bi and Name_bt field names and separate Ids.
        if (ProdInfo.CompareTo(Guid_BattInv) == 0) GetFieldsForBatterieInv(ref l);
        // Battery records get their cell, efficiency, resistance and dimension fields from this
        // builder.
        if (ProdInfo.CompareTo(Guid_Battery) == 0) GetFieldsForBatterie(ref l);
        // Generator records get type, company, fuel, phase count, AC ratings and hidden file
        // entries from this builder.
        if (ProdInfo.CompareTo(Guid_Generator) == 0) GetFieldsForGenerator(ref l);
        // The single-tracker builder adds only four hidden entries. When ProdInfo equals
        // Guid_InvMpp, the list holds those four and nothing else.
        if (ProdInfo.CompareTo(Guid_InvMpp) == 0) GetFieldsForInvMpp(ref l);

        // Field order in the list is the order in which the helper added them.
        return l;
    }


    /// <summary>
    /// Fields for a single MPP tracker of an inverter. All four are hidden from the user and carry
    /// no Id.
    /// </summary>
    private void GetFieldsForInvMpp(ref List<ProductFieldInfo> l)
    {
        // This current entry and the other three in this method carry no Id, no FieldKey and no
        // Name, only field name, label, limits and flags. FieldMax is float.MaxValue turned into
        // text with the current culture, so its decimal separator depends on the machine's culture
        // settings, while FieldMin is the literal "0".
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_tMaxInputICmprt,
            FieldDescription = Resource.RS_MaxEingangsstromProMPPTracker,
            FieldDefault = "25",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float)
        });
        // The power mask has six N before the comma, where the current and voltage masks in this
        // method have four, so the power field is set up for larger whole numbers than the others.
        // The default 10000 W matches the inverter-level per-tracker power default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_tMaxRecInputPPerMpp,
            FieldDescription = Resource.RS_MaxEmpfohleneEingangsleistungProMPPTracker,
            FieldDefault = "10000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float)
        });
        // Default MPP voltage window is 60 V to 600 V. The inverter's own min/max MPP fields use
        // the same defaults.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_tMinMppVltg,
            FieldDescription = Resource.RS_MinMPPSpannung,
            FieldDefault = "60",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float)
        });
        // FieldMin and FieldMax do not link the two voltage fields. Each one may hold any value
        // from 0 up to float.MaxValue, and neither entry refers to the other.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_tMaxMppVltg,
            FieldDescription = Resource.RS_MaxMPPSpannung,
            FieldDefault = "600",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float)
        });
    }

    /// <summary>
    /// Fields of a generator record. The first entries (type, company, fuel, phases) are shown by
    /// default. File and path entries come last and are hidden.
    /// </summary>
    private void GetFieldsForGenerator(ref List<ProductFieldInfo> l)
    {
        // The type field's default text is Resource.RS_NeuerWechselrichter, the same resource the
        // inverter, battery and battery inverter lists use for their type field. The Id is a fixed
        // literal, so the entry has the same identity on every call.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gTyp,
            FieldDescription = Resource.RS_Typ,
            FieldDefault = Resource.RS_NeuerWechselrichter,
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(string),
            Id = new Guid("6063611B-BDAE-4b3b-95D3-E1BEE89E902C")
        });

        // The company link has no FieldType, default or unit; only its label, visibility and Id
        // are set.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gFirmenlink,
            FieldDescription = Resource.RS_Unternehmen,
            CanUserViewField = true,
            ShowAsDefault = true,
            Id = new Guid("D03954FA-7065-427b-8CAF-5B2E4BBCE989")
        });
        // Like the company link above it, the fuel entry sets only name, label, the two visibility
        // flags and an Id. The comma after the Id initializer is legal C# and changes nothing.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_genreStoffName,
            FieldDescription = Resource.RS_Brennstoff,
            CanUserViewField = true,
            ShowAsDefault = true,
            Id = new Guid("2CE067F3-A192-4fc0-9844-FE168FFC2DDC"),
        });

        // The phase count is the only int-typed field in the generator list. Its default "-1" is
        // stored as text, and its mask "N" has room for a single digit.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gAnzPhasen,
            FieldDescription = Resource.RS_Anzahl_Einspeisephasen,
            FieldDefault = "-1",
            FieldUnit = SUnit_empty,
            FieldMax = "-1",
            FieldMin = "3",
            FieldMask = "N",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(int),
            Id = new Guid("BFB15E6C-3BF6-45ef-BD4A-3C132AC38E42")
        });
        // The voltage is visible to the user but not shown by default. Its default of 230 V is the
        // same text the battery inverter uses for its nominal voltage.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gACNennspg,
            FieldDescription = Resource.RS_AC_Nennpannung,
            FieldDefault = "230",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("6F357539-F283-4e9f-A2F1-A276EE1E9523")
        });
        // Continuous AC power defaults to 200000 W and peak power to 220000 W, so a new record
        // starts with peak 10 % above continuous.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gACNennleistung,
            FieldDescription = Resource.RS_AC_Dauerleistung,
            FieldDefault = "200000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("404A571B-D6F4-4ec7-8536-35B10DA82ED6")
        });
        // The peak-power entry is hidden from the user (CanUserViewField false), while the
        // continuous-power entry before it is visible. Both share unit, limits and mask.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gACNennleistung1,
            FieldDescription = Resource.RS_AC_Spitzenleistung,
            FieldDefault = "220000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float),
            Id = new Guid("82EEDC94-3CCE-4ef7-953D-E9E360CB0EDE")
        });
        // The nominal current entry is also hidden. Its default of 35 A and mask "NNNN,NN" follow
        // the same pattern as the per-tracker current fields.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gACNennstrom,
            FieldDescription = Resource.RS_AC_Nennstrom,
            FieldDefault = "35",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float),
            Id = new Guid("2F285B16-8934-48d9-86D2-B67A30AD096E")
        });

        // The file, path and model-file entries are hidden bookkeeping fields with no label, type
        // or limits.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gFile,
            CanUserViewField = false,
            Id = new Guid("BDCC59C7-CFF6-4231-AAE4-2E3C2EE041B6")
        });
        // The path entry, like the file entry before it, sets no FieldType or FieldDescription.
        // Those properties keep the ProductFieldInfo defaults.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gDateiPfad,
            CanUserViewField = false,
            Id = new Guid("03B71E49-710A-42aa-83BD-6B2CA3570243")
        });
        // The model-file entry is the last one the generator list adds. Entries keep the order in
        // which they are added, so it always ends up at the end.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gWRModFile,
            CanUserViewField = false,
            Id = new Guid("00960E8E-8EC0-4e8d-A984-0AFD42AAFA0E")
        });
    }
    /// <summary>
    /// Fields of a battery record. Entries with a FieldFaktor pair it with a unit: 100 with
    /// percent, 1000 with ohm and millimetre.
    /// </summary>
    private void GetFieldsForBatterie(ref List<ProductFieldInfo> l)
    {
        // The battery type entry uses the same default resource as the other type fields. Its
        // field name Name_btStName and its Id are specific to batteries.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btStName,
            FieldDescription = Resource.RS_Typ,
            FieldDefault = Resource.RS_NeuerWechselrichter,
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(string),
            Id = new Guid("BA305521-ED3C-4d5a-B63A-45DD68A6E3AD")
        });

        // The battery company link mirrors the generator's link entry. It sets only label, the two
        // visibility flags and an Id, with no type, default or unit.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btFirmenlink,
            FieldDescription = Resource.RS_Unternehmen,
            CanUserViewField = true,
            ShowAsDefault = true,
            Id = new Guid("2A2AF49A-D190-419e-A066-2B94ED0861B6")
        });
        // The series cell count is int-typed with the default "-1" stored as text. It is shown by
        // default together with the plate count that follows.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btAnzSerialzelle,
            FieldDescription = Resource.RS_Anzahl_Zellen_in_Reihe,
            FieldDefault = "-1",
            FieldUnit = SUnit_empty,
            FieldMax = "-1",
            FieldMin = "4",
            FieldMask = "N",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(int),
            Id = new Guid("ABB2C8C2-2EB2-4c22-939C-8DA58BCBD8E0")
        });
        // The parallel plate count is an int, but its FieldMax is float.MaxValue formatted as
        // text.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btAnzParallelzelle,
            FieldDescription = Resource.RS_Anzahl_Platten_pro_Zelle,
            FieldDefault = "1",
            FieldUnit = SUnit_empty,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "N",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(int),
            Id = new Guid("ABE08368-64E2-40e9-BB04-254977053096"),
        });
        // Charge and discharge efficiency share the range -50..150 with factor 100. They default
        // to 100 and 80.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btWirkungsgradLaden,
            FieldDescription = Resource.RS_Ladewirkungsgrad,
            FieldFaktor = 100,
            FieldDefault = "100",
            FieldUnit = SUnit_Prozent,
            FieldMax = "150",
            FieldMin = "-50",
            FieldMask = "NNN",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("F23E51CE-C280-4e5e-B204-53F4128BECAB"),
        });
        // Charge and discharge efficiency differ only in field name, label, default and Id. This
        // entry's default "80" is 20 below the charge default of "100".
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btWirkungsgradEntladen,
            FieldDescription = Resource.RS_Entladewirkungsgrad,
            FieldFaktor = 100,
            FieldDefault = "80",
            FieldUnit = SUnit_Prozent,
            FieldMax = "150",
            FieldMin = "-50",
            FieldMask = "NNN",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("27079E54-831E-45ec-8986-60EB647DC959")
        });
        // The self-discharge unit is built by concatenation, for example "% month", taken from the
        // percent unit and the month resource.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btSelbstentladung,
            FieldDescription = Resource.RS_Selbstentladung,
            FieldFaktor = 100,
            FieldDefault = "1.5",
            FieldUnit = SUnit_Prozent + " " + Resource.RS_Monat,
            FieldMax = "15",
            FieldMin = "0",
            FieldMask = "NNNN,N",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("6E821558-D783-4f40-8E1C-D373679C87CC")
        });
        // Internal resistance is limited to 0.0001..1.0 ohm with default 0.01. The mask allows
        // five decimals, so the lower bound can be entered.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btInnenwiderstand,
            FieldDescription = Resource.RS_Innenwiderstand,
            FieldFaktor = 1000,
            FieldDefault = "0.01",
            FieldUnit = SUnit_Ohm,
            FieldMax = "1.0",
            FieldMin = "0.0001",
            FieldMask = "N,NNNNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("8E33949C-C253-42b6-987D-9874DABF298E")
        });
        // The cycle count is declared as float though it counts cycles. Its lower limit is 10, not
        // 0, and the default 2000 fits the four-N mask.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btEntladezyklen,
            FieldDescription = Resource.RS_Entladezyklen,
            FieldDefault = "2000",
            FieldUnit = SUnit_empty,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "10",
            FieldMask = "NNNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("D01A4E3E-FD7F-4b21-B81B-82B9E10EE471")
        });
        // Nominal voltage is capped at 120 V; the default of 25.6 V lies inside that range.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btNominalvoltage,
            FieldDescription = Resource.RS_Nennspannung,
            FieldDefault = "25.6",
            FieldUnit = SUnit_V,
            FieldMax = "120",
            FieldMin = "0",
            FieldMask = "NNN,N",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("CABD01A4-4519-42b7-A9AA-348FF27D4F69")
        });
        // The weight field allows anything from 0 up to float.MaxValue. Its default of 80 kg is
        // the same number as the battery inverter's 100 W self-consumption default minus 20, but
        // the two are unrelated fields.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btGewicht,
            FieldDescription = Resource.RS_Gewicht,
            FieldDefault = "80",
            FieldUnit = SUnit_kg,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("58A480F6-F85F-4a7b-A449-8661325A42BF")
        });
        // Width, height and length share SDefault as default, -1 as minimum and factor 1000. They
        // differ only in field name and Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btBreite,
            FieldDescription = Resource.RS_Breite,
            FieldDefault = SDefault,
            FieldUnit = SUnit_mm,
            FieldMin = "-1",
            FieldFaktor = 1000,
            FieldMax = float.MaxValue.ToString(),
            FieldMask = "NNNNN,NNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("169DF0A6-9D2B-4a46-B024-C88FD4908FB5")
        });
        // This uses the generator's height name Name_gHoehe, not a battery-specific one. The PV
        // module list uses the same name, so battery and module share one field name for height.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gHoehe,
            FieldDescription = Resource.RS_Hoehe,
            FieldDefault = SDefault,
            FieldUnit = SUnit_mm,
            FieldMin = "-1",
            FieldMax = float.MaxValue.ToString(),
            FieldFaktor = 1000,
            FieldMask = "NNNNN,NNN",
            CanUserViewField = true,
            ShowAsDefault = false,
            FieldType = typeof(float),
            Id = new Guid("234751F3-E055-405b-B2AA-23BF9AC24B75")
        });
        // The length entry completes the three dimensions. Its property initializers are in a
        // different order than width's, but object initializers assign properties by name, so the
        // order has no effect.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btLaenge,
            FieldDescription = Resource.RS_Laenge,
            FieldDefault = SDefault,
            FieldFaktor = 1000,
            FieldUnit = SUnit_mm,
            FieldMin = "-1",
            FieldMax = float.MaxValue.ToString(),
            FieldMask = "NNNNN,NNN",
            CanUserViewField = true,
            ShowAsDefault = false,
            FieldType = typeof(float),
            Id = new Guid("D7892BE7-97B9-4f70-99DD-B68E8C94EF91")
        });
        // Hidden file, path and model-file fields close the battery list, as in the generator
        // list.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btFile,
            CanUserViewField = false,
            Id = new Guid("F1C7CF0F-70E2-468d-98A2-2089B7D3915A")
        });
        // The battery path entry, like the battery file entry, is hidden and has no type or label.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btDateiPfad,
            CanUserViewField = false,
            Id = new Guid("22CDC476-5CDA-4c14-9CE2-18F217F78485")
        });
        // The model-file entry ends the battery list. It mirrors the generator's final model-file
        // entry with its own field name and Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_btModFile,
            CanUserViewField = false,
            Id = new Guid("A725C975-8B57-4f82-83D9-9ED62AB7B56E")
        });
    }
    /// <summary>
    /// Fields of a battery inverter. Only type, company and nominal voltage are shown by default.
    /// </summary>
    private void GetFieldsForBatterieInv(ref List<ProductFieldInfo> l)
    {
        // The battery inverter type field follows the same pattern as the other type fields. It is
        // a string, shown by default, with the RS_NeuerWechselrichter default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biStName,
            FieldDescription = Resource.RS_Typ,
            FieldDefault = Resource.RS_NeuerWechselrichter,
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(string),
            Id = new Guid("FC649765-DE84-472d-8DC3-7DE422CB5D6F")
        });

        // The company link has no type, default or unit, the same as the company links in the
        // other product lists.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biFirmenlink,
            FieldDescription = Resource.RS_Unternehmen,
            CanUserViewField = true,
            ShowAsDefault = true,
            Id = new Guid("A7B30D00-B1D2-4f2f-976D-9D77A839CBB0")
        });
        // The nominal voltage is the last entry here with ShowAsDefault true. All later battery
        // inverter fields are visible but not shown by default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennspannung,
            FieldDescription = Resource.RS_Nennspannung,
            FieldDefault = "230",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            ShowAsDefault = true,
            FieldMask = "NNNN,NN",
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("57A731D8-3B99-40c8-924E-B9C6FAED3A8C")
        });
        // AC power: 25000 W continuous, 23000 W for the 25-minute and for the 60-minute ratings.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennleistungAC25,
            FieldDescription = Resource.RS_AC_Dauerleistung25,
            FieldDefault = "25000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("AAB62A34-B514-4c53-A550-1089DCC5C2C3")
        });
        // The short-duration power rating and the 60-minute rating below share unit, limits, mask,
        // flags and the default 23000. They differ only in field name, description and Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennleistungAC25min,
            FieldDescription = Resource.RS_AC_Leistung25,
            FieldDefault = "23000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("0D04E6DF-4A6C-41d5-B988-6E8A7B03C4FA")
        });
        // The 60-minute rating is the second of the two reduced AC power ratings. Both are 2000 W
        // below the continuous default: 25000 − 2000 = 23000.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennleistungAC60min,
            FieldDescription = Resource.RS_AC_Leistung60min,
            FieldDefault = "23000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("79C9F600-9451-43df-9C08-38FD48273DE0")
        });
        // The maximum AC current default of 48 A is the same number as the maximum battery charge
        // current default further down.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennstrom,
            FieldDescription = Resource.RS_Max__AC_Strom,
            FieldDefault = "48",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("4C9B93BC-E49F-4f9e-8436-C3CE88F98B49")
        });
        // Maximum, nominal and minimum battery voltage all default to 38.4 V. A new record
        // therefore starts with a zero-width voltage range until edited.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennspgBatt,
            FieldDescription = Resource.RS_Max__Batteriespannung,
            FieldDefault = "38.4",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("1F20AA43-EFF9-4ddf-A98F-4F10BE48DFC2")
        });
        // The nominal battery voltage sits between the maximum and minimum battery voltage entries
        // in list order. All three share the 38.4 V default and the mask "NNNNN,NN".
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biNennspgBatt_Akku,
            FieldDescription = Resource.RS_Batterienennspannung,
            FieldDefault = "38.4",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("286ACB34-055B-4780-9C86-35758B65E3D3")
        });
        // The minimum battery voltage entry closes the three battery voltage fields. Like the
        // others, its limits run from 0 to float.MaxValue.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biMinspgBatt,
            FieldDescription = Resource.RS_Min__Batteriespannung,
            FieldDefault = "38.4",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("18BA4243-1EAC-42b9-9D58-063902612344")
        });
        // Maximum charge current is the one current field here with a minimum of 1 instead of 0.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biMaxAkkuCmprt,
            FieldDescription = Resource.RS_Max__Batterienladestrom,
            FieldDefault = "48",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "1",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("7077061D-C54F-40af-B2A1-02A1205EC96F")
        });
        // Self-consumption is capped: 500 W without load and 50 W in standby, with defaults of 100
        // W and 10 W.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biEigenverbrauch,
            FieldDescription = Resource.RS_Eigenverbrauch_ohne_Last,
            FieldDefault = "100",
            FieldUnit = SUnit_W,
            FieldMax = "500",
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("66DC165C-5B80-4b32-944D-C31F8546BF77")
        });
        // The standby consumption limits match the grid inverter's standby field: default 10 W and
        // maximum 50 W. That is a tenth of the no-load consumption cap of 500 W.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biEigenverbrauch_Standby,
            FieldDescription = Resource.RS_Eigenverbrauch__Standby_,
            FieldDefault = "10",
            FieldUnit = SUnit_W,
            FieldMax = "50",
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("D590038B-3949-40ae-A684-AD2CEECAA21C")
        });
        // This trailing file entry sets neither an Id nor any other property.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_biFile,
            CanUserViewField = false
        });
    }
    /// <summary>
    /// Fields of a grid inverter: visible ratings first, then the hidden per-MPP-tracker fields,
    /// efficiency and flags, then hidden file references.
    /// FieldKey and Name are the keys by which the report's inverter data sheet and MPP tracker
    /// block (ReportWriter) find the fields whose description and unit they print.
    /// </summary>
    private void GetFieldsForInv(ref List<ProductFieldInfo> l)
    {
        // The grid inverter type field is the first entry in the inverter list. It uses the same
        // string type, flags and default resource as the other type fields.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iStName,
            FieldDescription = Resource.RS_Typ,
            FieldDefault = Resource.RS_NeuerWechselrichter,
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(string),
            Id = new Guid("8C6A0ACF-AD0E-419b-83F0-EA907D2FA9EF")
        });

        // The inverter company link sets only its label, the two visibility flags and an Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iFirmenlink,
            FieldDescription = Resource.RS_Unternehmen,
            CanUserViewField = true,
            ShowAsDefault = true,
            Id = new Guid("4F7E8502-74E7-4b41-A806-F7E3FE95521D")
        });
        // The MPP tracker count defaults to -1, below its own minimum of 1. A new record therefore
        // starts outside the allowed range until a value is entered.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iAnzMPPT,
            Name = "MPPTrackerNumber",
            FieldDescription = Resource.RS_AnzahlMPPTracker,
            FieldDefault = "-1",
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "1",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("4207335E-12C7-4deb-B3C2-37A3DB89DEE9")
        });
        // DC nominal power carries FieldKey "NominalPowerDC", one of the string keys the report
        // looks fields up by. Renaming that string would stop a lookup that uses the old key. Its
        // 10000 W default equals the AC nominal power default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iNennleistungDC,
            FieldKey = "NominalPowerDC",
            FieldDescription = Resource.RS_DCNennleistung,
            FieldDefault = "10000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("01949A28-B5BC-42e8-83FD-C379CEFC0A90")
        });
        // AC nominal power is the only power rating in this list that is shown by default. Its
        // FieldKey is "MaxInputVoltageAC", and that exact string is what a lookup by key has to
        // use.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iNennleistungAC,
            FieldKey = "MaxInputVoltageAC",
            FieldDescription = Resource.RS_ACNennleistung,
            FieldDefault = "10000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("0EA68B8F-9051-412e-9E45-8F541A2E7AF1")
        });
        // Maximum DC power defaults to 12000 W, 20 % above the 10000 W DC nominal default (10000 ×
        // 1.2 = 12000). Maximum AC power below uses the same default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxDCLeistung,
            FieldKey = "MaxDC",
            FieldDescription = Resource.RS_MaxDCLeistung,
            FieldDefault = "12000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("43A39390-A05F-49fe-80A7-918567E49783")
        });
        // Maximum AC power is given in VA, while the other power fields here use W.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxACLeistung,
            FieldKey = "MaxAC",
            FieldDescription = Resource.RS_MaxACLeistung,
            FieldDefault = "12000",
            FieldUnit = SUnit_VA,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("201996F9-90DC-46cb-9BC8-151029265C26")
        });
        // The standby consumption limit of 50 W and default of 10 W are the same as the battery
        // inverter's standby field. Its mask has one decimal place.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iStandByVerbrauch,
            FieldKey = "Standby",
            FieldDescription = Resource.RS_StandByVerbrauch,
            FieldDefault = "10",
            FieldUnit = SUnit_W,
            FieldMax = "50",
            FieldMin = "0",
            FieldMask = "NNNNN,N",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("64229311-01BB-4765-B150-7CD6A2DA9F0E")
        });
        // The feed-in threshold and night consumption carry factor 1000. Their ranges are 0..200 W
        // and 0..100 W.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMinACLeistung,
            FieldKey = "FeedInFrom",
            FieldDescription = Resource.RS_EinspeisungAb,
            FieldDefault = "50",
            FieldUnit = SUnit_W,
            FieldMax = "200",
            FieldMin = "0",
            FieldMask = "NNNNN,N",
            FieldFaktor = 1000,
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("FC104E50-A79F-4f5c-8A09-8461F4EA2F46")
        });
        // Night consumption shares factor 1000 and the mask "NNNNN,N" with the feed-in threshold
        // above it. Its default of 5 W lies inside 0..100.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iNachtVerbrauch,
            FieldKey = "Night",
            FieldDescription = Resource.RS_Nachtverbrauch,
            FieldDefault = "5",
            FieldUnit = SUnit_W,
            FieldMax = "100",
            FieldMin = "0",
            FieldMask = "NNNNN,N",
            FieldFaktor = 1000,
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("86BAA80E-F66E-4ac8-9BA3-A726A8E8E681")
        });
        // The maximum DC input voltage defaults to 600 V, under FieldKey "MaxInputVoltageDC".
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxInputVolt,
            FieldKey = "MaxInputVoltageDC",
            FieldDescription = Resource.RS_MaxEingangsspannung,
            FieldDefault = "600",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,N",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("D11F7A4C-A77E-45c6-8D08-C8C80D8E35BC")
        });
        // The maximum DC input current defaults to 25 A, the same value as the hidden per-tracker
        // current default further down.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxInputI,
            FieldKey = "MaxCurrentDC",
            FieldDescription = Resource.RS_MaxEingangsstrom,
            FieldDefault = "25",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("5AFE27E3-408A-4a19-9DF9-F1B9DB2F925C")
        });
        // The DC nominal voltage is shown by default, while the maximum input voltage above it is
        // not, though both default to 600 V.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iNennspgDC,
            FieldKey = "NominalVoltageDC",
            FieldDescription = Resource.RS_DCNennspannung,
            FieldDefault = "600",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,N",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("866709DA-392D-4613-9B26-1D6962CBE7B2")
        });
        // The DC input count is an int with default 1 and minimum 1.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iAnzDC,
            FieldKey = "DCInputCount",
            FieldDescription = Resource.RS_AnzahlDCEingaenge,
            FieldDefault = "1",
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "1",
            FieldMask = "N",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(int),
            Id = new Guid("994BF724-DA2D-4f69-9FF8-ED9204EEFBC3")
        });
        // The phase count is declared as float here, while the generator's phase count is int.
        // Like the tracker count, its default "-1" lies below its own minimum of "1". It sets no
        // FieldKey and no unit.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iAnzPhasen,
            FieldDescription = Resource.RS_AnzahlEinspeisephasen,
            FieldDefault = "-1",
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "1",
            FieldMask = "N",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("3F496671-DEA2-445d-8ED4-5F866FCBDAC3")
        });
        // The four hidden per-tracker entries here, plus the tracker count, are the only inverter
        // fields that set Name. They share description, default, unit and mask with the Name_t
        // entries of the single-tracker list, but they have their own field names and Ids.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxInputICmprt,
            Name = "MPPTrackerImax",
            FieldDescription = Resource.RS_MaxEingangsstromProMPPTracker,
            FieldDefault = "25",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float),
            Id = new Guid("4AA4A336-8F58-4820-B400-FF68FD0128E7")
        });
        // The per-tracker power entry is keyed by Name "MPPTrackerPmax". Its default of 10000 W
        // matches DC nominal power.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxRecInputPPerMpp,
            Name = "MPPTrackerPmax",
            FieldDescription = Resource.RS_MaxEmpfohleneEingangsleistungProMPPTracker,
            FieldDefault = "10000",
            FieldUnit = SUnit_W,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float),
            Id = new Guid("555BDA52-EAB8-4d0b-A309-D346334426E7")
        });


        // The MPP voltage window defaults to 60..600 V. 600 V equals the defaults of maximum input
        // voltage and DC nominal voltage.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMinMppVltg,
            Name = "MPPTrackerUMPPmin",
            FieldDescription = Resource.RS_MinMPPSpannung,
            FieldDefault = "60",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float),
            Id = new Guid("40231A77-B928-4143-8116-CF06A0F370F7")
        });
        // The upper MPP voltage is keyed by Name "MPPTrackerUMPPmax". No entry checks it against
        // the lower MPP voltage; each has its own range from 0 to float.MaxValue.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iMaxMppVltg,
            Name = "MPPTrackerUMPPmax",
            FieldDescription = Resource.RS_MaxMPPSpannung,
            FieldDefault = "600",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = false,
            FieldType = typeof(float),
            Id = new Guid("0EBBF106-DD7C-4a94-8308-00FAA274C85C")
        });

        // Efficiencies at 20 % and at full nominal power default to 80 % and 85 % with factor 100,
        // range -50..150.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iWirkungsgradInPercent,
            FieldKey = "MatchingEtaMPP20",
            FieldDescription = Resource.RS_Leistungsbereich20DerNennleistung,
            FieldDefault = "80",
            FieldUnit = SUnit_Prozent,
            FieldFaktor = 100,
            FieldMin = "-50",
            FieldMax = "150",
            FieldMask = "NNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("FA165153-AE80-4b85-A77F-F2E090EA9E75")
        });
        // The full-power efficiency entry differs from the 20 % entry above only in field name,
        // key, label, default and Id. It defaults to 85 where the other defaults to 80.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iWirkungsgradInPercent1,
            FieldKey = "MatchingEtaMPP100",
            FieldDescription = Resource.RS_LeistungsbereichDerNennleistung,
            FieldDefault = "85",
            FieldUnit = SUnit_Prozent,
            FieldFaktor = 100,
            FieldMin = "-50",
            FieldMax = "150",
            FieldMask = "NNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("1EFA7CA5-EDAE-4abe-B2BB-06DE3E2C79EB")
        });
        // The transformer flag uses the generator field name Name_gMitTrafo, though it sits in the
        // inverter list.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gMitTrafo,
            FieldKey = "WithTransformer",
            FieldDescription = Resource.RS_Mit_Trafo,
            FieldDefault = SFalse,
            FieldType = typeof(bool),
            ShowAsDefault = false,
            CanUserViewField = true,
            Id = new Guid("7F4BA3F8-43B4-48cd-8C51-A2E23E9FA8F6")
        });
        // The efficiency change per voltage deviation defaults to 0.06 % and is limited to 0..10.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iUDC_AC_Wirkungsgradfaktor,
            FieldKey = "ChangeOfEta",
            FieldDescription = Resource.RS_AenderungDesWirkungsgradesBeiAbweichungDerEingangsspannungVonDerNennspannung,
            FieldDefault = "0.06",
            FieldUnit = SUnit_Prozent,
            FieldFaktor = 100,
            FieldMax = "10",
            FieldMin = "0",
            FieldMask = "N,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("5A6C5AF9-E98E-45af-8C8C-EFB2E242BA57")
        });
        // The own-record and available flags set no CanUserViewField, unlike the other visible
        // fields in this list.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iEigenerDatensatz,
            FieldDescription = Resource.RS_EigenerDatensatz,
            FieldDefault = SFalse,
            ShowAsDefault = true,
            FieldType = typeof(bool),
            Id = new Guid("B6DB6E03-03DA-43d6-BACA-54192EEC48BB")
        });
        // The available flag defaults to STrue, while the own-record flag above defaults to
        // SFalse. Unlike the own-record flag, it carries a FieldKey, "InvertorTransformator".
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iLieferbar,
            FieldKey = "InvertorTransformator",
            FieldDescription = Resource.RS_Lieferbar,
            FieldDefault = STrue,
            ShowAsDefault = true,
            FieldType = typeof(bool),
            Id = new Guid("293791C7-56E2-403f-A076-6F63ABE83FCB")
        });
        // Hidden file, path, MPP reference and module-file fields close the inverter list.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iFile,
            CanUserViewField = false,
            Id = new Guid("180992F1-10C7-4886-90D8-5B2D9CECE3FF")
        });
        // The inverter path entry is hidden and has no label or type, the same as the other path
        // entries.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iDateiPfad,
            CanUserViewField = false,
            Id = new Guid("28501EA4-7F34-4d8d-85DE-CBF9F7CE6ADC")
        });
        // The MPP reference entry, Name_iRefMpp, is a hidden field. It sets only its name and an
        // Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iRefMpp,
            CanUserViewField = false,
            Id = new Guid("02ACCAD2-3E34-4f1d-8ED8-EFEE9A79F86C")
        });
        // The PV module file entry is the last field of the inverter list.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_iPVModFile,
            CanUserViewField = false,
            Id = new Guid("1986F507-7EAB-4760-998A-EE91122F3796")
        });
    }
    /// <summary>
    /// Fields of a manufacturer record: only its name and the own-record flag.
    /// </summary>
    private void GetFieldsForPVCompany(ref List<ProductFieldInfo> l)
    {
        // The company name sets no FieldType and neither visibility flag, so these keep the
        // ProductFieldInfo defaults. It is the only entry that uses the RS_NeuesUnternehmen
        // default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVCompanyName,
            FieldDescription = Resource.RS_Unternehmen,
            FieldDefault = Resource.RS_NeuesUnternehmen,
            Id = new Guid("225F1F5A-42A0-4112-884C-D80B74A6727F")
        });
        // This field has a bool-style default SFalse but is declared as string.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVProductLink,
            FieldDescription = Resource.RS_EigenerDatensatz,
            FieldDefault = SFalse,
            FieldType = typeof(string),
            Id = new Guid("6AD28D5A-CAB5-4c3b-A03A-726077633DC1")
        });
    }

    /// <summary>
    /// Fields of a PV module: visible electrical ratings first, then test-condition values and
    /// coefficients, then hidden file and reference entries. UnitID and ProductID are the unit (1 kWp,
    /// 2 W, 3 V, 4 A, 5 bool, 7 %, 8 %/K, 9 kWp/m²) and the section (1 electrical properties,
    /// 2 parameters, 3 characteristic, 4 optimisation, 5 energy assist) under which the report's
    /// module data sheet (ReportWriter) finds the field.
    /// </summary>
    private void GetFieldsForPVMod(ref List<ProductFieldInfo> l)
    {
        // The module type defaults to Resource.RS_NeuesPVModul, whereas the other type fields
        // default to RS_NeuerWechselrichter.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVName,
            FieldDescription = Resource.RS_Typ,
            FieldDefault = Resource.RS_NeuesPVModul,
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(string),
            Id = new Guid("59A10C40-DC78-4ce1-BA37-919DFCDA4E98")
        });
        // The module company link uses the field name Name_PVCompanyLink_Name. Like the other
        // company links, it sets no type or default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVCompanyLink_Name,
            FieldDescription = Resource.RS_Unternehmen,
            CanUserViewField = true,
            ShowAsDefault = true,
            Id = new Guid("0D2DD054-2465-43aa-84CC-DB6F64666768")
        });
        // Default module: 75 Wp rated power at 25 V and 3 A in the MPP. 25 × 3 = 75, so the
        // defaults agree with each other.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVNennleistung,
            UnitID = 1, ProductID = 5,
            FieldDescription = Resource.RS_Nennleistung,
            FieldDefault = "75",
            FieldUnit = SUnit_WP,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("85D70FFC-73B6-4f61-A7B2-C273FC819EFA")
        });
        // MPP voltage carries UnitID 3 and ProductID 1. By the table in the summary, that means
        // volt in the electrical properties section.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_MPPSpg,
            UnitID = 3, ProductID = 1,
            FieldDescription = Resource.RS_SpannungImMPP,
            FieldDefault = "25",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            CanUserViewField = true,
            ShowAsDefault = true,
            FieldType = typeof(float),
            Id = new Guid("C2BC7EE0-8A87-4ef9-89CB-A155D4356341")
        });
        // MPP current carries UnitID 4 and ProductID 1, which the summary's table lists as ampere
        // in the electrical properties section.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_MPPStrm,
            UnitID = 4, ProductID = 1,
            FieldDescription = Resource.RS_StromImMPP,
            FieldDefault = "3",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("E82B620E-2F6C-4ccc-B06E-82F23E998F05")
        });
        // Module efficiency is limited to 0..50 % with factor 100 and defaults to 15.39.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVWirkungsgrad,
            UnitID = 2, ProductID = 1,
            FieldDescription = Resource.RS_Wirkungsgrad,
            FieldDefault = "15.39",
            FieldUnit = SUnit_Prozent,
            FieldMax = "50",
            FieldMin = "0",
            FieldMask = "NNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldFaktor = 100,
            FieldType = typeof(float),
            Id = new Guid("C1D75D08-2ED1-4e79-886B-4829209A32D5")
        });
        // Open-circuit voltage (50 V) and short-circuit current (4 A) default above the MPP values
        // of 25 V and 3 A.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_LeerlaufSpg,
            UnitID = 3, ProductID = 2,
            FieldDescription = Resource.RS_Leerlaufspannung,
            FieldDefault = "50",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("02323EA7-D419-4e57-B2E9-6F5F25693CBC")
        });
        // Short-circuit current carries UnitID 4 and ProductID 2, so it shares its unit code with
        // MPP current but falls under the parameters section.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_KurzSchlussStrm,
            UnitID = 4, ProductID = 2,
            FieldDescription = Resource.RS_Kurzschlussstrom,
            FieldDefault = "4",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("F2F0DEC0-DC5B-42dd-B63C-1B9A92638EC5")
        });
        // This entry sets no UnitID or ProductID, so the report's section lookup has no codes on
        // it. Its default of 1.7 % lies in the range -200..200, with factor 100.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_NOCTSpgErhht,
            FieldDescription = Resource.RS_ErhoehungLeerlaufspannungVorStabilisierung,
            FieldDefault = "1.7",
            FieldUnit = SUnit_Prozent,
            FieldMax = "200",
            FieldMin = "-200",
            FieldMask = "NNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldFaktor = 100,
            FieldType = typeof(float),
            Id = new Guid("0FD62B05-2C9F-4c49-BC3E-3A4F0ADB7278")
        });
        // Lower and upper power tolerance share the range -15..15 %. They default to 0 and 5.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVLeistungToleranzMinus,
            FieldDescription = Resource.RS_LeistungstoleranzNachUnten,
            FieldDefault = "0",
            FieldUnit = SUnit_Prozent,
            FieldMax = "15",
            FieldMin = "-15",
            FieldMask = "NNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldFaktor = 100,
            FieldType = typeof(float),
            Id = new Guid("FFF1515C-ED3F-408e-8219-BBB922CC18FC")
        });
        // The upper tolerance defaults to 5 %, while the lower one defaults to 0 %. Both share
        // limits, mask and factor.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVLeistungToleranzPlus,
            FieldDescription = Resource.RS_LeistungstoleranzNachOben,
            FieldDefault = "5",
            FieldUnit = SUnit_Prozent,
            FieldMax = "15",
            FieldMin = "-15",
            FieldMask = "NNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldFaktor = 100,
            FieldType = typeof(float),
            Id = new Guid("565178B4-7A56-4bb3-ACA3-14921CAFBEB2")
        });
        // Module width and height are ints in mm with Int32.MaxValue as the limit, unlike the
        // float battery dimensions.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_PVBreite,
            FieldID = 101,
            FieldDescription = Resource.RS_Breite,
            FieldDefault = SDefault,
            FieldUnit = SUnit_mm,
            FieldMin = "-1",
            FieldMax = Int32.MaxValue.ToString(),
            FieldMask = "NNNNNNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(int),
            Id = new Guid("4E0DDE51-615D-42ad-9DEF-CB5E923B9201")
        });
        // The height entry reuses Name_gHoehe, like the battery list, but here it is int-typed
        // with FieldID 102, one after the width entry's 101.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_gHoehe,
            FieldID = 102,
            FieldDescription = Resource.RS_Hoehe,
            FieldDefault = SDefault,
            FieldUnit = SUnit_mm,
            FieldMin = "-1",
            FieldMax = Int32.MaxValue.ToString(),
            FieldMask = "NNNNNNN",
            CanUserViewField = true,
            ShowAsDefault = false,
            FieldType = typeof(int),
            Id = new Guid("C02E4AB9-6958-41b9-B20D-426873F1EE1D")
        });
        // The module's own-record flag sets CanUserViewField true, unlike the inverter's
        // own-record flag, which leaves it unset.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_EigenerDatensatz,
            FieldDescription = Resource.RS_EigenerDatensatz,
            FieldDefault = SFalse,
            ShowAsDefault = true,
            CanUserViewField = true,
            FieldType = typeof(bool),
            Id = new Guid("299D743E-BAB7-4c6e-88EB-9DF912B6B62D")
        });
        // The available flag sets FieldID 1 but no FieldType and no CanUserViewField. It defaults
        // to STrue.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_Lieferbar,
            FieldID = 1,
            FieldDescription = Resource.RS_Lieferbar,
            FieldDefault = STrue,
            ShowAsDefault = true,
            Id = new Guid("6A08A159-DFD9-4b74-8D6B-ABFEDD408840")
        });
        // Irradiance is an int limited to 600..1500 W/m² with default 800.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_Insolation,
            FieldDescription = Resource.RS_Einstrahlung,
            FieldDefault = "800",
            FieldUnit = SUnit_W_qm,
            FieldMax = "1500",
            FieldMin = "600",
            FieldMask = "NNNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(int),
            Id = new Guid("39EF7758-3658-4f06-8D52-0D4E42892FAE")
        });
        // The entry named Name_MPPTestTemp holds the part-load open-circuit voltage. Its default
        // of 50 V equals the full-load open-circuit default, and it carries UnitID 5 and ProductID
        // 4.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_MPPTestTemp,
            UnitID = 5, ProductID = 4,
            FieldDescription = Resource.RS_LeerlaufspannungBeiTeillast,
            FieldDefault = "50",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("87817349-34EC-410f-8CA8-03F6595816A8")
        });
        // The label comes from Resource.KurzschlussstromBeiTeillast, without the RS_ prefix that
        // the other labels use. Its default of 4 A equals the full-load short-circuit default.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_IscTestTemp,
            UnitID = 3, ProductID = 4,
            FieldDescription = Resource.KurzschlussstromBeiTeillast,
            FieldDefault = "4",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("557002AE-6156-48dd-98FF-50238269E2BB")
        });
        // The part-load MPP voltage defaults to 25 V, the same as the full-load MPP voltage.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_TestInso_MPPV,
            UnitID = 4, ProductID = 4,
            FieldDescription = Resource.RS_SpannungImMPPBeiTeillast,
            FieldDefault = "25",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("A1587C13-BB80-40db-8D54-C6D81105669C")
        });
        // The part-load MPP current defaults to 3 A. Since both part-load MPP defaults repeat the
        // full-load ones, a new record gives 25 V × 3 A = 75 W at part load as well.
        l.Add(new ProductFieldInfo
        {
            FieldName = Name_TestInso_MPPA,
            UnitID = 2, ProductID = 4,
            FieldDescription = Resource.RS_StromImMPPBeiTeillast,
            FieldDefault = "3",
            FieldUnit = SUnit_A,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("1EBD4F1D-E1B6-40f5-813E-F565A900E895")
        });
        // The voltage and current coefficients are unitless in -1..1 with defaults 0.001 and
        // 0.003. The power coefficient below uses percent with factor 100 and default -0.42.
        l.Add(new ProductFieldInfo
        {
            FieldName = VoltageULrcf,
            UnitID = 8, ProductID = 2,
            FieldDescription = Resource.RS_Spannungskoeffizient,
            FieldDefault = "0.001",
            FieldUnit = SUnit_empty,
            FieldMax = "1",
            FieldMin = "-1",
            FieldMask = "N,NNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("ABA98454-FE28-4eff-A231-4B88B05023CE")
        });
        // The current coefficient has no UnitID or ProductID, while the voltage coefficient above
        // it has both.
        l.Add(new ProductFieldInfo
        {
            FieldName = CurrentIleRcf,
            FieldDescription = Resource.RS_Stromkoeffizient,
            FieldDefault = "0.003",
            FieldUnit = SUnit_empty,
            FieldMax = "1",
            FieldMin = "-1",
            FieldMask = "N,NNN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("7E2B3F57-6926-4675-B3C5-1BD279164B5B")
        });
        // The power coefficient's default of -0.42 lies inside its range of -1..1. It is the only
        // coefficient of the three with a percent unit and factor 100.
        l.Add(new ProductFieldInfo
        {
            FieldName = PmaxTrcf,
            FieldDescription = Resource.RS_Leistungskoeffizient,
            FieldDefault = "-0.42",
            FieldUnit = SUnit_Prozent,
            FieldFaktor = 100,
            FieldMax = "1",
            FieldMin = "-1",
            FieldMask = "NNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("B1703051-B88F-4196-B118-A7D0800B8362")
        });
        // The angle correction factor has no unit but still carries factor 100. Its default of
        // 1.01 lies inside 0..2.
        l.Add(new ProductFieldInfo
        {
            FieldName = INCCorrectionFactor,
            FieldDescription = Resource.RS_Winkelkorrekturfaktor,
            FieldDefault = "1.01",
            FieldUnit = SUnit_empty,
            FieldMax = "2",
            FieldMin = "0",
            FieldMask = "NN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldFaktor = 100,
            FieldType = typeof(float),
            Id = new Guid("DC5D245E-5FE1-47b6-ADC7-34F21EE9E5D0")
        });
        // The maximum system voltage defaults to 1000 V and carries UnitID 3 and ProductID 3, the
        // volt code in the characteristic section.
        l.Add(new ProductFieldInfo
        {
            FieldName = INVMaxVoltage,
            UnitID = 3, ProductID = 3,
            FieldDescription = Resource.RS_MaximaleSystemspannung,
            FieldDefault = "1000",
            FieldUnit = SUnit_V,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("2445010C-3D1A-4087-9B66-E9E0C3290AD3")
        });
        // The unit string is a literal here, not an SUnit_ constant.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVSpecHeat,
            UnitID = 9, ProductID = 3,
            FieldDescription = Resource.RS_SpezWaermekapazitaet,
            FieldDefault = "879",
            FieldUnit = "J/m*K",
            FieldMax = "1000",
            FieldMin = "0",
            FieldMask = "NNNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("479387B5-3EB5-4224-ACBE-277231933094")
        });
        // The absorption and emission coefficients both default to 0.9 and are limited to 0..1,
        // although they are labelled as percent with factor 100.
        l.Add(new ProductFieldInfo
        {
            FieldName = TestInsoAbsorptionCoefficient,
            UnitID = 7, ProductID = 3,
            FieldDescription = Resource.RS_Absorptionskoeffizient,
            FieldDefault = "0.9",
            FieldUnit = SUnit_Prozent,
            FieldFaktor = 100,
            FieldMax = "1",
            FieldMin = "0",
            FieldMask = "N,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("C14C8AF0-BA7E-4a72-AF6B-6BF00132C49F")
        });
        // The emission coefficient matches the absorption coefficient in every setting except
        // name, label and Id, and it sets no UnitID or ProductID.
        l.Add(new ProductFieldInfo
        {
            FieldName = NOCTEmissionCoefficient,
            FieldDescription = Resource.RS_Emissionskoeffizient,
            FieldDefault = "0.9",
            FieldUnit = SUnit_Prozent,
            FieldFaktor = 100,
            FieldMax = "1",
            FieldMin = "0",
            FieldMask = "N,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("E34F67DF-641A-4264-9FE9-0E1C38870C31")
        });
        // Module mass sets FieldID 17. Its default of 9.1 kg fits the mask "NNNN,NN".
        l.Add(new ProductFieldInfo
        {
            FieldName = PVMass,
            FieldID = 17,
            FieldDescription = Resource.RS_Gewicht,
            FieldDefault = "9.1",
            FieldUnit = SUnit_kg,
            FieldMax = float.MaxValue.ToString(),
            FieldMin = "0",
            FieldMask = "NNNN,NN",
            ShowAsDefault = false,
            CanUserViewField = true,
            FieldType = typeof(float),
            Id = new Guid("6C2D0CBB-91FE-4b3c-95B4-728EBA7B3295")
        });
        // The transformer-only suitability flag sets no ShowAsDefault. It defaults to SFalse.
        l.Add(new ProductFieldInfo
        {
            FieldName = NurTraWrMod,
            FieldDescription = Resource.RS_NurTrafoWechselrichterGeeignet,
            FieldDefault = SFalse,
            CanUserViewField = true,
            FieldType = typeof(bool),
            Id = new Guid("36A12EDA-4C49-4b20-A35B-48424E611164")
        });
        // Cell technology sets only FieldID 147, a label and an Id. It has no type, default or
        // visibility flag.
        l.Add(new ProductFieldInfo
        {
            FieldName = CellTechnology,
            FieldID = 147,
            FieldDescription = Resource.RS_Zelltyp,
            Id = new Guid("AC3EB256-09BE-4ce9-9377-F587FE414D91")
        });
        // The change date is hidden and has no type or default.
        l.Add(new ProductFieldInfo
        {
            FieldName = ChangeDate,
            FieldDescription = Resource.RS_Aenderungsdatum,
            CanUserViewField = false,
            Id = new Guid("2D5217F3-DFB8-4b9a-8324-53ADE6C84923")
        });
        // The module file entry is hidden and carries only its name and an Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVFile,
            CanUserViewField = false,
            Id = new Guid("3D1EB74E-B36F-45d9-B632-C5FC8AE6614A")
        });
        // The default-file entry is hidden with the SFalse default and has no FieldType.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVDefaultFile,
            FieldDefault = SFalse,
            CanUserViewField = false,
            Id = new Guid("5E7A7251-A554-4314-9B41-49B0D7E5C12A")
        });
        // These Ids come from Guid_ constants instead of literals. new Guid throws a
        // FormatException if such a constant is not a valid GUID string.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVDefaultDateiPfad,
            FieldDefault = SFalse,
            CanUserViewField = false,
            Id = new Guid(Guid_PVDefaultDateiPfad)
        });
        // The module path entry is hidden and has a literal Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVDateiPfad,
            CanUserViewField = false,
            Id = new Guid("2148FFEB-BD28-4069-90CB-279873E2B0DD")
        });
        // The HTML file entry takes its Id from the constant Guid_PVHtmlFile, which is parsed on
        // every call.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVHtmlFile,
            CanUserViewField = false,
            Id = new Guid(Guid_PVHtmlFile)
        });
        // The reference record entry sets no Id.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVRefDatensatz,
            FieldDefault = SFalse,
            CanUserViewField = false
        });
        // The useful-life reference entry is hidden with the SFalse default.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVRefUsefulLife,
            FieldDefault = SFalse,
            CanUserViewField = false,
            Id = new Guid("C6DDB822-CF57-4980-B019-6622DF59D694")
        });
        // This reference entry is hidden with the SFalse default, the same as the useful-life
        // entry above.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVPRefUseful_Asym_Spectr,
            FieldDefault = SFalse,
            CanUserViewField = false,
            Id = new Guid("28E99E43-6196-4bec-8A59-3DCA80350BD0")
        });
        // The Id of the model-file entry is parsed from Guid_PVModFile each time the list is
        // built.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVModFile,
            CanUserViewField = false,
            Id = new Guid(Guid_PVModFile)
        });
        // Standard part-load behaviour defaults to true and closes the module list.
        l.Add(new ProductFieldInfo
        {
            FieldName = PVStandardpLTVerhalten,
            UnitID = 7, ProductID = 4,
            FieldDescription = Resource.RS_StandardTeillastverhalten,
            FieldDefault = STrue,
            CanUserViewField = true,
            FieldType = typeof(bool),
            Id = new Guid("F98FB7C7-F37B-404f-8AB3-1B55C2DE32F7")
        });
    }
}
