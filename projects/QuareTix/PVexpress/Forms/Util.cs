namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Short words the wiring editor puts between its numbers (module count, peak power, per MPP
    /// tracker). They came without their text; each reads as its name.
    /// </summary>
    public static class Util
    {
        public static string CR_modul { get { return "Modul"; } }

        public static string CR_Peak { get { return "Peak"; } }

        public static string Je { get { return "je"; } }
    }
}
