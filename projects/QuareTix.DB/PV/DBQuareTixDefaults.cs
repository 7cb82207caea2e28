/*
 * Maps product entity types and product type IDs in both directions, and finds the default record
 * ID for a product type. Both lookup tables are static and built on first use.
 * ProductTypeIDForType, TypeFromPRoductTypeID and DefaultIDFromProductType scan them with
 * FirstOrDefault, so a miss yields default(Guid) or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.DB.PV
{
    public class DBQuareTixDefaults
    {
        /// <summary>
        /// Fixed record IDs; PvModule and InvCalviVel are the keys of the defaults table built in
        /// DefaultIDFromProductType.
        /// </summary>
        public static Guid Company = new Guid("F8ADDB32-AB6F-439E-8775-5CE1D784E55B");
        public static Guid InvCalviVel = new Guid("1E6B012B-9D01-4EAA-AF1E-EFE1E78D5AB1");
        public static Guid PvModule = new Guid("F4296015-D79F-4DC9-985D-6BB0F568958D");
        public static Guid CrcCertificate = new Guid("E0EE14A5-2490-429E-9E45-9D62B951FD80");
        public static Guid BatInv = new Guid("28107F6C-DD1F-4A1C-8D65-7A85324D4102");
        public static Guid Bat = new Guid("28107F6C-DD1F-4A1C-8D65-2A85324D4102");
        public static Guid Generator = new Guid("ACA85E38-7BFE-453D-B9D4-D627785F261D");
    }

    public partial class ProductTypeInfo
    {

        /// <summary>
        /// Each getter reads its display name from Resource on every access rather than keeping it
        /// here.
        /// </summary>
        public static String _CompananyType { get { return Resource.RS_Unternehmen; } }
        public static String _InverterType { get { return Resource.RS_Wechselrichter; } }
        public static String _PVModuleType { get { return Resource.RS_PV_Module; } }
        public static String _BatteriesType { get { return Resource.RS_Batterien; } }
        public static String _GeneratorsType { get { return Resource.RS_Generatoren; } }


        private static Dictionary<Type, Guid> TypeDict;
        /// <summary>
        /// Builds the type table once and reuses it. The older PV entities and the PV3 entities are
        /// both entered, so the module and inverter IDs each appear under two types.
        /// </summary>
        private static Dictionary<Type, Guid> ProductTypeIDFromType()
        {
            if (TypeDict == null)
            {
                TypeDict = new Dictionary<Type, Guid>();
                TypeDict.Add(typeof(PV_Module), DBProductTypeInfo.PV_ModuleID);
                TypeDict.Add(typeof(PV_InvCalviVeln), DBProductTypeInfo.InvCalviVelID);
                TypeDict.Add(typeof(QuareTix.DB.PV3.Products_PVInvCalviVeln), DBProductTypeInfo.InvCalviVelID);
                TypeDict.Add(typeof(QuareTix.DB.PV3.Products_PVModule), DBProductTypeInfo.PV_ModuleID);
                TypeDict.Add(typeof(QuareTix.DB.PV3.Products_PVInvBidirectional), DBProductTypeInfo.PVInvBidirectionalID);
                TypeDict.Add(typeof(QuareTix.DB.PV3.Products_PVBattery), DBProductTypeInfo.PVBatterieID);
                TypeDict.Add(typeof(QuareTix.DB.PV3.Products_Generator), DBProductTypeInfo.GeneratorID);
            }
            return TypeDict;
        }

        public static Guid ProductTypeIDForType(Type type)
        {
            // Matches the exact Type only, so a derived or unlisted type gets default(Guid).
            return ProductTypeIDFromType().FirstOrDefault(kvp => kvp.Key.Equals(type)).Value;
        }

        public static Type TypeFromPRoductTypeID(Guid productTypeId)
        {
            // A reverse scan: for the module or inverter ID two keys qualify, and whichever the
            // dictionary enumerates first is returned. An unknown ID returns null.
            return ProductTypeIDFromType().FirstOrDefault(kvp => kvp.Value.Equals(productTypeId)).Key;
        }


        private static Dictionary<Guid, Guid> DefaultsDict;
        public static Guid DefaultIDFromProductType(Guid productTypeId)
        {
            if (DefaultsDict == null)
            {
                DefaultsDict = new Dictionary<Guid, Guid>();
                DefaultsDict.Add(DBQuareTixDefaults.PvModule, DBProductTypeInfo.PV_ModuleID);
                DefaultsDict.Add(DBQuareTixDefaults.InvCalviVel, DBProductTypeInfo.InvCalviVelID);
            }
            // Only the module and inverter product types have a default here; any other ID matches
            // no value and returns default(Guid).
            return DefaultsDict.FirstOrDefault(kv => kv.Value.Equals(productTypeId)).Key;
        }
    }
}
