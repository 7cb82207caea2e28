// Stand-in for the constant pool that the obfuscator left behind for some default values of the
// off-grid models (captions and the default battery and battery inverter IDs). It decodes nothing:
// each member is text made from its own name and number; the IDs are GUIDs made from the number.

namespace QuareTix.PVexpress.Deklarationen
{
    internal static class SampleData
    {
        internal static readonly string Strings1 = "Strings1";
        internal static readonly string Strings2 = "Strings2";
        internal static readonly string Strings73 = "Strings73";
        internal static readonly string Strings77 = "Strings77";
        internal static readonly string Strings81 = "Strings81";
        internal static readonly string Strings85 = "Strings85";
        internal static readonly string Array1 = "Array1";
        internal static readonly string Array2 = "00000000-0000-0000-0000-000000000002";
        internal static readonly string Array3 = "00000000-0000-0000-0000-000000000003";
        internal static readonly string Array4 = "Array4";
        internal static readonly string Array5 = "Array5";
        internal static readonly string Bools1 = "Bools1";
        internal static readonly string Bools2 = "Bools2";
        internal static readonly string Doubles2 = "Doubles2";
        internal static readonly string Doubles3 = "Doubles3";
        internal static readonly string Doubles4 = "Doubles4";
        internal static readonly string Doubles5 = "Doubles5";
        internal static readonly string Doubles8 = "Doubles8";
        internal static readonly string Doubles9 = "Doubles9";
        internal static readonly string Doubles10 = "Doubles10";
        internal static readonly string Doubles12 = "Doubles12";
        internal static readonly string Doubles13 = "Doubles13";
        internal static readonly string Doubles14 = "Doubles14";
    }
}
