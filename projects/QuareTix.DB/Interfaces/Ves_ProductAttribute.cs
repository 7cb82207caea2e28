/*
 * Turns one identifying string into a list of field descriptors for an inverter, a PV module or a
 * manufacturer, and converts single field values through those descriptors. The attribute stores
 * the string. GetFieldInfo compares it with three product constants, and the matching private
 * builder appends its ProductFieldInfo entries to a fresh list. GetGUIValue and GetBasicValue
 * rebuild that list on every call, find a field by name and pass the value to that entry's
 * ValueGUI or ValueBasic. The stored string is the only state, and no call order is needed after
 * construction.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.Interfaces {
    /// <summary>
    /// Attribut für Produktklassen.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class Ves_ProductAttribute : Attribute {

        /// <summary>
        /// Backing store for ProdInfo. It holds whatever string the constructor or the setter last
        /// received, and it is the only state the attribute keeps.
        /// </summary>
        private string m_ProdInfo;
        /// <summary>
        /// Beschreibt das Produkt.
        /// </summary>
        public string ProdInfo {
            get { return m_ProdInfo; }
            // A new value takes effect on the next GetFieldInfo call, because the field list is
            // built from this string every time and is never cached.
            set { m_ProdInfo = value; }
        }
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="guid">Globalle ID.</param>
        public Ves_ProductAttribute(string guid) {
            // The argument goes into ProdInfo without any check. An unrecognised string is
            // accepted here and only shows up later as an empty field list. A null value makes the
            // first CompareTo call in GetFieldInfo throw a NullReferenceException.
            this.ProdInfo = guid;
        }

        /// <summary>
        /// Gibt die Feldinformationen der Produktparameter zurück.
        /// </summary>
        /// <returns>Liste der Feldinfomation.</returns>
        public List<ProductFieldInfo> GetFieldInfo() {
            // A new list is created on each call, so changing the returned list does not affect
            // later calls. An inverter produces 36 entries, a PV module 44 and a manufacturer 2.
            // Any other string leaves the list empty.
            List<ProductFieldInfo> fi = new List<ProductFieldInfo>();
            // String.CompareTo is a culture-sensitive comparison and returns 0 on a match. The
            // three checks are separate ifs rather than else-if, so every constant that matches
            // appends its own block, in the order inverter, company, module.
            if (this.ProdInfo.CompareTo(Ves_GuidConstants.PVInverter) == 0) {
                this.GetFieldsForInv(ref fi);
            }
            // A manufacturer match appends only two entries: the company name and the custom-data
            // flag.
            if (this.ProdInfo.CompareTo(Ves_GuidConstants.PVCompany) == 0) {
                this.GetFieldsForPVCompany(ref fi);
            }
            // A match here appends the module fields after anything the earlier checks added.
            if (this.ProdInfo.CompareTo(Ves_GuidConstants.PVModule) == 0) {
                this.GetFieldsForPVMod(ref fi);
            }          
            // If no constant matched, the list is empty. GetGUIValue and GetBasicValue then find
            // no entry and return their input unchanged.
            return fi;
        }

        /// <summary>
        /// Ermittelt den Anzeigenamen eines Basisdatenfeldes im GUI.
        /// </summary>
        /// <param name="vBasic">Der Basis-Wert</param>
        /// <param name="name">Der Feldname.</param>
        /// <returns>Anzeigenamen oder Basiswert bei Fehler.</returns>
        public string GetGUIValue(string vBasic, string name) {
            // The whole field list is rebuilt for each lookup, so converting many values builds
            // the full list once per value. The name test uses ==, which is an ordinal,
            // case-sensitive match, and the first entry with that name wins. For example, for an
            // inverter, a search for C_MPP_MAX passes 19 earlier entries before it matches the
            // 20th.
            foreach (var item in this.GetFieldInfo()) {
                if (item.FieldName == name) {
                    // The conversion is left entirely to the matched entry. This method adds no
                    // handling of its own around ValueGUI.
                    return item.ValueGUI(vBasic);
                }
            }
            // Reached when the name is not listed for this product, or when the product string
            // matched none of the constants. The basic value is returned as it is, so the caller
            // cannot tell a failed lookup from a value that converts to itself.
            return vBasic;
        }

        /// <summary>
        /// Gibt den Basisdatenwert eines Gui-Datenfeldes zurück.
        /// </summary>
        /// <param name="vGUI">Der GUI-Wert.</param>
        /// <param name="name">Der Feldname.</param>
        /// <returns>Der Basidatenwert oder der GUI-Wert im Fehlerfall.</returns>
        public string GetBasicValue(string vGUI, string name) {
            // Works like GetGUIValue in the other direction. It uses the same rebuilt list and the
            // same first-match-by-name rule, but calls the entry's ValueBasic.
            foreach (var item in this.GetFieldInfo()) {
                if (item.FieldName == name) {
                    return item.ValueBasic(vGUI);
                }
            }
            // An unknown field name leaves the GUI value untouched. A field that is listed but
            // hidden from the user still goes through ValueBasic, because only absence from the
            // list skips the conversion.
            return vGUI;
        }

        /// <summary>
        /// erzeugt die Feldinformationsliste für einen Wechselrichter.
        /// </summary>
        /// <param name="l">die Liste mit Ergebnissen.</param>
        private void GetFieldsForInv(ref List<ProductFieldInfo> l) {
            // The method only appends to the list it receives, so its entries come after anything
            // already in it; GetFieldInfo passes a fresh list. The order of these Add calls is the
            // order of the returned list and of every name search. The type entry defaults to the
            // localized new-inverter text from Resource.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TYPE, FieldDescription = Resource.RS_Typ, FieldDefault = Resource.RS_NeuerWechselrichter, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(string) });
            // The manufacturer entry is visible and shown by default. It sets no FieldDefault,
            // FieldType or limits, so those keep whatever ProductFieldInfo starts them with.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MANUFACTURER, FieldDescription = Resource.RS_Unternehmen, CanUserViewField = true, ShowAsDefault = true });
            // Numeric entries take their default, upper limit, lower limit and mask from the
            // CInvDefault constants. The MPP tracker count is typed float here, whereas
            // C_DC_INPUTS further down is typed int.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_NUM_MPP_TRACKER, FieldDescription = Resource.RS_AnzahlMPPTracker, FieldDefault = Ves_Constants.CInvDefault.C_NumMPPTracker, FieldMax = Ves_Constants.CInvDefault.C_NumMPPTracker_Max, FieldMin = Ves_Constants.CInvDefault.C_NumMPPTracker_Min, FieldMask = Ves_Constants.CInvDefault.C_NumMPPTracker_Mask, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(float) });
            // DC nominal power is visible but not shown by default. AC nominal power on the next
            // entry is both visible and shown by default. Both use the unit W.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_P_NOM_DC, FieldDescription = Resource.RS_DCNennleistung, FieldDefault = Ves_Constants.CInvDefault.C_P_NOM_DC, FieldUnit = Einheit.W, FieldMax = Ves_Constants.CInvDefault.C_P_DC_Max, FieldMin = Ves_Constants.CInvDefault.C_P_DC_Min, FieldMask = Ves_Constants.CInvDefault.C_P_DC_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_PNOM, FieldDescription = Resource.RS_ACNennleistung, FieldDefault = Ves_Constants.CInvDefault.C_P_AC, FieldUnit = Einheit.W, FieldMax = Ves_Constants.CInvDefault.C_P_AC_Max, FieldMin = Ves_Constants.CInvDefault.C_P_AC_Min, FieldMask = Ves_Constants.CInvDefault.C_P_AC_Mask, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(float) });
            // The DC nominal current is the only described inverter entry that sets
            // CanUserViewField to false. Apart from it, only the four name-only entries at the end
            // are hidden.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_INPUT_I_NOM, FieldDescription = Resource.RS_DCNennstrom, FieldDefault = Ves_Constants.CInvDefault.C_Input_I_Nom, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CInvDefault.C_Input_I_Nom_Max, FieldMin = Ves_Constants.CInvDefault.C_Input_I_Nom_Min, FieldMask = Ves_Constants.CInvDefault.C_Input_I_Nom_Mask, ShowAsDefault = false, CanUserViewField = false, FieldType = typeof(float) });
            // The maximum DC and AC power entries use literal strings for their limits and mask
            // instead of constants. Their defaults reuse C_P_DC_Max and C_P_AC_Max, which are the
            // upper limits of the nominal power entries above. As a result, each maximum defaults
            // to the highest value the matching nominal field allows.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MAX_P_DC, FieldDescription = Resource.RS_MaxDCLeistung, FieldDefault = Ves_Constants.CInvDefault.C_P_DC_Max, FieldUnit = Einheit.W, FieldMax = "999999999", FieldMin = "0", FieldMask = "7", ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MAX_P_AC, FieldDescription = Resource.RS_MaxACLeistung, FieldDefault = Ves_Constants.CInvDefault.C_P_AC_Max, FieldUnit = Einheit.W, FieldMax = "999999999", FieldMin = "0", FieldMask = "7", ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // Stand-by consumption has a literal upper limit of 9999 W and a lower limit of 0. It
            // sets no FieldFaktor.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_P_SELF, FieldDescription = Resource.RS_StandByVerbrauch, FieldDefault = Ves_Constants.CInvDefault.C_P_SELF_D, FieldUnit = Einheit.W, FieldMax = "9999", FieldMin = "0", FieldMask = "0", ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // This entry and the night consumption entry after it set FieldFaktor to 1000 with the
            // unit W. The percent entries further down use 100. The factor is handed to
            // ProductFieldInfo together with the other settings.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_P_LINV_MIN, FieldDescription = Resource.RS_EinspeisungAb, FieldDefault = Ves_Constants.CInvDefault.C_P_LINV_MIN_D, FieldUnit = Einheit.W, FieldMax = "999", FieldMin = "0", FieldMask = "0", FieldFaktor = 1000, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_P_NT, FieldDescription = Resource.RS_Nachtverbrauch, FieldDefault = Ves_Constants.CInvDefault.C_P_NT_D, FieldUnit = Einheit.W, FieldMax = "999", FieldMin = "0", FieldMask = "0", FieldFaktor = 1000, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // The input voltage and current limits, the DC nominal voltage and the MPP voltage
            // window all follow the same CInvDefault pattern of default, _Max, _Min and _Mask. Of
            // these, only the DC nominal voltage is shown by default.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_INPUT_U_MAX, FieldDescription = Resource.RS_MaxEingangsspannung, FieldDefault = Ves_Constants.CInvDefault.C_INPUT_U_MAX, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CInvDefault.C_INPUT_U_MAX_Max, FieldMin = Ves_Constants.CInvDefault.C_INPUT_U_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_INPUT_U_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_INPUT_I_MAX, FieldDescription = Resource.RS_MaxEingangsstrom, FieldDefault = Ves_Constants.CInvDefault.C_INPUT_I_MAX, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CInvDefault.C_INPUT_I_MAX_Max, FieldMin = Ves_Constants.CInvDefault.C_INPUT_I_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_INPUT_I_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_INPUT_U_NOM, FieldDescription = Resource.RS_DCNennspannung, FieldDefault = Ves_Constants.CInvDefault.C_INPUT_U_NOM, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CInvDefault.C_INPUT_U_NOM_Max, FieldMin = Ves_Constants.CInvDefault.C_INPUT_U_NOM_Min, FieldMask = Ves_Constants.CInvDefault.C_INPUT_U_NOM_Mask, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(float) });
            // The DC input count is typed int, while the AC feed-in phase count on the next entry
            // is typed float.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_DC_INPUTS, FieldDescription = Resource.RS_AnzahlDCEingaenge, FieldDefault = Ves_Constants.CInvDefault.C_DC_INPUTS, FieldMax = Ves_Constants.CInvDefault.C_DC_INPUTS_Max, FieldMin = Ves_Constants.CInvDefault.C_DC_INPUTS_Min, FieldMask = Ves_Constants.CInvDefault.C_DC_INPUTS_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(int) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_AC_FEEDINS, FieldDescription = Resource.RS_AnzahlEinspeisephasen, FieldDefault = Ves_Constants.CInvDefault.C_AC_FEEDINS, FieldMax = Ves_Constants.CInvDefault.C_AC_FEEDINS_Max, FieldMin = Ves_Constants.CInvDefault.C_AC_FEEDINS_Min, FieldMask = Ves_Constants.CInvDefault.C_AC_FEEDINS_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MAX_MPPT_INPUT_I, FieldDescription = Resource.RS_MaxEingangsstromProMPPTracker, FieldDefault = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_I, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_I_Max, FieldMin = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_I_Min, FieldMask = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_I_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MAX_MPPT_INPUT_P, FieldDescription = Resource.RS_MaxEmpfohleneEingangsleistungProMPPTracker, FieldDefault = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_P, FieldUnit = Einheit.W, FieldMax = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_P_Max, FieldMin = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_P_Min, FieldMask = Ves_Constants.CInvDefault.C_MAX_MPPT_INPUT_P_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MPP_MIN, FieldDescription = Resource.RS_MinMPPSpannung, FieldDefault = Ves_Constants.CInvDefault.C_MPP_MIN, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CInvDefault.C_MPP_MIN_Max, FieldMin = Ves_Constants.CInvDefault.C_MPP_MIN_Min, FieldMask = Ves_Constants.CInvDefault.C_MPP_MIN_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MPP_MAX, FieldDescription = Resource.RS_MaxMPPSpannung, FieldDefault = Ves_Constants.CInvDefault.C_MPP_MAX, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CInvDefault.C_MPP_MAX_Max, FieldMin = Ves_Constants.CInvDefault.C_MPP_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_MPP_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // Percent entries from here on set FieldFaktor to 100, written either as 100 or as
            // 100f. Both literals give the same value, so the two forms are interchangeable.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MPP_RANGE_LOW, FieldDescription = Resource.RS_Leistungsbereich20DerNennleistung, FieldDefault = Ves_Constants.CInvDefault.C_MPP_RANGE_LOW, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CInvDefault.C_MPP_RANGE_LOW_Max, FieldMin = Ves_Constants.CInvDefault.C_MPP_RANGE_LOW_Min, FieldMask = Ves_Constants.CInvDefault.C_MPP_RANGE_LOW_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MPP_RANGE_HIGH, FieldDescription = Resource.RS_LeistungsbereichDerNennleistung, FieldDefault = Ves_Constants.CInvDefault.C_MPP_RANGE_HIGH, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CInvDefault.C_MPP_RANGE_HIGH_Max, FieldMin = Ves_Constants.CInvDefault.C_MPP_RANGE_HIGH_Min, FieldMask = Ves_Constants.CInvDefault.C_MPP_RANGE_HIGH_Mask, FieldFaktor = 100, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // The transformerless flag is a bool with a default and no limits, mask or unit.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TRANSFO_LESS, FieldDescription = Resource.RS_Trafolos, FieldDefault = Ves_Constants.CInvDefault.C_TRANSFO_LESS, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(bool) });
            // This percent entry has one of the longest descriptions but follows the same pattern:
            // a CInvDefault default, limits and mask, with FieldFaktor 100f.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_EFF_CEC_TEST_PARAM, FieldDescription = Resource.RS_AenderungDesWirkungsgradesBeiAbweichungDerEingangsspannungVonDerNennspannung, FieldDefault = Ves_Constants.CInvDefault.C_EFF_CEC_TEST_PARAM, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CInvDefault.C_EFF_CEC_TEST_PARAM_Max, FieldMin = Ves_Constants.CInvDefault.C_EFF_CEC_TEST_PARAM_Min, FieldMask = Ves_Constants.CInvDefault.C_EFF_CEC_TEST_PARAM_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });
            // The six efficiency entries read indices 0 to 5 of both C_ETA_DCDC_MAX members, so
            // both must accept those indices or building the list fails. The six entries share one
            // max, min and mask. They differ only in the index and in the load suffix appended to
            // the description, here 0%.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ETA_DCDC_MAX[0], FieldDescription = Resource.RS_EtaDcDcNenn + " 0%", FieldDefault = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX[0], FieldMax = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Max, FieldUnit = Einheit.Percent, FieldMin = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ETA_DCDC_MAX[1], FieldDescription = Resource.RS_EtaDcDcNenn + " 20%", FieldDefault = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX[1], FieldMax = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Max, FieldUnit = Einheit.Percent, FieldMin = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ETA_DCDC_MAX[2], FieldDescription = Resource.RS_EtaDcDcNenn + " 30%", FieldDefault = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX[2], FieldMax = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Max, FieldUnit = Einheit.Percent, FieldMin = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ETA_DCDC_MAX[3], FieldDescription = Resource.RS_EtaDcDcNenn + " 50%", FieldDefault = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX[3], FieldMax = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Max, FieldUnit = Einheit.Percent, FieldMin = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ETA_DCDC_MAX[4], FieldDescription = Resource.RS_EtaDcDcNenn + " 70%", FieldDefault = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX[4], FieldMax = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Max, FieldUnit = Einheit.Percent, FieldMin = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });
            // Index 5 pairs with the 100% suffix. The suffixes are plain literals concatenated to
            // the resource text, so they are the same in every language.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ETA_DCDC_MAX[5], FieldDescription = Resource.RS_EtaDcDcNenn + " 100%", FieldDefault = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX[5], FieldMax = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Max, FieldUnit = Einheit.Percent, FieldMin = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Min, FieldMask = Ves_Constants.CInvDefault.C_ETA_DCDC_MAX_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100f, FieldType = typeof(float) });

            // The custom-data and obsolete flags set ShowAsDefault but leave CanUserViewField
            // unset, so their visibility follows ProductFieldInfo's initial value rather than an
            // explicit choice here.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IS_CUSTOM_DATA, FieldDescription = Resource.RS_EigenerDatensatz, FieldDefault = Ves_Constants.CInvDefault.C_IS_CUSTOM_DATA, ShowAsDefault = true, FieldType = typeof(bool) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IS_OBSOLETE, FieldDescription = Resource.RS_Lieferbar, FieldDefault = Ves_Constants.CInvDefault.C_IS_OBSOLETE, ShowAsDefault = true, FieldType = typeof(bool) });
            // Entferne Ves_NameConstants.FieldVes.C_USE_STR_OPT aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_USE_STR_OPT, CanUserViewField = false });
            // Entferne Ves_NameConstants.FieldVes.C_USE_MODEL_EXACT aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_USE_MODEL_EXACT, CanUserViewField = false });
            // Entferne Ves_NameConstants.FieldVes.SUPPORT_SISTEM_DESIGN aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.SUPPORT_SISTEM_DESIGN, CanUserViewField = false });
            // Entferne Ves_NameConstants.FieldVes.ISWALLMOUNTED aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.ISWALLMOUNTED, CanUserViewField = false });

        }

        /// <summary>
        /// erzeugt die Feldinformationsliste für einen Hersteller.
        /// </summary>
        /// <param name="l">die Liste mit Ergebnissen.</param>
        private void GetFieldsForPVCompany(ref List<ProductFieldInfo> l) {
            // Unlike the other builders, this manufacturer entry has a default, the localized
            // new-company text. It sets no visibility flags and no FieldType.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MANUFACTURER, FieldDescription = Resource.RS_Unternehmen, FieldDefault = Resource.RS_NeuesUnternehmen });
            // The custom-data flag reuses the inverter default constant. It is typed string here,
            // whereas the inverter and module lists type the same field name as bool.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IS_CUSTOM_DATA, FieldDescription = Resource.RS_EigenerDatensatz, FieldDefault = Ves_Constants.CInvDefault.C_IS_CUSTOM_DATA, FieldType = typeof(string) });
        }

        /// <summary>
        /// erzeugt die Feldinformationsliste für einen PV-Modul.
        /// </summary>
        /// <param name="l">die Liste mit Ergebnissen.</param>
        private void GetFieldsForPVMod(ref List<ProductFieldInfo> l) {
            // Module fields start like the inverter list, with type and manufacturer entries
            // first. The type entry defaults to the localized new-module text, and the numeric
            // entries that follow take their default, limits and mask from CPvDefault.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TYPE, FieldDescription = Resource.RS_Typ, FieldDefault = Resource.RS_NeuesPVModul, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(string) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MANUFACTURER, FieldDescription = Resource.RS_Unternehmen, CanUserViewField = true, ShowAsDefault = true });
            // Nominal power, MPP voltage and MPP current are the only numeric module entries shown
            // by default. All three are also visible.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_PDC0, FieldDescription = Resource.RS_Nennleistung, FieldDefault = Ves_Constants.CPvDefault.C_PDC0, FieldUnit = Einheit.W, FieldMax = Ves_Constants.CPvDefault.C_PDC0_Max, FieldMin=Ves_Constants.CPvDefault.C_PDC0_Min, FieldMask=Ves_Constants.CPvDefault.C_PDC0_Mask, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_VMPPUDC, FieldDescription = Resource.RS_SpannungImMPP, FieldDefault = Ves_Constants.CPvDefault.C_VMPPUDC, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CPvDefault.C_VMPPUDC_Max, FieldMin=Ves_Constants.CPvDefault.C_VMPPUDC_Min, FieldMask=Ves_Constants.CPvDefault.C_VMPPUDC_Mask, CanUserViewField = true, ShowAsDefault = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IMPPI, FieldDescription = Resource.RS_StromImMPP, FieldDefault = Ves_Constants.CPvDefault.C_IMPPI, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CPvDefault.C_IMPPI_Max, FieldMin=Ves_Constants.CPvDefault.C_IMPPI_Min, FieldMask=Ves_Constants.CPvDefault.C_IMPPI_Mask, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(float) });
            // Module efficiency is a percent value with FieldFaktor 100, like the other
            // percent-unit module entries below.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MODMJETA, FieldDescription = Resource.RS_Wirkungsgrad, FieldDefault = Ves_Constants.CPvDefault.C_MODMJETA, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_MODMJETA_Max, FieldMin = Ves_Constants.CPvDefault.C_MODMJETA_Min, FieldMask = Ves_Constants.CPvDefault.C_MODMJETA_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_VOCUDC, FieldDescription = Resource.RS_Leerlaufspannung, FieldDefault = Ves_Constants.CPvDefault.C_VOCUDC, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CPvDefault.C_VOCUDC_Max, FieldMin = Ves_Constants.CPvDefault.C_VOCUDC_Min, FieldMask = Ves_Constants.CPvDefault.C_VOCUDC_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_ISCI, FieldDescription = Resource.RS_Kurzschlussstrom, FieldDefault = Ves_Constants.CPvDefault.C_ISCI, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CPvDefault.C_ISCI_Max, FieldMin = Ves_Constants.CPvDefault.C_ISCI_Min, FieldMask = Ves_Constants.CPvDefault.C_ISCI_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_STCINCFS, FieldDescription = Resource.RS_ErhoehungLeerlaufspannungVorStabilisierung, FieldDefault = Ves_Constants.CPvDefault.C_STCINCFS, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_STCINCFS_Max, FieldMin = Ves_Constants.CPvDefault.C_STCINCFS_Min, FieldMask = Ves_Constants.CPvDefault.C_STCINCFS_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            // Both power tolerance entries use their _Max constant as the default as well as the
            // upper limit. A new module therefore starts at the top of the allowed range for each
            // tolerance.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MAT12, FieldDescription = Resource.RS_LeistungstoleranzNachUnten, FieldDefault = Ves_Constants.CPvDefault.C_MAT12_Max, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_MAT12_Max, FieldMin = Ves_Constants.CPvDefault.C_MAT12_Min, FieldMask = Ves_Constants.CPvDefault.C_MAT12_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_MAT11, FieldDescription = Resource.RS_LeistungstoleranzNachOben, FieldDefault = Ves_Constants.CPvDefault.C_MAT11_Max, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_MAT11_Max, FieldMin = Ves_Constants.CPvDefault.C_MAT11_Min, FieldMask = Ves_Constants.CPvDefault.C_MAT11_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            // Width and height are typed int in millimetres, and the irradiance entry below is
            // also typed int. The other physical quantities in this list are float.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_PVWIDTH, FieldDescription = Resource.RS_Breite, FieldDefault = Ves_Constants.CPvDefault.C_PVWIDTH, FieldUnit = Einheit.mm, FieldMin = Ves_Constants.CPvDefault.C_PVWIDTH_Min, FieldMax=Ves_Constants.CPvDefault.C_PVWIDTH_Max, FieldMask=Ves_Constants.CPvDefault.C_PVWIDTH_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(int) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_PVHIGH, FieldDescription = Resource.RS_Hoehe, FieldDefault = Ves_Constants.CPvDefault.C_PVHIGH, FieldUnit = Einheit.mm, FieldMin = Ves_Constants.CPvDefault.C_PVHIGH_Min, FieldMax=Ves_Constants.CPvDefault.C_PVHIGH_Max, FieldMask=Ves_Constants.CPvDefault.C_PVHIGH_Mask, CanUserViewField = true, ShowAsDefault = false, FieldType = typeof(int) });
            // The custom-data and obsolete flags reuse CInvDefault constants rather than
            // CPvDefault, so changing those inverter defaults also changes the module defaults.
            // The obsolete entry sets neither FieldType nor CanUserViewField.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IS_CUSTOM_DATA, FieldDescription = Resource.RS_EigenerDatensatz, FieldDefault = Ves_Constants.CInvDefault.C_IS_CUSTOM_DATA, ShowAsDefault = true, CanUserViewField = true, FieldType = typeof(bool) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IS_OBSOLETE, FieldDescription = Resource.RS_Lieferbar, FieldDefault = Ves_Constants.CInvDefault.C_IS_OBSOLETE, ShowAsDefault = true });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_LIGHTING, FieldDescription = Resource.RS_Einstrahlung, FieldDefault = Ves_Constants.CPvDefault.C_LIGHTING, FieldUnit = Einheit.WmQ, FieldMax = Ves_Constants.CPvDefault.C_LIGHTING_Max, FieldMin = Ves_Constants.CPvDefault.C_LIGHTING_Min, FieldMask = Ves_Constants.CPvDefault.C_LIGHTING_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(int) });
            // The four part-load entries follow in the order voltage, current, MPP voltage, MPP
            // current, with units V, A, V, A. Each has its own CPvDefault default, limits and
            // mask.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_VM_LVW7, FieldDescription = Resource.RS_LeerlaufspannungBeiTeillast, FieldDefault = Ves_Constants.CPvDefault.C_VM_LVW7, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CPvDefault.C_VM_LVW7_Max, FieldMin = Ves_Constants.CPvDefault.C_VM_LVW7_Min, FieldMask = Ves_Constants.CPvDefault.C_VM_LVW7_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IM_LVW7, FieldDescription = Resource.KurzschlussstromBeiTeillast, FieldDefault = Ves_Constants.CPvDefault.C_IM_LVW7, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CPvDefault.C_IM_LVW7_Max, FieldMin = Ves_Constants.CPvDefault.C_IM_LVW7_Min, FieldMask = Ves_Constants.CPvDefault.C_IM_LVW7_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_VMPP_LVW7, FieldDescription = Resource.RS_SpannungImMPPBeiTeillast, FieldDefault = Ves_Constants.CPvDefault.C_VMPP_LVW7, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CPvDefault.C_VMPP_LVW7_Max, FieldMin = Ves_Constants.CPvDefault.C_VMPP_LVW7_Min, FieldMask = Ves_Constants.CPvDefault.C_VMPP_LVW7_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_IMPP_LVW7, FieldDescription = Resource.RS_StromImMPPBeiTeillast, FieldDefault = Ves_Constants.CPvDefault.C_IMPP_LVW7, FieldUnit = Einheit.A, FieldMax = Ves_Constants.CPvDefault.C_IMPP_LVW7_Max, FieldMin = Ves_Constants.CPvDefault.C_IMPP_LVW7_Min, FieldMask = Ves_Constants.CPvDefault.C_IMPP_LVW7_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // The three temperature coefficients use the units V_DegC, A_DegC and PercentDegC.
            // Only the power coefficient also sets FieldFaktor 100.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_U_ALPHA, FieldDescription = Resource.RS_Spannungskoeffizient, FieldDefault = Ves_Constants.CPvDefault.C_U_ALPHA, FieldUnit = Einheit.V_DegC, FieldMax = Ves_Constants.CPvDefault.C_U_ALPHA_Max, FieldMin = Ves_Constants.CPvDefault.C_U_ALPHA_Min, FieldMask = Ves_Constants.CPvDefault.C_U_ALPHA_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_I_ALPHA, FieldDescription = Resource.RS_Stromkoeffizient, FieldDefault = Ves_Constants.CPvDefault.C_I_ALPHA, FieldUnit = Einheit.A_DegC, FieldMax = Ves_Constants.CPvDefault.C_I_ALPHA_Max, FieldMin = Ves_Constants.CPvDefault.C_I_ALPHA_Min, FieldMask = Ves_Constants.CPvDefault.C_I_ALPHA_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_P_ALPHA, FieldDescription = Resource.RS_Leistungskoeffizient, FieldDefault = Ves_Constants.CPvDefault.C_P_ALPHA, FieldUnit = Einheit.PercentDegC, FieldMax = Ves_Constants.CPvDefault.C_P_ALPHA_Max, FieldMin = Ves_Constants.CPvDefault.C_P_ALPHA_Min, FieldMask = Ves_Constants.CPvDefault.C_P_ALPHA_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_A_D2, FieldDescription = Resource.RS_Winkelkorrekturfaktor, FieldDefault = Ves_Constants.CPvDefault.C_A_D2, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_A_D2_Max, FieldMin = Ves_Constants.CPvDefault.C_A_D2_Min, FieldMask = Ves_Constants.CPvDefault.C_A_D2_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_HIGH_VOLT, FieldDescription = Resource.RS_MaximaleSystemspannung, FieldDefault = Ves_Constants.CPvDefault.C_HIGH_VOLT, FieldUnit = Einheit.V, FieldMax = Ves_Constants.CPvDefault.C_HIGH_VOLT_Max, FieldMin = Ves_Constants.CPvDefault.C_HIGH_VOLT_Min, FieldMask = Ves_Constants.CPvDefault.C_HIGH_VOLT_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // Specific heat capacity uses the unit JPerkgK and has no factor. The absorption and
            // emission coefficients that follow are percentages with FieldFaktor 100.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_CPARA, FieldDescription = Resource.RS_SpezWaermekapazitaet, FieldDefault = Ves_Constants.CPvDefault.C_CPARA, FieldUnit = Einheit.JPerkgK, FieldMax = Ves_Constants.CPvDefault.C_CPARA_Max, FieldMin = Ves_Constants.CPvDefault.C_CPARA_Min, FieldMask = Ves_Constants.CPvDefault.C_CPARA_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TETA, FieldDescription = Resource.RS_Absorptionskoeffizient, FieldDefault = Ves_Constants.CPvDefault.C_TETA, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_TETA_Max, FieldMin = Ves_Constants.CPvDefault.C_TETA_Min, FieldMask = Ves_Constants.CPvDefault.C_TETA_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_RAD_EMISSION, FieldDescription = Resource.RS_Emissionskoeffizient, FieldDefault = Ves_Constants.CPvDefault.C_RAD_EMISSION, FieldUnit = Einheit.Percent, FieldMax = Ves_Constants.CPvDefault.C_RAD_EMISSION_Max, FieldMin = Ves_Constants.CPvDefault.C_RAD_EMISSION_Min, FieldMask = Ves_Constants.CPvDefault.C_RAD_EMISSION_Mask, ShowAsDefault = false, CanUserViewField = true, FieldFaktor = 100, FieldType = typeof(float) });
            // The field name here is the same resource string as the description. GetGUIValue and
            // GetBasicValue therefore find this entry only by that resource text, which can differ
            // from one language to another.
            l.Add(new ProductFieldInfo { FieldName = Resource.RS_Gewicht, FieldDescription = Resource.RS_Gewicht, FieldDefault = Ves_Constants.CPvDefault.C_WEIGHT, FieldUnit = Einheit.kg, FieldMax = Ves_Constants.CPvDefault.C_WEIGHT_Max, FieldMin = Ves_Constants.CPvDefault.C_WEIGHT_Min, FieldMask = Ves_Constants.CPvDefault.C_WEIGHT_Mask, ShowAsDefault = false, CanUserViewField = true, FieldType = typeof(float) });
            // The transformer-only flag is a visible bool but leaves ShowAsDefault unset.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_USE_TRAFO, FieldDescription = Resource.RS_NurTrafoWechselrichterGeeignet, FieldDefault = Ves_Constants.CPvDefault.C_USE_TRAFO, CanUserViewField = true, FieldType = typeof(bool) });
            // Cell type gets only a name and a description. Its default, type, unit and both
            // visibility flags stay at ProductFieldInfo's initial values.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_CELLTYPE, FieldDescription = Resource.RS_Zelltyp });
            // The change date keeps a description but is hidden from the user.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_DATE, FieldDescription = Resource.RS_Aenderungsdatum, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_TNOMPVDYN aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TNOMPVDYN, CanUserViewField = false });
            // Hidden entries such as these two still carry a FieldDefault, so a default is
            // recorded even though the user never sees the field. Some hidden entries below have
            // no default at all.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_STCTMOD, FieldDefault = Ves_Constants.CPvDefault.C_STCTMOD, CanUserViewField = false });
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_STCTSTRUKT, FieldDefault = Ves_Constants.CPvDefault.C_STCTSTRUKT, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_TANTEIL aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TANTEIL, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_TRRATIO aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TRRATIO, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_CALC_PMAX aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_CALC_PMAX, FieldDefault = Ves_Constants.CPvDefault.C_CALC_PMAX, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_PPMAXVR aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_PPMAXVR, FieldDefault = Ves_Constants.CPvDefault.C_PPMAXVR, CanUserViewField = false });
            // Entferne Ves_NameConstants.A_CORR aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.A_CORR, FieldDefault = Ves_Constants.CPvDefault.A_CORR, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_TYPICAL_RADIANT aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TYPICAL_RADIANT, FieldDefault = Ves_Constants.CPvDefault.C_TYPICAL_RADIANT, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_TYPICAL_TAMB aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TYPICAL_TAMB, CanUserViewField = false });
            // Entferne Ves_NameConstants.C_TYPICAL_WIND_VELOCITY aus dem GUI
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_TYPICAL_WIND_VELOCITY, FieldDefault = Ves_Constants.CPvDefault.C_TYPICAL_WIND_VELOCITY, CanUserViewField = false });

            // The standard part-load flag is added last, after the hidden entries, so it ends both
            // the list and any name search. It is visible and defaults from the _D constant, but
            // leaves ShowAsDefault unset.
            l.Add(new ProductFieldInfo { FieldName = Ves_NameConstants.FieldVes.C_USE_LVW_DAT, FieldDescription = Resource.RS_StandardTeillastverhalten, FieldDefault = Ves_Constants.CPvDefault.C_USE_LVW_DAT_D, CanUserViewField = true, FieldType = typeof(bool) });
        }
    }
}
