// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinMaskedEdit): a masked
// edit box on a System.Windows.Forms text box. Only what the program's files use.
using System;
using System.Globalization;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }
    public enum EditAsType { UseSpecifiedMask, String, Time }

    /// <summary>Text box whose Value is DBNull when empty and, when edited as time, a DateTime.</summary>
    public class UltraMaskedEdit : TextEditorBase
    {
        public EditAsType EditAs { get; set; }
        public string InputMask { get; set; }
        public char PromptChar { get; set; }
        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public UIElementButtonStyle SpinButtonStyle { get; set; }
        public DateTimeIncrement SpinIncrement { get; set; }

        protected override bool TakeText(string text) { return true; }

        public object Value
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Text)) return DBNull.Value;
                DateTime t;
                if (EditAs == EditAsType.Time && DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out t)) return t;
                return Text;
            }
            set
            {
                DateTime t;
                if (EditAs == EditAsType.Time && value is string && DateTime.TryParse((string)value, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out t))
                    value = t;
                Text = EditAs == EditAsType.Time && value is DateTime ? ((DateTime)value).ToString("HH:mm", CultureInfo.InvariantCulture)
                    : Convert.ToString(value == DBNull.Value ? null : value, CultureInfo.CurrentCulture);
            }
        }
    }
}
