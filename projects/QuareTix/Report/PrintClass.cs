/*
 * Builds a List & Label list report from an XML document and shows it as a preview or exports it
 * as RTF. ReadXML turns the children of each FORMULARFELDER element under "content/VARIABLEN" into
 * ZeilenClass rows, and each row is tagged with the most recent TYP value. Print registers one
 * table per distinct section, then the variables and fields. It starts the job in preview or
 * export mode, depending on IsPreviewNotRTF, and sends the field rows until the engine stops
 * asking for another pass. One shared instance, reached through Instance, keeps the rows and the
 * ListLabel object between calls.
 */
using System;
using System.Collections.Generic;
using combit.ListLabel13;
using System.Xml.Linq;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Properties;

namespace QuareTix.Report
{
    public class PrintClass
    {
        #region Felder
        /// <summary>
        /// Assigned as LicensingInfo to every ListLabel this class creates, both in the constructor
        /// and in FreeAndCreateInstance.
        /// </summary>
        private const string _LizenceKey = "YOUR_LICENSE_KEY";
        /// <summary>
        /// Return codes compared with the engine's results: DefiniereFelder loops while a call
        /// returns LL_WRN_REPEAT_DATA, and Print repeats the field pass while it gets
        /// LL_PRINT_AGAIN.
        /// </summary>
        private const int LL_WRN_REPEAT_DATA = -998;
        private const int LL_PRINT_AGAIN = -996;
        /// <summary>
        /// Option indexes passed to LlSetOptionString and LlPrintSetOptionString in StartPrint.
        /// </summary>
        private const int LL_OPTIONSTR_PREVIEWFILENAME = 46;
        private const int LL_PRNOPTSTR_EXPORT = 2;

        /// <summary>
        /// Created lazily by Instance and set back to null by FreeInstance.
        /// </summary>
        private static PrintClass PrintSingleton;
        /// <summary>
        /// Filled only by ReadXML; the other methods read it and overwrite each row's idx as they
        /// go.
        /// </summary>
        private readonly List<ZeilenClass> Zeilen;
        private ListLabel ListLabelObj;

        private string m_DesignTemplate;
        private string m_Dir;
        #endregion
        #region Konstruktor

        /// <summary>
        /// The constructor is protected, so outside code obtains the object through Instance.
        /// </summary>
        protected PrintClass()
        {
            ListLabelObj = new ListLabel();
            ListLabelObj.LicensingInfo = _LizenceKey;
            Zeilen = new List<ZeilenClass>();
        }
        #endregion
        #region Public Menthoden und Eigenschaften
        /// <summary>
        /// Built on first read; after FreeInstance the next read creates a new object with no rows
        /// and all properties unset.
        /// </summary>
        public static PrintClass Instance
        {
            get
            {
                if (PrintSingleton == null)
                {
                    PrintSingleton = new PrintClass();
                }
                return PrintSingleton;
            }
        }

        /// <summary>
        /// Gives later print runs a fresh engine object while keeping the rows and every property
        /// value.
        /// </summary>
        public void FreeAndCreateInstance()
        {
            ListLabelObj.Dispose();
            ListLabelObj = new ListLabel();
            ListLabelObj.LicensingInfo = _LizenceKey;
        }
        /// <summary>
        /// Disposes the engine and drops the shared reference, so the next Instance read builds a
        /// new object.
        /// </summary>
        public void FreeInstance()
        {
            ListLabelObj.Dispose();
            PrintSingleton = null;
        }
        /// <summary>
        /// Tables, variables, fields (registered without printing) and export parameters must all
        /// be set before StartPrint. Print itself does not read XML; it uses whatever rows ReadXML
        /// left in Zeilen. It returns false only when StartPrint fails.
        /// </summary>
        public bool Print()
        {
            DefiniereTabellen();
            DefiniereVariablen();
            DefiniereFelder(false);
            SetParameter();

            if (!StartPrint())
            {
                return false;
            }

            while (!ListLabelObj.Core.LlPrint()) ;

            // After the job has started, the variables are registered again, and the variables
            // whose typ is not "s" are also defined as fields.
            DefiniereVariablen();
            DefineBooleans();

            // DefiniereFelder returns the LlPrintFieldsEnd result, and all field rows are sent
            // again for as long as that result is LL_PRINT_AGAIN.
            while (DefiniereFelder(true) == LL_PRINT_AGAIN)
            {
            }
            ListLabelObj.Core.LlPrintEnd();


            return true;

        }

        /// <summary>
        /// An empty name means Print failed. The dialog opens only if the file exists, and the file
        /// is deleted after the dialog closes.
        /// </summary>
        public void ShowPreview()
        {
            string Filename = PreviewPrint();
            if (Filename == "")
                return;
            FormProjectReport p = new FormProjectReport();
            p.Filename = Filename;
            p.Language = Language;
            p.HelpFile = HelpFile;
            p.HelpKeyWord = HelpKeyWord;
            p.Configurator = Configurator;
            if (File.Exists(Filename))
            {
                p.ShowDialog();
            }
            File.Delete(Filename);
            p.FreeInstance();
        }
        /// <summary>
        /// Forces preview mode so SetParameter skips the export settings. The file name comes from
        /// GetLLFile before printing, which also removes an older file with that name.
        /// </summary>
        public string PreviewPrint()
        {
            ReadXML();
            IsPreviewNotRTF = true;
            string LLFile = GetLLFile();
            if (!Print())
                LLFile = "";
            return LLFile;
        }
        public string DesignTemplate
        {
            get { return m_DesignTemplate; }
            set { m_DesignTemplate = value; }
        }

