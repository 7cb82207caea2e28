// Stand-in for the Infragistics WinForms controls (Infragistics.Win.Misc): button, label, group box
// and validator, each on the System.Windows.Forms control of its kind. Only what the program uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, CustomSolid, Etched, HeaderDouble, HeaderDoubleSolid, Rectangle, RectangleRounded, Rounded3 }

    public class UltraButton : Button, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public Appearance PressedAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public bool ShowOutline { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool AcceptsFocus { get; set; }
        public System.Drawing.Size ImageSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraLabel : Label, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Holds validation settings of the form's editors; the forms check their values themselves.</summary>
    public class UltraValidator : Component, ISupportInitialize
    {
        public UltraValidator() { }
        public UltraValidator(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
