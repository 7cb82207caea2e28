// Stand-in for the Infragistics WinForms controls (Infragistics.Win): the appearance object and the
// enumerations the program's designer files set. Only what the program's files use.
using System.Collections;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Raised, Rounded1, Rounded4, Rounded4Thick, RoundedInset, TwoColor, FixedSingle }
    public enum UIElementButtonStyle { Default, Flat, FlatBorderless, Office2003ToolbarButton, Office2003WindowsXPToolbar, Office2007RibbonButton, Popup, WindowsVistaButton, WindowsVistaTaskbar, WindowsXPCommandButton }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Elliptical, Horizontal, Vertical }
    public enum GradientAlignment { Default, Element }
    public enum HeaderStyle { Default, Office2007, WindowsVista, WindowsXPCommand }
    public enum Alpha { Default, Opaque, Transparent }
    public enum ButtonAlignment { Left, Right }
    public enum ImageBackgroundStyle { Default, Centered, Stretched }
    public enum SpinButtonDisplayStyle { None, OnLeft, OnRight }
    public enum TextRenderingMode { Default, GDI, GDIPlus }
    public enum TextTrimming { Default, None, EllipsisCharacter }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Flat }

    /// <summary>Font settings of an appearance; kept as set.</summary>
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
    }

    /// <summary>Colours, images and alignment of an element; kept as set.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public Image ImageBackgroundDisabled { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public System.Windows.Forms.Cursor Cursor { get; set; }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }

    /// <summary>Entry of a value list; the program only names the type.</summary>
    public class ValueListItem { }
}

namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowMoving { None, AllowAll }
}

namespace Infragistics.Shared
{
    /// <summary>Step of a spin button on a date/time editor; kept as set.</summary>
    public class DateTimeIncrement
    {
        public int Minutes { get; set; }
    }

    /// <summary>Base of the keyed collections; the program looks up a member's index through it.</summary>
    public abstract class KeyedSubObjectsCollectionBase : IEnumerable
    {
        public abstract int Count { get; }
        public abstract int IndexOf(object obj);
        public abstract IEnumerator GetEnumerator();
    }
}
