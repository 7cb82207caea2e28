// Stand-in for combit List & Label 13 (report renderer). It renders nothing: a print job writes
// the variables, the tables and the records of fields it is handed, as plain text, to the file
// where the preview or the export would go. Preview files take the name the program sets as
// preview file name (option 46) in the preview temp path, with the extension ".ll"; an export
// goes to the file named by its "Filename" parameter, in the folder its "Path" parameter names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace combit.ListLabel13
{
    public class LL_No_Printer_Exception : Exception
    {
        public LL_No_Printer_Exception(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Names with values and types, in the order they were added; adding a name again replaces
    /// its value.
    /// </summary>
    public class LlDataCollection
    {
        internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

        public void Add(string name, string value, LlFieldType type)
        {
            Items.RemoveAll(i => i.Key == name);
            Items.Add(new KeyValuePair<string, string>(name, value + " (" + type + ")"));
        }

        internal void WriteTo(StringBuilder text)
        {
            foreach (var item in Items)
                text.AppendLine(item.Key + " = " + item.Value);
        }
    }

    public class ListLabel : IDisposable
    {
        public const string PreviewExtension = ".ll";

        public ListLabel()
        {
            Variables = new LlDataCollection();
            Fields = new LlDataCollection();
            Core = new LlCore(this);
        }

        public string LicensingInfo { get; set; }

        public bool IncrementalPreview { get; set; }

        public LlDataCollection Variables { get; private set; }

        public LlDataCollection Fields { get; private set; }

        public LlCore Core { get; private set; }

        public void Dispose()
        {
        }
    }

    public class LlCore
    {
        private const int LL_OPTIONSTR_PREVIEWFILENAME = 46;
        private const int LL_PRINT_AGAIN = -996;

        private readonly ListLabel owner;
        private readonly List<string> tables = new List<string>();
        private readonly Dictionary<string, string> exportParameters = new Dictionary<string, string>();
        private readonly StringBuilder output = new StringBuilder();
        private int currentTable = -1;
        private bool preview;
        private string previewFileName = "";
        private string previewPath = "";
        private string exportFormat = "";

        internal LlCore(ListLabel owner)
        {
            this.owner = owner;
        }

        public void LlDbAddTable(string table)
        {
            tables.Add(table);
        }

        public void LlPrintWithBoxStart(LlProject project, string projectFile, LlPrintMode mode, LlBoxType boxType, IntPtr parent, string title)
        {
            preview = mode == LlPrintMode.Preview;
            output.Clear();
            output.AppendLine("Project: " + projectFile);
            output.AppendLine("Tables: " + string.Join(", ", tables));
            owner.Fields.Items.Clear();
            currentTable = tables.Count > 0 ? 0 : -1;
        }

        public void LlSetOptionString(int option, string value)
        {
            if (option == LL_OPTIONSTR_PREVIEWFILENAME)
                previewFileName = value;
        }

        public void LlPreviewSetTempPath(string path)
        {
            previewPath = path;
        }

        public void LlPrintSetOptionString(int option, string value)
        {
            exportFormat = value;
        }

        public void LlXSetParameter(LlExtensionType type, string extension, string key, string value)
        {
            exportParameters[key] = value;
        }

        /// <summary>
        /// Prints a page with the variables; every page fits.
        /// </summary>
        public bool LlPrint()
        {
            output.AppendLine("[Variables]");
            owner.Variables.WriteTo(output);
            return true;
        }

        public void LlDefineFieldExt(string name, string value, LlFieldType type)
        {
            owner.Fields.Add(name, value, type);
        }

        public string LlPrintDbGetCurrentTable()
        {
            return currentTable >= 0 ? tables[currentTable] : "";
        }

        /// <summary>
        /// Prints the fields added since the last record as one record of the current table.
        /// </summary>
        public int LlPrintFields()
        {
            output.AppendLine("[Record " + LlPrintDbGetCurrentTable() + "]");
            owner.Fields.WriteTo(output);
            owner.Fields.Items.Clear();
            return 0;
        }

        /// <summary>
        /// Ends the current table; asks for the next one when there is one.
        /// </summary>
        public int LlPrintFieldsEnd()
        {
            if (currentTable >= 0 && currentTable < tables.Count - 1)
            {
                currentTable++;
                return LL_PRINT_AGAIN;
            }
            return 0;
        }

        public void LlPrintEnd()
        {
            string file;
            if (preview)
            {
                file = Path.Combine(previewPath, previewFileName + ListLabel.PreviewExtension);
            }
            else
            {
                string folder;
                exportParameters.TryGetValue("Path", out folder);
                file = Path.Combine(folder ?? "", exportParameters["Filename"]);
                output.Insert(0, "Export: " + exportFormat + Environment.NewLine);
            }
            File.WriteAllText(file, output.ToString());
            currentTable = -1;
        }
    }
}
