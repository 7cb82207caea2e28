/*
 * Builds the pieces of the XML report document and opens the report preview for it. Element
 * builders return XElement objects carrying name, value and kind attributes. Indexed attribute
 * builders return single attributes whose names get the current Idx appended. StartPreview fills
 * the shared PrintClass singleton with the template, folders, project name, culture, help settings
 * and the ReportContent document, shows the preview and then frees the instance. Static predicates
 * and a small matcher class test product fields and tuples by their field-name string.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.Report;
using QuareTix.PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
    internal partial class ReportWriter
    {
        #region Element 

        #region Attribute

        /// <summary>
        /// Definiert den Namen des XML-Elemenet-Attribut für den Wert.
        /// </summary>
        private XAttribute Wert(string Wert)
        {
            // The attribute name is ATTR_WERT followed by whatever Idx holds at call time, so one
            // element can carry several value attributes, one per Idx. The XAttribute constructor
            // throws ArgumentNullException when Wert is null.
            var xa = new XAttribute(ATTR_WERT + Idx, Wert);
            return xa;
        }

        /// <summary>
        /// Text, Bild and Boolean differ only in the kind constant they store. Each names its
        /// attribute ATTR_ART plus Idx, so it pairs with the Wert attribute made under the same
        /// Idx.
        /// </summary>
        private XAttribute Text()
        {
            var xa = new XAttribute(ATTR_ART + Idx, ART_TEXT);
            return xa;
        }

        private XAttribute Bild()
        {
            var xa = new XAttribute(ATTR_ART + Idx, ART_BILD);
            return xa;
        }

        private XAttribute Boolean()
        {
            var xa = new XAttribute(ATTR_ART + Idx, ART_BOOLEAN);
            return xa;
        }

        #endregion

        /// <summary>
        /// Erzeugt ein Xml-Element für einen Tabellen-Wert
        /// </summary>
        private XElement getTableValue(string Name, string Wert)
        {
            // The three attributes use the plain names with no Idx suffix, so each element holds
            // exactly one name, value and kind. A null Name or Wert makes the XAttribute
            // constructor throw before any element is built.
            var xe = new XElement(ELEM_TABLEVALUE,
                   new XAttribute(ATTR_NAME, Name),
                   new XAttribute(ATTR_WERT, Wert),
                   new XAttribute(ATTR_ART, ART_TEXT)
                );
            return xe;
        }

        /// <summary>
        /// Erzeugt ein Xml-Element für einen Report-Variable
        /// </summary>
        private XElement getVariable(string Name, string Wert)
        {
            // Same attribute layout as getTableValue, but under ELEM_VARIABLE rather than
            // ELEM_TABLEVALUE. Readers of the report therefore tell table values from variables by
            // element name alone.
            var xe = new XElement(ELEM_VARIABLE,
                                new XAttribute(ATTR_NAME, Name),
                                new XAttribute(ATTR_WERT, Wert),
                                new XAttribute(ATTR_ART, ART_TEXT)
                     );
            return xe;
        }

        /// <summary>
        /// Erzeugt ein Xml-Element für einen Numerischen ReportVariable
        /// </summary>
        private XElement getNumericVariable(string Name, string Wert)
        {
            // Wert stays a string and is not parsed or formatted here. Only the kind attribute,
            // ART_MONEY instead of ART_TEXT, marks the value as numeric. The caller must pass text
            // already formatted as it should appear.
            var xe = new XElement(ELEM_VARIABLE,
                    new XAttribute(ATTR_NAME, Name),
                    new XAttribute(ATTR_WERT, Wert),
                    new XAttribute(ATTR_ART, ART_MONEY)
                 );
            return xe;
        }

        /// <summary>
        /// Erzeugt ein Xml-Element für einen Bild-Report-Variable
        /// </summary>
        private XElement getImageVariable(string Name, string Wert)
        {
            // Wert is stored as given, under ART_BILD. What the string refers to is left to
            // whatever reads the report.
            var xe = new XElement(ELEM_VARIABLE,
                                new XAttribute(ATTR_NAME, Name),
                                new XAttribute(ATTR_WERT, Wert),
                                new XAttribute(ATTR_ART, ART_BILD)
                     );
            return xe;
        }
        #endregion

        #region func
        /// <summary>
        /// All PrintClass properties must be set before ShowPreview. FreeInstance is reached only
        /// after ShowPreview returns, and releases the shared instance.
        /// </summary>
        private void StartPreview()
        {
            QuareTix.Report.ConfigPreview dc = new QuareTix.Report.ConfigPreview();

            QuareTix.Common.KSModel config = new QuareTix.Common.KSModel(ConfigManager.Instance.MoLanguageDomain);
            // A single registration check gates all eight preview features below together. An
            // unregistered installation gets a preview with help, saving, RTF export, full screen,
            // every print option and sending switched off.
            bool IsReg = config.IsRegistered;

            dc.IsHelp = IsReg;
            dc.IsSave = IsReg;
            dc.IsSaveRTF = IsReg;
            dc.IsFullScreen = IsReg;
            dc.IsPrintCurrent = IsReg;
            dc.IsPrintAll = IsReg;
            dc.IsPrintFax = IsReg;
            dc.IsSend = IsReg;

            // The design template and the user report folder both come from ConfigManager, so the
            // preview uses whatever is configured at call time.
            PrintClass.Instance.DesignTemplate = ConfigManager.Instance.GetReport();

            PrintClass.Instance.Dir = ConfigManager.Instance.GetUserReports();
            PrintClass.Instance.Projektname = ModelClass.Instance.ProjectData.Projekttitel.Value;

            // Only an exactly empty title is replaced with "Unbenannt". A title made of spaces is
            // passed through unchanged.
            if (ModelClass.Instance.ProjectData.Projekttitel.Value == "")
            {
                PrintClass.Instance.Projektname = "Unbenannt";
            }

            PrintClass.Instance.Configurator = dc;
            // ThreeLetterISOLanguageName gives the ISO 639-2 code of the UI culture. A German UI
            // culture, for example, yields "deu".
            PrintClass.Instance.Language = System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName;

            PrintClass.Instance.HelpFile = ConfigManager.Instance.MainHelpFile();
            PrintClass.Instance.HelpKeyWord = HelpIDs.Projektbericht;
            // ReportContent is handed over as the finished XML document, so it must already hold
            // every element built by the methods above.
            PrintClass.Instance.XMLDocument = ReportContent;
            PrintClass.Instance.Handle = m_Handle;

            PrintClass.Instance.ShowPreview();

            PrintClass.Instance.FreeInstance();
        }

        #endregion

        #region LINQ

        /// <summary>
        /// Each predicate compares FieldName with the string nameof produces, which is only the
        /// enum member name without the enum type. The match is ordinal and case-sensitive.
        /// Renaming an enum member changes the string compared. A null FieldName throws
        /// NullReferenceException. These signatures fit Func&lt;ProductFieldInfo, bool&gt;, so they
        /// can be passed as method groups to LINQ calls such as Where or First.
        /// </summary>
        private static bool IsOptimizerSwitchOnVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.SwitchOnVoltage)); }
        private static bool IsOptimizerMPPTLowVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MPPTLowVoltage)); }
        private static bool IsOptimizerEuroEfficiency(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.EuroEfficiency)); }
        private static bool IsOptimizerMPPTHighVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MPPTHighVoltage)); }
        private static bool IsOptimizerMaxPower(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MaxPower)); }
        private static bool IsOptimizerMaxInputCurrent1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MaxInputCurrent1)); }
        private static bool IsOptimizerMaxVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MaxVoltage)); }
        private static bool IsOptimizerDimensions(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.Dimensions)); }
        private static bool IsOptimizerMaxInputVoltage1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MaxInputVoltage1)); }
        private static bool IsOptimizerMaxInputPower1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MaxInputPower1)); }
        private static bool IsOptimizerWeight(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.Weight)); }
        /// <summary>
        /// Because nameof drops the enum type, inverter and optimizer predicates for the same
        /// member name match the same field. IsInverterWeight and IsOptimizerWeight, for instance,
        /// both test for "Weight". The same holds for Dimensions, MaxPower, EuroEfficiency and the
        /// other shared names. Which product a field belongs to must therefore come from the
        /// collection being searched.
        /// </summary>
        private static bool IsInverterMaxInputPower2(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputPower2)); }
        private static bool IsInverterMaxInputPower1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputPower1)); }
        private static bool IsInverterNominalOutputPower(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalOutputPower)); }
        private static bool IsInverterWeight(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.Weight)); }
        private static bool IsOptimizerMaxEfficiency(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumOptimizerFields.MaxEfficiency)); }
        private static bool IsInverterVoltageRangeMPPT1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.VoltageRangeMPPT1)); }
        private static bool IsInverterNominalPowerFactor(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalPowerFactor)); }
        private static bool IsInverterVoltageRangeMPPT2(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.VoltageRangeMPPT2)); }
        private static bool IsInverterNominalGridVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalGridVoltage)); }
        private static bool IsInverterNominalACPower(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalACPower)); }
        private static bool IsInverterNominalACCurrent(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalACCurrent)); }
        private static bool IsInverterMaxEfficiency(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxEfficiency)); }
        private static bool IsInverterWorkingTemperatur(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.WorkingTemperatur)); }
        private static bool IsInverterNominalVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalVoltage)); }
        private static bool IsInverterEuroEfficiency(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.EuroEfficiency)); }
        private static bool IsInverterWarranty(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.Warranty)); }
        private static bool IsInverterNominalInputCurrent1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalInputCurrent1)); }
        private static bool IsInverterMaxPower(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxPower)); }
        private static bool IsInverterNominalInputCurrent2(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.NominalInputCurrent2)); }
        private static bool IsInverterMaxInputVoltage3(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputVoltage3)); }
        private static bool IsInverterMaxInputVoltage2(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputVoltage2)); }
        private static bool IsInverterMaxInputVoltage1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputVoltage1)); }
        private static bool IsInverterACConnection(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.ACConnection)); }
        private static bool IsInverterDCConnection(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.DCConnection)); }
        private static bool IsInverterMaxInputPower3(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputPower3)); }
        private static bool IsInverterMaxInputCurrent1(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputCurrent1)); }
        private static bool IsInverterMaxInputCurrent2(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputCurrent2)); }
        private static bool IsInverterMaxInputCurrent3(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MaxInputCurrent3)); }
        private static bool IsInverterMPPTHighVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MPPTHighVoltage)); }
        private static bool IsInverterMeasuringConcept(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MeasuringConcept)); }
        private static bool IsInverterCommunication(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.Communication)); }
        private static bool IsInverterMPPTLowVoltage(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.MPPTLowVoltage)); }
        private static bool IsInverterPhase(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.Phase)); }
        private static bool IsInverterDimensions(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.Dimensions)); }
        private static bool IsInverterGridMonitoring(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.GridMonitoring)); }
        private static bool IsInverterSocketType(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.SocketType)); }
        private static bool IsInverterVoltageRange(ProductFieldInfo p) { return p.FieldName.Equals(nameof(EnumInverterFields.VoltageRange)); }
        /// <summary>
        /// Holds the name to look for in a field, so one instance method can serve as a predicate
        /// for any name chosen at run time.
        /// </summary>
        private sealed class FieldNameMatcher
        {
            /// <summary>
            /// Must be set before Matches is called. While it is still null, Matches returns false
            /// for every tuple whose Value1 is not null.
            /// </summary>
            public string fieldName;

            public FieldNameMatcher() { }

            /// <summary>
            /// Compares Value1 ordinally and case-sensitively with fieldName. Value2 is ignored,
            /// and a tuple whose Value1 is null throws NullReferenceException.
            /// </summary>
            public bool Matches(TupelViewModel<string, string> tvm) { return tvm.Value1.Equals(fieldName); }
        }
        #endregion
    }
}
