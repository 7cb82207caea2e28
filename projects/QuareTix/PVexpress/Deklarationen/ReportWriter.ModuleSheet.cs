/*
 * Builds the XML module data sheet of a report. WriteModulDatenblatt resets the shared Felder
 * element. For each entry in the model's module list, it stores that entry's first Modul and calls
 * the section writers in order. WriteModulDaten loads the product field metadata from the module
 * type's Ves_Product3Attribute into ProductFieldInfoList, and WriteMechanischeDaten later queries
 * that list by field ID, so WriteModulDaten must run first for each module. Every section appends
 * to Felder, which is finally wrapped in an outer element and returned.
 */
using QuareTix.Common;
using QuareTix.DB.PV3;
using QuareTix.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement WriteModulDatenblatt()
        {
            // Felder is recreated on each call, so elements from an earlier sheet are dropped;
            // every module in the loop then adds to this single element.
            this.Felder = new XElement(62 .Encrypt());
            foreach(var Module in ModelClass.Instance.PVModule.Modulliste)
            {
                // Each list entry is itself a sequence, and only its first item's Modul is used;
                // an empty entry makes ElementAt throw.
                this.@Modul = Module.ElementAt(0).Modul;
                WriteModulDaten();
                WriteElektrischeDaten();
                WriteMechanischeDaten();
            }
            XElement xElement = new XElement(77 .Encrypt(), new XElement(99 .Encrypt(), 109 .Encrypt()), Felder);
            return xElement;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteModulDaten()
        {
            Type Type = Modul.GetObject().GetType();
            // The module's runtime type must carry Ves_Product3Attribute; otherwise the as-cast
            // yields null and GetFieldInfo on the next line throws.
            Ves_Product3Attribute customAttribute = Attribute.GetCustomAttribute(Type, typeof(Ves_Product3Attribute)) as Ves_Product3Attribute;
            // Kept in a shared field so WriteMechanischeDaten can query the same module's metadata
            // without reading the attribute again.
            ProductFieldInfoList = customAttribute.GetFieldInfo();
            // Field ID 1 supplies the description written into the second element below;
            // ElementAt(0) there needs at least one match.
            IEnumerable<ProductFieldInfo> ProductFields = from FieldInfo in ProductFieldInfoList
                                                          where FieldInfo.FieldID == 1
                                                          select FieldInfo;
            // IsAvailable goes through Convert.ToBoolean before being turned into text, so its
            // value must be convertible to bool.
            Felder.Add(new object[] { new XElement(141 .Encrypt(), NewName(156 .Encrypt()), Wert(Resources.RS_PVModul + 221 .Encrypt() + this.@Modul.Name), Text(), NextName(181 .Encrypt()), Wert(this.@PBKonfig.DatenblattPV.ToString()), Boolean(), NextName(185 .Encrypt()), Wert(213 .Encrypt()), Boolean(), NextName(145 .Encrypt()), Wert(193 .Encrypt()), Boolean(), NextName(200 .Encrypt()), Wert(Resources.RS_Hersteller), Text(), NextName(209 .Encrypt()), Wert(this.@Modul.Company.Name), Text()), new XElement(216 .Encrypt(), NewName(130 .Encrypt()), Wert(ProductFields.ElementAt(0).FieldDescription), Text(), NextName(242 .Encrypt()), Wert(FileFunctions.ConvertBoolToText(Convert.ToBoolean(this.@Modul.IsAvailable))), Text()) });
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteMechanischeDaten()
        {
            // Field IDs 101, 102, 17 and 147 give the description and unit used for width, height,
            // weight and cell type; each query needs at least one match or ElementAt(0) throws.
            IEnumerable<ProductFieldInfo> ProductFieldWidth = from FieldInfo in ProductFieldInfoList
                                                              where FieldInfo.FieldID == 101
                                                              select FieldInfo;
            IEnumerable<ProductFieldInfo> ProductFieldHeigth = from FieldInfo in ProductFieldInfoList
                                                               where FieldInfo.FieldID == 102
                                                               select FieldInfo;
            IEnumerable<ProductFieldInfo> ProductFields = from FieldInfo in ProductFieldInfoList
                                                          where FieldInfo.FieldID == 17
                                                          select FieldInfo;
            IEnumerable<ProductFieldInfo> ProductFieldTypeOfCell = from FieldInfo in ProductFieldInfoList
                                                                   where FieldInfo.FieldID == 147
                                                                   select FieldInfo;
            // Each measured value is written as the module property, a fixed string from Encrypt
            // and the field's unit, concatenated. For example, a Width of 1000 with unit mm
            // becomes 1000, then that string, then mm.
            Felder.Add(new object[] { new XElement(168 .Encrypt(), NewName(176 .Encrypt()), Wert(Resources.RS_MechanischeDaten), Text(), NextName(172 .Encrypt()), Wert(117 .Encrypt()), Boolean(), NextName(53 .Encrypt()), Wert(191 .Encrypt()), Boolean(), NextName(252 .Encrypt()), Wert(ProductFieldWidth.ElementAt(0).FieldDescription), Text(), NextName(233 .Encrypt()), Wert(this.@Modul.Width + 17 .Encrypt() + ProductFieldWidth.ElementAt(0).FieldUnit), Text()), new XElement(37 .Encrypt(), NewName(140 .Encrypt()), Wert(157 .Encrypt()), Boolean(), NextName(82 .Encrypt()), Wert(ProductFieldHeigth.ElementAt(0).FieldDescription), Text(), NextName(152 .Encrypt()), Wert(this.@Modul.Height + 17 .Encrypt() + ProductFieldHeigth.ElementAt(0).FieldUnit), Text()), new XElement(184 .Encrypt(), NextName(192 .Encrypt()), Wert(ProductFields.ElementAt(0).FieldDescription), Text(), NextName(211 .Encrypt()), Wert(this.@Modul.Weight + 17 .Encrypt() + ProductFields.ElementAt(0).FieldUnit), Text()), new XElement(198 .Encrypt(), NextName(250 .Encrypt()), Wert(ProductFieldTypeOfCell.ElementAt(0).FieldDescription), Text(), NextName(257 .Encrypt()), Wert(this.@Modul.PV_CellType + 17 .Encrypt() + ProductFieldTypeOfCell.ElementAt(0).FieldUnit), Text()), new XElement(63 .Encrypt(), NextName(281 .Encrypt()), Wert(1 .Encrypt()), Boolean(), NextName(78 .Encrypt()), Wert(6 .Encrypt()), Text()) });
        }
    }
}