        public string Language { get; set; }
        public IntPtr Handle { get; set; }
        public bool IsPreviewNotRTF { get; set; }

        public XDocument XMLDocument { get; set; }

        public string HelpFile { get; set; }

        public string HelpKeyWord { get; set; }

        public string Projektname { get; set; }

        public string RTFFilename { get; set; }

        public ConfigPreview Configurator { get; set; }

        /// <summary>
        /// Adds a trailing separator through IncludeSlash and creates the directory, so GetLLFile
        /// and the export path can append file names directly.
        /// </summary>
        public string Dir
        {
            get { return m_Dir; }
            set
            {
                m_Dir = FileFunctions.IncludeSlash(value);
                if (!Directory.Exists(m_Dir))
                    Directory.CreateDirectory(m_Dir);
            }
        }
        #endregion
        #region Private Methoden

        /// <summary>
        /// Needs XMLDocument to have a root named "content"; if it does not, Element returns null
        /// and the call on it throws. Elements other than TYP and FORMULARFELDER are skipped. Each
        /// child of a FORMULARFELDER element becomes one row.
        /// </summary>
        private void ReadXML()
        {
            string Abschnitt = "";
            Zeilen.Clear();
            XElement projektEigenschaftenInVariablen = new XElement("Projekt",
                            XMLDocument.Element("content").Elements("VARIABLEN"));
            foreach (XElement setElement in projektEigenschaftenInVariablen.Elements())
            {
                foreach (XElement element in setElement.Elements())
                {
                    string elementName = element.Name.ToString();
                    if (elementName == "TYP")
                    {
                        // The section name carries over to every later FORMULARFELDER element,
                        // even in following VARIABLEN elements, until another TYP appears.
                        Abschnitt = element.Value;
                    }
                    if (elementName != "FORMULARFELDER")
                    {
                        continue;
                    }
                    foreach (XElement variable in element.Elements())
                    {
                        ZeilenClass Zeile = new ZeilenClass(Abschnitt);
                        // Only children named "var" become variables; every other child becomes a
                        // field row.
                        Zeile.IsVariable = (variable.Name.ToString() == "var");
                        foreach (XAttribute attribut in variable.Attributes())
                        {
                            string attributName = attribut.Name.ToString();
                            if (attributName.StartsWith("Name"))
                            {
                                // For an attribute named "Name12", removing the first four
                                // characters leaves 12 as idx. A suffix that is not numeric makes
                                // Convert throw FormatException.
                                Zeile.idx = Convert.ToInt32(attributName.Remove(0, 4));
                                Zeile.Name = attribut.Value;
                            }
                            // Attributes are matched by prefix, so if several start with "val" or
                            // "typ", the last one read wins.
                            if (attributName.StartsWith("val"))
                            {
                                Zeile.wert = attribut.Value;
                            }
                            if (attributName.StartsWith("typ"))
                            {
                                Zeile.typ = attribut.Value;
                            }
                        }
                        Zeilen.Add(Zeile);

                    }
                }
            }

        }
        /// <summary>
        /// Adds each variable row under its Name with the type id for index 0. Before the check, it
        /// resets idx to 0 on every row, field rows included.
        /// </summary>
        private void DefiniereVariablen()
        {
            for (int i = 0; i < Zeilen.Count; i++)
            {
                ZeilenClass Zeile = Zeilen[i];
                Zeile.idx = 0;
                if (!Zeile.IsVariable)
                    continue;
                ListLabelObj.Variables.Add(Zeile.Name, Zeile.wert, Zeile.GetTypeId(0));

            }
        }
        /// <summary>
        /// The current table name comes from the engine. When that name is empty, every field row
        /// is added; otherwise only rows whose section matches it. Each row is added GetCount()
        /// times, with idx set to 0 through GetCount()-1 before each Add. Without printing it
        /// returns 0.
        /// </summary>
        private int DefiniereFelder(bool IsPrinting)
        {
            int LL_ERR = 0;
            string currenTable = ListLabelObj.Core.LlPrintDbGetCurrentTable();
            for (int i = 0; i < Zeilen.Count; i++)
            {
                ZeilenClass Zeile = Zeilen[i];
                if (Zeile.IsVariable)
                    continue;
                if (currenTable != "" && currenTable != Zeile.abschnitt)
                    continue;
                for (int n = 0; n < Zeile.GetCount(); n++)
                {
                    Zeile.idx = n;
                    ListLabelObj.Fields.Add(Zeile.Name, Zeile.wert, Zeile.GetTypeId(n));
                }
                if (IsPrinting)
                {
                    // While LlPrintFields returns LL_WRN_REPEAT_DATA, LlPrint is called and the
                    // same fields are sent again.
                    while (ListLabelObj.Core.LlPrintFields() == LL_WRN_REPEAT_DATA)
                        ListLabelObj.Core.LlPrint();


                }
            }
            if (IsPrinting)
                while ((LL_ERR = ListLabelObj.Core.LlPrintFieldsEnd()) == LL_WRN_REPEAT_DATA) ;
            return LL_ERR;
        }
        private void DefiniereTabellen()
        {
            List<string> Tabellen = getTabellen();
            for (int i = 0; i < Tabellen.Count; i++)
            {
                ListLabelObj.Core.LlDbAddTable(Tabellen[i]);
            }
        }
        /// <summary>
        /// Keeps sections in order of first appearance: rows tagged A, B, A give [A, B]. A row with
        /// an empty section name adds "" as a table.
        /// </summary>
        private List<string> getTabellen()
        {
            List<string> Tabellen = new List<string>();
            for (int i = 0; i < Zeilen.Count; i++)
            {
                if (Tabellen.IndexOf(Zeilen[i].abschnitt) == -1)
                    Tabellen.Add(Zeilen[i].abschnitt);
            }
            return Tabellen;
        }
        private string GetLLFile()
        {
            // With Dir "C:\Temp\" and template "Bericht.lst" this gives
            // "C:\Temp\Bericht_lb.ll". If an existing file cannot be removed, a "1" is put in
            // front of the name and the check runs again.
            string LLFile = Dir + Path.GetFileNameWithoutExtension(m_DesignTemplate) + "_lb.ll";
            while (File.Exists(LLFile))
            {
                File.Delete(LLFile);
                if (!File.Exists(LLFile))
                    return LLFile;
                LLFile = Dir + "1" + Path.GetFileName(LLFile);

            }
            return LLFile;
        }
        /// <summary>
        /// Title is empty, so the banner is the resource text followed by a newline.
        /// LL_No_Printer_Exception is caught only in the preview branch. There, GetLLFile is called
        /// a second time, which again deletes any file with the computed name.
        /// </summary>
        private bool StartPrint()
        {
            string Title = "";
            string Banner = QuareTix.Properties.Resources.RS_ZusammenstellenDerUnterlagen + "\n" + Title;
            if (IsPreviewNotRTF)
            {
                try
                {

                    ListLabelObj.Core.LlPrintWithBoxStart(LlProject.List, DesignTemplate, LlPrintMode.Preview, LlBoxType.NormalWait, Handle, Banner);
                    // The preview file name is set without its extension.
                    ListLabelObj.Core.LlSetOptionString(LL_OPTIONSTR_PREVIEWFILENAME, Path.GetFileNameWithoutExtension(GetLLFile()));
                    ListLabelObj.Core.LlPreviewSetTempPath(Dir);
                }
                catch (LL_No_Printer_Exception)
                {
                    MessageBox.Show(QuareTix.Properties.Resources.RS_NoPrinter);
                    return false;
                }
            }
            else
            {
                ListLabelObj.Core.LlPrintWithBoxStart(LlProject.List, DesignTemplate, LlPrintMode.Export, LlBoxType.NormalWait, Handle, "");
                // Sets RTF as the format for the export started just above.
                ListLabelObj.Core.LlPrintSetOptionString(LL_PRNOPTSTR_EXPORT, "RTF");
            }
            return true;
        }
        /// <summary>
        /// IncrementalPreview stays false in preview mode. In export mode it becomes true, and the
        /// export goes to Dir plus RTFFilename with fixed resolution and page-size values passed as
        /// strings.
        /// </summary>
        private void SetParameter()
        {
            ListLabelObj.IncrementalPreview = false;
            if (IsPreviewNotRTF)
                return;
            string RTFFilename = this.RTFFilename;

            ListLabelObj.IncrementalPreview = true;

            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "Path", "Path", Dir);
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "Filename", "Filename", RTFFilename);
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "OutputType", "OutputType", "Both");
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "TargetDpi", "TargetDpi", "200");
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "FixWidthDescription", "FixWidthDescription", "True");
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "HiResPageWidthLimit", "HiResPageWidthLimit", "20.5");
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "HiResPageHeightLimit", "HiResPageHeightLimit", "29.0");
            ListLabelObj.Core.LlXSetParameter(LlExtensionType.Export, "HiResRatioX", "HiResRatioX", "2");
        }
        /// <summary>
        /// Despite the method name, every index of every variable row whose typ is not "s" is
        /// defined as a field through LlDefineFieldExt, with idx set before each call.
        /// </summary>
        private void DefineBooleans()
        {
            for (int i = 0; i < Zeilen.Count; i++)
            {
                ZeilenClass Zeile = Zeilen[i];
                if (!Zeile.IsVariable)
                    continue;
                for (int n = 0; n < Zeile.GetCount(); n++)
                {
                    Zeile.idx = n;
                    if (Zeile.typ != "s")
                    {
                        ListLabelObj.Core.LlDefineFieldExt(Zeile.Name, Zeile.wert, Zeile.GetTypeId(n));
                    }
                }

            }
        }
        #endregion
    }
}
