/*
 * Holds the cable data of one inverter: the AC cross-section and length, the inverter name and
 * rated power, the feed phases, the generator power, a count, the module field's ID and name, and
 * a list of MPP cable entries. It is a plain property bag. Every getter returns the stored field
 * and every setter stores the value unchecked, so any range or consistency rule must be kept by
 * the caller.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.Kabel.Schnittstelle
{
    public class KabelObj
    {
        #region private

        private KabelValueClass<Double> querschnittAC;
        private KabelValueClass<Double> kabellaengeAC;
        private String wRDescription;
        private Guid modulfeldID;
        private String modulfeldName;
        /// <summary>
        /// The list is exposed by reference, so items added through the getter change this object,
        /// and the setter may replace it with another list or with null.
        /// </summary>
        private List<MPPKabelObj> mppKabelListe;
        private Double nennleistungAC;
        private Int32 anzahlEinspeisephasen;
        private Double generatorleistung;
        private Int32 haeufigkeit;
        #endregion

		/// <summary>
		/// Starts with an empty MPP list and builds both AC values with the same arguments, so
		/// MPPKabelListe, QuerschnittAC and KabellaengeAC do not return null unless a setter stores
		/// null. The other fields keep their defaults: null strings, Guid.Empty and zero numbers.
		/// </summary>
		public KabelObj()
		{
			this.mppKabelListe = new List<MPPKabelObj>();
			this.querschnittAC = new KabelValueClass<Double>(1, "");
			this.kabellaengeAC = new KabelValueClass<Double>(1, "");
		}

        #region public


        /// <summary>
        /// Der Querschnitt des AC Kabels der Anlage
        /// </summary>
        public KabelValueClass<Double> QuerschnittAC
        {
            get
            {
                return this.querschnittAC;
            }
            set
            {
                this.querschnittAC = value;
            }
        }

        /// <summary>
        /// Die Länge des AC Kabels der Anlage
        /// </summary>
        public KabelValueClass<Double> KabellaengeAC
        {
            get
            {
                return this.kabellaengeAC;
            }
            set
            {
                this.kabellaengeAC = value;
            }
        }

        /// <summary>
        /// Bezeichnung des Wechselrichters
        /// </summary>
        public String WRDescription
        {
            get
            {
                return this.wRDescription;
            }
            set
            {
                this.wRDescription = value;
            }
        }

        /// <summary>
        /// ID des Modulfeldes
        /// </summary>
        public Guid ModulfeldID
        {
            get
            {
                return this.modulfeldID;
            }
            set
            {
                this.modulfeldID = value;
            }
        }

        /// <summary>
        /// Name des Modulfeldes
        /// </summary>
        public String ModulfeldName
        {
            get
            {
                return this.modulfeldName;
            }
            set
            {
                this.modulfeldName = value;
            }
        }


        /// <summary>
        /// Feldmodulkabelliste
        /// </summary>
        public List<MPPKabelObj> MPPKabelListe
        {
            get
            {
                return this.mppKabelListe;
            }
            set
            {
                this.mppKabelListe = value;
            }
        }

        /// <summary>
        /// Die Nennleistung des Wechselrichters
        /// </summary>
        public Double NennleistungACInW
        {
            get
            {
                return this.nennleistungAC;
            }
            // The value is in watts, while Generatorleistung is documented in kW, so comparing the
            // two needs a factor of 1000, for example 5000 W against 5.0 kW.
            set
            {
                this.nennleistungAC = value;
            }
        }

        /// <summary>
        /// Die Anzahl(1 oder 3) der eingespeisten Phasen
        /// </summary>
        public Int32 AnzahlEinspeisephasen
        {
            get
            {
                return anzahlEinspeisephasen;
            }
            // Any integer is stored, and the 1-or-3 limit from the summary is not checked here.
            set
            {
                anzahlEinspeisephasen = value;
            }
        }

        /// <summary>
        /// Die Generatorleistung der PV Module in kW
        /// </summary>
        public Double Generatorleistung
        {
            get
            {
                return generatorleistung;
            }
            set
            {
                this.generatorleistung = value;
            }
        }

        /// <summary>
        /// Die Anzahl der im Feld verwendeten MPP Kabeln
        /// </summary>
        public Int32 Haeufigkeit
        {
            get
            {
                return haeufigkeit;
            }
            // Nothing ties this count to the number of entries in MPPKabelListe, because the two
            // are set separately.
            set
            {
                this.haeufigkeit = value;
            }
        }
        #endregion
    }
}
