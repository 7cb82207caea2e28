namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Beschriftungstexte des Datenmodells nach Textnummer. Es gibt keine Übersetzungstabelle zu den
    /// Nummern, daher gilt der mitgegebene Text.
    /// </summary>
    public class Sprache
    {
        private static Sprache instance;

        public static Sprache Instance
        {
            get
            {
                if (instance == null)
                    instance = new Sprache();
                return instance;
            }
        }

        public string Text(int aId, string aText)
        {
            return aText;
        }
    }
}
