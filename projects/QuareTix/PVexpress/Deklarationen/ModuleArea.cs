using System;
using System.Collections.Generic;
using QuareTix.Simulation;
using QuareTix;
using QuareTix.DB.PV;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB.PV3;
namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Modulfeld auf einer Dachfläche
    /// </summary>
    public class ModuleArea
    {
        /// <summary>
        /// Modulanzahl im Dach
        /// </summary>
        private int fDachModulanzahl;
        /// <summary>
        /// Zeigt an, ob nicht mehr alle Module auf das Modulfeld passen
        /// </summary>
        private bool fIsWarning;
        /// <summary>
        /// Products_PVModule
        /// </summary>
        private QuareTix.DB.PV3.Products_PVModule fModul;
        /// <summary>
        /// Globale Id
        /// </summary>
        private Guid fModulId;
        private ValueClass<double> fOwnConsumtion;
        /// <summary>
        /// Generatorauslegung anhand einer festen MODULANZAHL oder anhand
        /// Dachbelegung erfolgen. Default ist die Auslegung nach Dachbelegung.
        /// </summary>
        private ModuleArea.Generatorauslegung fIdxGeneratorleistungErmitteln;
        private ValueClass<double> fCoverageRatio;
        private string fModulflaechenName;
        private ValueClass<int> fModulneigung;
        private ValueClass<int> fModulausrichtung;
        private Guid fModulfeldID;
        private ValueClass<int> fEinbausituation;
        /// <summary>
        /// photos
        /// </summary>
        private bool fPhotoPlanActiv;
        private ValueClass<int> fModulanzahl;
        /// <summary>
        /// Modulanzahl in diesem Modulfeld
        /// </summary>
        public ValueClass<int> Modulanzahl
        {
            get
            {
                // The shared ValueClass instance is returned, not a copy. Writing to .Value
                // changes this field directly.
                ValueClass<int> result = fModulanzahl;
                return result;
            }
            set
            {
                fModulanzahl = value;
            }
        }
        /// <summary>
        /// Eigenverbrauch
        /// </summary>
        public ValueClass<double> OwnConsumtion
        {
            get
            {
                return fOwnConsumtion;
            }
            set
            {
                fOwnConsumtion = value;
            }
        }
        /// <summary>
        /// Method which defines how is generator power on the roof calculated. over number of modules, or coverage
        /// </summary>
        /// <value>Method which defines how is generator power on the roof calculated.  </value>
        /// <returns>Method which defines how is generator power on the roof calculated.</returns>
        public ModuleArea.Generatorauslegung IdxGeneratorleistungErmitteln
        {
            get
            {
                return fIdxGeneratorleistungErmitteln;
            }
            set
            {
                fIdxGeneratorleistungErmitteln = value;
            }
        }
        /// <summary>
        /// Coverage ratio on the roof which is covered by modules
        /// </summary>
        /// <value>Coverage ratio on the roof which is covered by modules</value>
        /// <returns>Coverage ratio on the roof which is covered by modules</returns>
        /// <remarks>Default value is 75% coverage</remarks>
        public ValueClass<double> CoverageRatio
        {
            get
            {
                return fCoverageRatio;
            }
            set
            {
                fCoverageRatio = value;
            }
        }
        /// <summary>
        /// Name des Modulfeldes, für UI.
        /// </summary>
        public string ModulflaechenName
        {
            get
            {
                return fModulflaechenName;
            }
            set
            {
                fModulflaechenName = value;
            }
        }
        /// <summary>
        /// Neigung des Modulfeldes gegen die den HOrizont 90 = senkrecht zum Boden, 0 = parallel zum Boden
        /// </summary>
        public ValueClass<int> Modulneigung
        {
            get
            {
                return fModulneigung;
            }
            set
            {
                fModulneigung = value;
            }
        }
        /// <summary>
        /// Ausrichtung des Modulfeldes, auf der Nordhalbkugel 0° Süden, -90° Osten, 90° Westen
        /// </summary>
        public ValueClass<int> Modulausrichtung
        {
            get
            {
                return fModulausrichtung;
            }
            set
            {
                fModulausrichtung = value;
            }
        }
        /// <summary>
        /// ID des Modulfeldes
        /// </summary>
        public Guid ModulfeldID
        {
            get
            {
                return fModulfeldID;
            }
            set
            {
                fModulfeldID = value;
            }
        }
        /// <summary>
        /// Gets/Sets the Einbausituation des Moduls. Index aus UI Einbausituation
        /// </summary>
        /// <seealso cref="EinbausituationsTexte"/>
        public ValueClass<int> Einbausituation
        {
            get
            {
                return fEinbausituation;
            }
            set
            {
                fEinbausituation = value;
            }
        }
        /// <summary>
        /// Gets wheather the Modulfeld is placed on roof or not.
        /// </summary>
        public bool IsRoof
        {
            get
            {
                // Only Dachbelegung counts as roof; sizing by a fixed Modulanzahl gives false.
                bool result = IdxGeneratorleistungErmitteln == ModuleArea.Generatorauslegung.Dachbelegung;
                return result;
            }
        }
        public bool PhotoPlanActiv
        {
            get
            {
                return fPhotoPlanActiv;
            }
            set
            {
                fPhotoPlanActiv = value;
            }
        }
        /// <summary>
        /// Modulfeld zeigt an, dass nicht mehr alle Module drauf passen, ein rotes Dreieck mit !
        /// </summary>
        public bool IsWarning
        {
            get
            {
                return fIsWarning;
            }
            set
            {
                // A warning can only be switched on while fDachModulanzahl is not 0. With an empty
                // roof count, setting true stores false.
                ModuleArea area = this;
                bool warning;
                if (value)
                {
                    warning = !(fDachModulanzahl == 0);
                }
                else
                {
                    warning = false;
                }
                area.fIsWarning = warning;
            }
        }
        /// <summary>
        /// Globale ModulId
        /// </summary>
        public Guid ModulID
        {
            get
            {
                return fModulId;
            }
            set
            {
                fModulId = value;
                // Every ID change reloads Modul. Setting Modul alone does not update fModulId, so
                // the two can drift apart.
                Modul = ModulWrapper.Instance.GetModul(ModulID);
            }
        }
        /// <summary>
        /// Solar module. It is set automatically when setting <see cref="ModulID"/>.
        /// </summary>
        public QuareTix.DB.PV3.Products_PVModule Modul
        {
            get
            {
                return fModul;
            }
            set
            {
                fModul = value;
            }
        }
        /// <summary>
        /// Modulanzahl im Dach
        /// </summary>
        public int DachModulanzahl
        {
            get
            {
                return fDachModulanzahl;
            }
            set
            {
                // Writing the roof count also overwrites Modulanzahl.Value. Modulanzahl must
                // already be set, or .Value would fail on a null reference.
                fDachModulanzahl = value;
                Modulanzahl.Value = value;
            }
        }
        /// <summary>
        /// Generatorleistung = Anzahl * Modulleistung
        /// </summary>
        public double Generatorleistung
        {
            get
            {
                // This uses Modulanzahl, not DachModulanzahl. After Modulanzahl is written on its
                // own, the two counts can differ.
                double result = ModulExtensions.CalcGeneratorleistung(Modul, Modulanzahl.Value);
                return result;
            }
        }
        /// <summary>
        /// Generatorleistung, ausgegeben mit Einheit, z.B.: 500 kWp
        /// </summary>
        public string GeneratorleistungText
        {
            get
            {
                // The double is appended with the current culture's default formatting, with no
                // rounding.
                string result = Generatorleistung + Properties.Resources.RS_GeneratorLeistungseinheit;
                return result;
            }
        }
        /// <summary>
        /// Liefert die Einheitengruppen ID für die Generatorleistung (Umgebungseinstellungen)
        /// </summary>
        public Guid UnitGroupIDGeneratorleistung
        {
            get
            {
                // A fixed ID, the same on every call.
                Guid result = new Guid("A7CA4bE8-7B22-4AF5-960B-84C9F0F43019");
                return result;
            }
        }
        /// <summary>
        /// Lädt Viewer beim Mauszeiger über dem Panel
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        public void ModulMouseEnter(object sender, EventArgs e)
        {
            // A new loader is created on every mouse-enter.
            PVDBViewLoader loader = new PVDBViewLoader();
            loader.LoadPVModuleEditView(true, ModulID);
        }
        /// <summary>
        /// Weist die Eigenschaften des übergebenen Feldes zu
        /// </summary>
        /// <param name="anFeld">Feld, aus dem die Zuweiswerte stammen</param>
        public void Assign(ModuleArea anFeld)
        {
            // DachModulanzahl is copied first so the IsWarning setter below sees the source's roof
            // count. The setter also writes Modulanzahl.Value, which the Modulanzahl line further
            // down overwrites again.
            this.DachModulanzahl = anFeld.DachModulanzahl;
            // Values are copied into this field's own ValueClass instances, so the two fields do
            // not share them. The target's ValueClass properties must not be null.
            Einbausituation.Value = anFeld.Einbausituation.Value;
            IdxGeneratorleistungErmitteln = anFeld.IdxGeneratorleistungErmitteln;
            this.IsWarning = anFeld.IsWarning;
            this.Modulanzahl.Value = anFeld.Modulanzahl.Value;
            Modulausrichtung.Value = anFeld.Modulausrichtung.Value;
            this.ModulflaechenName = anFeld.ModulflaechenName;
            // Going through the ModulID setter reloads Modul instead of sharing anFeld.Modul.
            this.ModulID = anFeld.ModulID;
            Modulneigung.Value = anFeld.Modulneigung.Value;
            OwnConsumtion.Value = anFeld.OwnConsumtion.Value;
            CoverageRatio.Value = anFeld.CoverageRatio.Value;
        }

        /// <summary>
        /// Provides a human understandable description of the module orientation, depending on the hemisphere of the meteo file
        /// </summary>
        /// <returns></returns>
        public string GetTextAusrichtung()
        {
            //Text für Ausgabe suchen
            string meteoFile = ModelClass.Instance.ProjectData.MeteoFile.Value;
            // The meaning of the angle depends on the hemisphere of the project's meteo file, so
            // the same value gives mirrored texts.
            bool isNordHalbKugel = PVSOLWrapperClass.Instance.IsNordHalbKugel(meteoFile);
            if (isNordHalbKugel)
            {
                // There are eight 45° sectors centred on the compass points. For example, -100 is
                // below -67.5 but not below -112.5, so it gives Osten. 20 gives Sueden.
                if (Modulausrichtung.Value < -157.5)
                {
                    return Properties.Resources.RS_Norden;
                }
                if (Modulausrichtung.Value < -112.5)
                {
                    return Properties.Resources.RS_Nordosten;
                }
                if (Modulausrichtung.Value < -67.5)
                {
                    return Properties.Resources.RS_Osten;
                }
                if (Modulausrichtung.Value < -22.5)
                {
                    return Properties.Resources.RS_Suddosten;
                }
                if (Modulausrichtung.Value < 22.5)
                {
                    return Properties.Resources.RS_Sueden;
                }
                if (Modulausrichtung.Value < 67.5)
                {
                    return Properties.Resources.RS_Suedwesten;
                }
                if (Modulausrichtung.Value < 112.5)
                {
                    return Properties.Resources.RS_Westen;
                }
                if (Modulausrichtung.Value < 157.5)
                {
                    return Properties.Resources.RS_Nordwesten;
                }
                // 157.5 up to below 180.5 is north again, which closes the circle at ±180.
                if (Modulausrichtung.Value < 180.5)
                {
                    return Properties.Resources.RS_Norden;
                }
            }
            else
            {
                // The southern-hemisphere branch is the same sectors with every direction
                // mirrored. 0 gives Norden, and -100 gives Westen.
                if (Modulausrichtung.Value < -157.5)
                {
                    return Properties.Resources.RS_Sueden;
                }
                if (Modulausrichtung.Value < -112.5)
                {
                    return Properties.Resources.RS_Suedwesten;
                }
                if (Modulausrichtung.Value < -67.5)
                {
                    return Properties.Resources.RS_Westen;
                }
                if (Modulausrichtung.Value < -22.5)
                {
                    return Properties.Resources.RS_Nordwesten;
                }
                if (Modulausrichtung.Value < 22.5)
                {
                    return Properties.Resources.RS_Norden;
                }
                if (Modulausrichtung.Value < 67.5)
                {
                    return Properties.Resources.RS_Nordosten;
                }
                if (Modulausrichtung.Value < 112.5)
                {
                    return Properties.Resources.RS_Osten;
                }
                if (Modulausrichtung.Value < 157.5)
                {
                    return Properties.Resources.RS_Suddosten;
                }
                if (Modulausrichtung.Value < 180.5)
                {
                    return Properties.Resources.RS_Sueden;
                }
            }
            // Values of 180.5 or more fall through both branches and always give Sueden.
            return Properties.Resources.RS_Sueden;
        }

        /// <summary>
        /// Determines whether the <see cref="ModuleArea"/> is situated as mounted (aufgestaendert). 
        /// </summary>
        /// <returns>
        ///   <c>true</c> if is mounted; otherwise, <c>false</c>.
        /// </returns>
        /// <seealso cref="IsAufgestaendert(int)"/>
        public bool IsAufgestaendert()
        {
            bool result = IsAufgestaendert(Einbausituation.Value);
            return result;
        }

        /// <summary>
        /// Determines whether if the given index is of the type mounted (aufgestaendert) 
        /// </summary>
        /// <param name="Index">Index Value</param>
        /// <returns>
        ///   <c>true</c> if is mounted; otherwise, <c>false</c>.
        /// </returns>
        /// <seealso cref="IsAufgestaendert()"/>
        public bool IsAufgestaendert(int Index)
        {
            // 3 is the key for RS_Aufgestaendert in EinbausituationsTexte.Mapper. If that key
            // changes, this must change with it.
            bool result = Index == 3;
            return result;
        }

        /// <summary>
        /// Gets the localized text for the current mounting situation
        /// </summary>
        /// <returns>localized text foar the current mounting situation</returns>
        /// <seealso cref="EinbausituationsTexte">Mapper for getting</seealso>
        public string GetEinbausituation()
        {
            // The Dictionary indexer throws KeyNotFoundException when Einbausituation.Value is not
            // one of the keys 0 to 3.
            string result = EinbausituationsTexte.Mapper[Einbausituation.Value];

            return result;
        }

        /// <summary>
        /// Gets the current calculated solar module area
        /// </summary>
        /// <returns>module area</returns>
        public double GetGeneratorfläche()
        {
            // Count times the area of one module. For example, 200 modules of 1.6 m² each give 320
            // m².
            double result = Modulanzahl.Value * ModulExtensions.Flaeche(Modul);

            return result;
        }

        /// <summary>
        /// Gets the current solar area as localized string representation with unitsign
        /// </summary>
        /// <returns>solar are and unitsign</returns>
        public string GeneratorflaecheText()
        {
            string result = GetGUIArea(GetGeneratorfläche());

            return result;
        }

        /// <summary>
        /// Converts a given meter area value into a string using localized unit and its sign
        /// 
        /// Converts the current meterarea to displayable area depending on the selected unit system given from
        /// environment settings.
        /// If the current unit system is not SI, it will be converted.
        /// The displayable output will be appended with its unit sign
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        private string GetGUIArea(double m)
        {
            // The value is turned into text with the current culture before it is passed on with 0
            // and the Flaeche unit group.
            string result = UnitExtension.Instance.ValueAndUnit(m.ToString(), 0, VES_UnitGroups.Flaeche);

            return result;
        }

        /// <summary>
        /// Gets all localized texts from currently defined roof mounting situations.
        /// </summary>
        /// <returns>List of localized texts from currently defined roof mounting situations.</returns>
        public List<string> GetEinbausituationen()
        {
            var texte = new List<string>();
            // The list is meant to be indexed like Einbausituation. That only holds while the
            // Mapper entries are 0 to 3 in order, because Dictionary does not specify its
            // enumeration order.
            foreach (string text in EinbausituationsTexte.Mapper.Values)
            {
                texte.Add(text);
            }

            List<string> result = texte;
            return result;
        }

        /// <summary>
        /// Calcs the generatorleistung text.
        /// </summary>
        /// <param name="anzahl">The anzahl.</param>
        /// <returns></returns>
        public string CalculateGeneratorleistungText(int anzahl)
        {
            // This is the same as GeneratorleistungText, but for any count, so a count can be
            // previewed without changing this field.
            string result = ModulExtensions.CalcGeneratorleistung(Modul, anzahl)
                            + Properties.Resources.RS_GeneratorLeistungseinheit;
            return result;
        }

        /// <summary>
        /// Loads the default solar module area. Its _Index = 0. 
        /// </summary>
        public void LoadDefault()
        {
            // The field's current values are replaced by whatever PersistierungsObj loads into
            // this instance.
            PersistierungsObj.LoadModulflaeche(this);
        }

        /// <summary>
        /// Aufzählung von der Generatorauslegung ob nach Modulanzahl oder Dachbelegung
        /// </summary>
        public enum Generatorauslegung
        {
            /// <summary>
            /// Ausleung basiert auf der Dachdeckung
            /// </summary>
            Dachbelegung = 0,
            /// <summary>
            /// Auslegung basiert auf der Anzahl der Module
            /// </summary>
            Modulanzahl = 1,
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleArea"/> class by the given id 
        /// (which is retrievable afterwards) and the modulecount to start with
        /// </summary>
        /// <param name="anId">The anId.</param>
        /// <param name="Anzahl">The number appended to the name of this surface</param>
        /// <seealso cref="Modulanzahl"/>
        /// <seealso cref="ModulID"/>
        /// <remarks>Default instantiated class has 200 modules and direct south orientation with 25 degrees</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ModuleArea(Guid anId, int Anzahl)
        {
            // Default field: 25° tilt, 0° orientation (south in the northern hemisphere), mounting
            // index 0, 200 modules, 75 % coverage, own consumption 3700, and sizing by roof
            // coverage.
            ModulfeldID = anId;
            Modulneigung = new ValueClass<int>(25, eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614434));
            this.Modulausrichtung = new ValueClass<int>(0, eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614510));
            this.Einbausituation = new ValueClass<int>(0, eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614586));
            Modulanzahl = new ValueClass<int>(200, eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614662));
            // Going through the ModulID setter also loads Modul, so Generatorleistung and the area
            // work straight after construction.
            this.ModulID = DBQuareTixDefaults.PvModule;
            // The backing field is written directly because the DachModulanzahl setter would also
            // overwrite Modulanzahl.Value. Both are 200 here either way.
            this.fDachModulanzahl = 200;
            // This must come after fDachModulanzahl is set, because the IsWarning setter reads it.
            this.IsWarning = false;
            this.IdxGeneratorleistungErmitteln = ModuleArea.Generatorauslegung.Dachbelegung;
            CoverageRatio = new ValueClass<double>(75.0, eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614738));
            OwnConsumtion = new ValueClass<double>(3700, eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614814));
            // Anzahl only numbers the display name; it does not set the module count, which stays
            // 200.
            ModulflaechenName = Properties.Resources.RS_Modulflaeche
                                + eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(614890) + Anzahl.ToString();
        }
    }
}
