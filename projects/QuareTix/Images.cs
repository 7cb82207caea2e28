// The program's image resources. The art did not come with the code: each image is a blank
// (transparent) placeholder of the size its name gives, 16 x 16 pixels where the name gives none.
namespace QuareTix {
    using System.Drawing;

    /// <summary>
    /// Every property builds a new Bitmap on each read; nothing is cached. Two reads give two
    /// distinct objects, and each caller owns and disposes what it gets.
    /// </summary>
    internal class Images {

        /// <summary>
        /// new Bitmap(width, height) is 32 bpp ARGB with all pixels zero, which is fully
        /// transparent.
        /// </summary>
        internal static Bitmap NotDefined { get { return new Bitmap(16, 16); } }

        internal static Bitmap SI5048_16 { get { return new Bitmap(16, 16); } }

        internal static Bitmap anlage_entfernen { get { return new Bitmap(16, 16); } }

        internal static Bitmap anlage_hinzufuegen { get { return new Bitmap(16, 16); } }

        internal static Bitmap auswahl { get { return new Bitmap(16, 16); } }

        internal static Bitmap auswahl_hinzufuegen { get { return new Bitmap(16, 16); } }

        internal static Bitmap auswahl_loeschen { get { return new Bitmap(16, 16); } }

        internal static Bitmap batterieWR { get { return new Bitmap(16, 16); } }

        internal static Bitmap batterie_16 { get { return new Bitmap(16, 16); } }

        internal static Bitmap bearbeiten { get { return new Bitmap(16, 16); } }

        internal static Bitmap chart_line { get { return new Bitmap(16, 16); } }

        internal static Bitmap collapse { get { return new Bitmap(16, 16); } }

        internal static Bitmap database_add { get { return new Bitmap(16, 16); } }

        internal static Bitmap datenabgleich { get { return new Bitmap(16, 16); } }

        /// <summary>
        /// The only 32 x 32 image here; code that lays it out next to the 16 x 16 icons has to
        /// allow for the larger size.
        /// </summary>
        internal static Bitmap error_32x32 { get { return new Bitmap(32, 32); } }

        internal static Bitmap expand { get { return new Bitmap(16, 16); } }

        internal static Bitmap favoriten { get { return new Bitmap(16, 16); } }

        internal static Bitmap favoriten_hinzufuegen { get { return new Bitmap(16, 16); } }

        internal static Bitmap favoriten_loeschen { get { return new Bitmap(16, 16); } }

        internal static Bitmap generator { get { return new Bitmap(16, 16); } }

        internal static Bitmap grafik { get { return new Bitmap(16, 16); } }

        internal static Bitmap help { get { return new Bitmap(16, 16); } }

        internal static Bitmap kopieren { get { return new Bitmap(16, 16); } }

        internal static Bitmap loeschen { get { return new Bitmap(16, 16); } }

        /// <summary>
        /// Both logos are 300 x 80 pixels, not square. Code that scales or places them takes the
        /// size from Width and Height.
        /// </summary>
        internal static Bitmap logo_gardazo_software_300dpi_54mm_breit { get { return new Bitmap(300, 80); } }

        internal static Bitmap logo_gardazo_software_registrierung { get { return new Bitmap(300, 80); } }

        internal static Bitmap mal { get { return new Bitmap(16, 16); } }

        internal static Bitmap meldungen_info { get { return new Bitmap(16, 16); } }

        internal static Bitmap modul_silizium { get { return new Bitmap(16, 16); } }

        internal static Bitmap modulflaeche { get { return new Bitmap(16, 16); } }

        internal static Bitmap modulverschaltung { get { return new Bitmap(16, 16); } }

        internal static Bitmap neu { get { return new Bitmap(16, 16); } }

        internal static Bitmap photo_plan { get { return new Bitmap(16, 16); } }

        internal static Bitmap projekt_oeffnen { get { return new Bitmap(16, 16); } }

        internal static Bitmap projektbericht { get { return new Bitmap(16, 16); } }

        internal static Bitmap simulation { get { return new Bitmap(16, 16); } }

        internal static Bitmap spalten_auswaehlen { get { return new Bitmap(16, 16); } }

        internal static Bitmap speichern { get { return new Bitmap(16, 16); } }

        internal static Bitmap start { get { return new Bitmap(16, 16); } }

        internal static Bitmap suche { get { return new Bitmap(16, 16); } }

        internal static Bitmap tabelle { get { return new Bitmap(16, 16); } }

        internal static Bitmap unternehmen { get { return new Bitmap(16, 16); } }

        internal static Bitmap wechselrichterhaeufigkeit { get { return new Bitmap(16, 16); } }
    }
}
