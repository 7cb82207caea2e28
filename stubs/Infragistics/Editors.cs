// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinEditors): text, numeric,
// currency, combo and check editors and the picture box, each on the System.Windows.Forms control of
// its kind. Only what the program's files use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>A button shown inside an editor; a click raises the editor's EditorButtonClick.</summary>
    public class EditorButton
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button, object context) { Button = button; Context = context; }
        public EditorButton Button { get; }
        public object Context { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class ValidationErrorEventArgs : EventArgs { }

    /// <summary>Text box that shows its value as text and turns the text typed in back into the value.</summary>
    public abstract class TextEditorBase : TextBox, ISupportInitialize
    {
        bool showing;
        readonly EditorButtonCollection buttonsRight;

        protected TextEditorBase()
        {
            buttonsRight = new EditorButtonCollection(this);
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public EditorButtonCollection ButtonsRight { get { return buttonsRight; } }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>Shows the text without taking it as typed in.</summary>
        protected void Show(string text)
        {
            showing = true;
            try { base.Text = text; } finally { showing = false; }
        }

        /// <summary>Text typed in; true when it changed the value.</summary>
        protected abstract bool TakeText(string text);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!showing && TakeText(base.Text)) OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        internal void OnEditorButtonClick(EditorButton button)
        {
            EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, this));
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class EditorButtonCollection
        {
            readonly TextEditorBase owner;
            readonly List<EditorButton> items = new List<EditorButton>();
            internal EditorButtonCollection(TextEditorBase owner) { this.owner = owner; }
            public int Count { get { return items.Count; } }
            public EditorButton this[int index] { get { return items[index]; } }

            public void Add(EditorButton button)
            {
                items.Add(button);
                var b = new Button { Dock = DockStyle.Right, Width = 18, Text = "...", Cursor = Cursors.Default };
                b.Click += delegate { owner.OnEditorButtonClick(button); };
                owner.Controls.Add(b);
            }
        }
    }

    public class UltraTextEditor : TextEditorBase
    {
        /// <summary>The text as a value, as the pages bind it.</summary>
        public object Value { get { return Text; } set { Show(value == null ? "" : value.ToString()); } }

        protected override bool TakeText(string text) { return true; }
    }

    /// <summary>Numeric box: holds a number of its NumericType, shows it, takes what is typed in
    /// when it is a number within MinValue..MaxValue, and raises ValidationError on leaving when
    /// the text typed in was refused.</summary>
    public class UltraNumericEditorBase : TextEditorBase
    {
        object value;
        object minValue;
        object maxValue;
        NumericType numericType;
        bool refused;

        public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);
        public event ValidationErrorEventHandler ValidationError;

        public UltraNumericEditorBase()
        {
            value = Coerce(0);
            Show(Format(value));
        }

        public NumericType NumericType
        {
            get { return numericType; }
            set { numericType = value; if (this.value != null) this.value = Coerce(this.value); }
        }

        public object Value
        {
            get { return value; }
            set
            {
                object v = value == null || value is DBNull ? null : Coerce(value);
                bool changed = !Equals(v, this.value);
                this.value = v;
                refused = false;
                Show(Format(v));
                if (changed) OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>The value as a double, as the pages bind it.</summary>
        public double Double { get { return this.value == null ? 0 : Convert.ToDouble(this.value, CultureInfo.CurrentCulture); } set { Value = value; } }

        // The limits are kept as given and read in the NumericType the box has then: callers set
        // them before the type.
        public object MinValue { get { return minValue == null ? Limit(false) : Coerce(minValue); } set { minValue = value; } }
        public object MaxValue { get { return maxValue == null ? Limit(true) : Coerce(maxValue); } set { maxValue = value; } }
        public void ResetMinValue() { minValue = null; }
        public void ResetMaxValue() { maxValue = null; }

        public string MaskInput { get; set; }
        public char PromptChar { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public ButtonAlignment SpinButtonAlignment { get; set; }
        /// <summary>Whether an empty box means no value; else emptying it is refused.</summary>
        public bool Nullable { get; set; }

        protected virtual object Coerce(object v)
        {
            switch (numericType)
            {
                case NumericType.Double: return Convert.ToDouble(v, CultureInfo.CurrentCulture);
                case NumericType.Decimal: return Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                default: return Convert.ToInt32(v, CultureInfo.CurrentCulture);
            }
        }

        object Limit(bool max)
        {
            switch (numericType)
            {
                case NumericType.Double: return max ? double.MaxValue : double.MinValue;
                case NumericType.Decimal: return max ? decimal.MaxValue : decimal.MinValue;
                default: return max ? int.MaxValue : int.MinValue;
            }
        }

        static string Format(object v)
        {
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        bool InRange(object v)
        {
            var c = (IComparable)v;
            return c.CompareTo(MinValue) >= 0 && c.CompareTo(MaxValue) <= 0;
        }

        protected override bool TakeText(string text)
        {
            object v = null;
            refused = false;
            if (string.IsNullOrWhiteSpace(text)) refused = !Nullable;
            else
            {
                try { v = Coerce(text.Trim()); }
                catch (FormatException) { refused = true; }
                catch (OverflowException) { refused = true; }
                refused = refused || !InRange(v);
            }
            if (refused || Equals(v, value)) return false;
            value = v;
            return true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!refused) return;
            refused = false;
            ValidationError?.Invoke(this, new ValidationErrorEventArgs());
            Show(Format(value));
        }
    }

    public class UltraNumericEditor : UltraNumericEditorBase { }

    /// <summary>Numeric box holding a decimal amount.</summary>
    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        public UltraCurrencyEditor() { NumericType = NumericType.Decimal; }

        /// <summary>The amount as the pages bind it.</summary>
        public object EditFormattedValue { get { return Value; } set { Value = value; } }
    }

    /// <summary>Combo box; ValueChanged follows the selection.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Picture box; Image takes an Image (or null).</summary>
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }
        public new object Image { get { return base.Image; } set { base.Image = value as Image; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
