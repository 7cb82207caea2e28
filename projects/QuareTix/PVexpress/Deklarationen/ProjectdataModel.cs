using System;
using System.Xml.Serialization;
using QuareTix.PVexpress.Deklarationen;
using System.Drawing;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Dieses Model beschreibt die Projektdaten wie sie im Projektformular zu finden sind.
    /// </summary>
    [Serializable()]
    public class ProjectdataModel
    {

        private ValueClass<string> _projekttitel;
        private ValueClass<string> _projektnummer;
        private ValueClass<string> _bearbeiterin;
        private ValueClass<string> _projektbeschreibung;
        private ValueClass<Image> _projektabbildung;
        private ValueClass<string> _meteoFile;

        /// <summary>
        /// Anschrift des Anlagenstandorts.
        /// </summary>
        private Adresse _anlagenStandort;
        /// <summary>
        /// GetSet - Methode für <see cref="_anlagenStandort"/>.
        /// </summary>
        public Adresse AnlagenStandort
        {
            get 
            {
                return _anlagenStandort;
            }
            set
            {
                _anlagenStandort = value;
            }
        }

        /// <summary>
        /// Anschrift des Kundens.
        /// </summary>
        private Adresse _kundenAdresse;
        /// <summary>
        /// GetSet - Methode für <see cref="_kundenAdresse"/>.
        /// </summary>
        public Adresse KundenAdresse
        {
            get
            {
                return _kundenAdresse;
            }
            set
            {
                _kundenAdresse = value;
            }
        }

        private CustomerData _customerDetails;
        public CustomerData CustomerDetails
        {
            get
            {
                return _customerDetails;
            }
            set
            {
                _customerDetails = value;
            }
        }

        /// <summary>
        /// Konstruktor für das ProjekdatenModel.
        /// </summary>
        public ProjectdataModel()
        {
            // Every field gets a non-null wrapper here, so callers can read .Value without a null
            // check. The labels are resolved through Sprache when the model is built, so they keep
            // the language that was active at that moment.
            _projekttitel = new ValueClass<string>("", Sprache.Instance.Text(47, "Projekttitel"));
            _projektnummer = new ValueClass<string>("", Sprache.Instance.Text(48, "Projektnummer"));
            _bearbeiterin = new ValueClass<string>("", Sprache.Instance.Text(49, "Bearbeiterin"));
            _projektbeschreibung = new ValueClass<string>("", Sprache.Instance.Text(50, "Projektbeschreibung"));
            _meteoFile = new ValueClass<string>(string.Empty, Sprache.Instance.Text(51, "Wetterdatensatz"));
            // The picture is the only value that starts as null, so consumers must handle a
            // project without an image.
            _projektabbildung = new ValueClass<Image>(null, Sprache.Instance.Text(52, "Projektabbildung"));
            // Customer details and both addresses start as empty objects rather than null. Their
            // setters do not guard against null, however.
            _customerDetails = new CustomerData();
            _kundenAdresse = new Adresse();
            _anlagenStandort = new Adresse();
        }
        /// <summary>
        /// Getter und Setter Methode für den <see cref="Projekttitel"/>
        /// </summary>
        public ValueClass<string> Projekttitel
        {
            get { return _projekttitel; }
            set { _projekttitel = value; }
        }

        /// <summary>
        /// Getter und Setter Methode für die <see cref="Projektnummer"/>
        /// </summary>
        public ValueClass<string> Projektnummer
        {
            get { return _projektnummer; }
            set { _projektnummer = value; }
        }

        /// <summary>
        /// Getter und Setter Methode für die <see cref="Bearbeiterin"/>
        /// </summary>
        public ValueClass<string> Bearbeiterin
        {
            get { return _bearbeiterin; }
            set { _bearbeiterin = value; }
        }

        /// <summary>
        /// Getter und Setter Methode für die <see cref="Projektbeschreibung"/>
        /// </summary>
        public ValueClass<string> Projektbeschreibung
        {
            get { return _projektbeschreibung; }
            set { _projektbeschreibung = value; }
        }

        /// <summary>
        /// Getter und Setter Methode für den <see cref="Projektabbildung"/>
        /// </summary>
        public ValueClass<Image> Projektabbildung
        {
            get { return _projektabbildung; }
            set { _projektabbildung = value; }
        }

        /// <summary>
        /// Getter und Setter Methode für die <see cref="MeteoFile"/>
        /// </summary>
        public ValueClass<string> MeteoFile
        {
            get { return _meteoFile; }
            set { _meteoFile = value; }
        }
        /// <summary>
        /// Name des Wetterdatensatzes.
        /// </summary>
        public string MeteoName
        {
            get
            {
                // Looked up again on every read, with no caching. Replacing MeteoFile with null
                // makes this getter throw. The default empty file name is passed through as it
                // stands.
                return PVSOLWrapperClass.Instance.GetLocationName(MeteoFile.Value);
            }
        }
    }
}
