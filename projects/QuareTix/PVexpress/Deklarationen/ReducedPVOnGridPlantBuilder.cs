using System;
using System.Globalization;
using interfaces = QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation.Component.CSX;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Beschreibt eine Klasse, die eine Anlagenbeschreibung bereitstellt, welche keine meteorologische
    /// Daten einliest, sondern durch die Konstanten T und G gespeist wird.
    /// </summary>
    public class ReducedPVOnGridPlantBuilder : SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Indiziert die jeweilige Konstellation
        /// </summary>
        private int index;

        /// <summary>
        /// Anlagenfeld-ID
        /// </summary>
        private Guid modulFeldID;
        /// <summary>
        /// Umgebungstemperatur
        /// </summary>
        private double temperatur;
        /// <summary>
        /// Bestrahlungsstaerke
        /// </summary>
        private double einstrahlung;

        /// <summary>
        /// Beschreibt den verwendeten PV-Generator
        /// </summary>
        private Component PVGen;

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse
        /// </summary>
        /// <param name="modulFeldID">Anlagenfeld-ID</param>
        /// <param name="temperatur">Umgebungstemperatur</param>
        /// <param name="einstrahlung">Bestrahlungsstaerke</param>
        public ReducedPVOnGridPlantBuilder(Guid modulFeldID, double temperatur, double einstrahlung)
        {
            this.modulFeldID = modulFeldID;
            this.temperatur = temperatur;
            this.einstrahlung = einstrahlung;
            this.PVGen = null;
            this.simInfos = null;
        }

        /// <summary>
        /// Gibt die Anlagenfeld-ID zurück
        /// </summary>
        public Guid ModulFeldID { get { return this.modulFeldID; } }

        /// <summary>
        /// Gibt den Index zurück
        /// </summary>
        public int Index { get { return this.index; } }

        #region Utility
        /// <summary>
        /// Beschreibt die Konstanten, die auf den PV-Generator wirken.
        /// </summary>
        private void KonstantenUndRefModul()
        {
            // The ambient temperature is passed in degrees Celsius and converted to kelvin, e.g.
            // 25 becomes 298.15.
            double Temperatur = this.temperatur + 273.15;
            interfaces.IComponent ComponentClass;
            #region KonstanteT
            SimDict.ComponentClasses.TryGetValue(SimDict.KonstanteT[1], out ComponentClass);
            Component KonstanteT = new Component(SimDict.KonstanteT[0], ComponentClass.Type, ComponentClass.Library);
            // Invariant culture keeps a dot as decimal separator regardless of the machine's
            // locale, e.g. 298.15 and not 298,15.
            KonstanteT.ParameterInterfaces.Add(new Parameter(SimDict.pn_Wert, Temperatur.ToString(CultureInfo.InvariantCulture)));
            plant.ComponentInterfaces.Add(KonstanteT);
            // PVGen must already exist here, so this method may only be called after BuildPlant
            // has created the generator.
            AddConnection(KonstanteT.Name, PVGen.Name, SimDict.port_Wert, SimDict.port_InTumgebung);
            #endregion KonstanteT
            #region RefPVModul
            // The reference module must be created before KonstanteG, because its part name forms
            // the target port of the irradiance connection.
            Part REFPVModul = AddPVRefModul(PVGen, SimDict.PVGenerator[0], modulFeldID, "1");
            #endregion RefPVModul
            #region KonstanteG
            SimDict.ComponentClasses.TryGetValue(SimDict.KonstanteG[1], out ComponentClass);
            Component KonstanteG = new Component(SimDict.KonstanteG[0], ComponentClass.Type, ComponentClass.Library);
            KonstanteG.ParameterInterfaces.Add(new Parameter(SimDict.pn_Wert, einstrahlung.ToString(CultureInfo.InvariantCulture)));
            plant.ComponentInterfaces.Add(KonstanteG);
            // The constant irradiance goes straight to the reference module's G port, replacing
            // the inclined-radiation chain of the full plant.
            AddConnection(KonstanteG.Name, PVGen.Name, SimDict.port_Wert, REFPVModul.Name + SimDict.port_part_G);
            #endregion KonstanteG
        }
        #endregion        
        /// <summary>
        /// Erstellt die Beschreibungen der Komponenten und baut die Konnektoren auf.
        /// </summary>
        /// <returns>Auftragsabhängige Simulationsanlagenbeschreibung</returns>
        public override Plant BuildPlant()
        {
            plant = new Plant();
            interfaces.IComponent ComponentClass;
            SimDict.ComponentClasses.TryGetValue(SimDict.PVGenerator[1], out ComponentClass);
            PVGen = new Component(SimDict.PVGenerator[0], ComponentClass.Type, ComponentClass.Library);
            // Unlike the full plant, the generator is registered before its parts are added, so it
            // is already in the plant when the constants are connected to it.
            plant.ComponentInterfaces.Add(PVGen);
            // This call must follow the creation of PVGen, because it reads PVGen.Name.
            KonstantenUndRefModul();
            #region PV-Feld
            Part PVFeld = AddPVFeld(PVGen, 0, 0, 0, 1, SimDict.PVGenerator[0]);
            base.FillPVFeld(PVGen, PVFeld, 1, 1, modulFeldID.ToString());
            #endregion
            #region KonstanteU
            SimDict.ComponentClasses.TryGetValue(SimDict.KonstanteU[1], out ComponentClass);
            Component konstU = new Component(SimDict.KonstanteU[0], ComponentClass.Type, ComponentClass.Library);
            // The constant voltage of 355 sets the operating voltage of the module field through
            // its voltage port instead of using a tracker.
            konstU.ParameterInterfaces.Add(new Parameter(SimDict.pn_Wert, "355"));
            plant.ComponentInterfaces.Add(konstU);
            // The port name is built from the field part name, so renaming the part changes the
            // target port. The field and the reference module are named after the generator, as
            // SimulationFrameworkController reads their MPP and open-circuit voltages.
            AddConnection(konstU.Name, PVGen.Name, SimDict.port_Wert, PVFeld.Name + SimDict.port_part_U);
            #endregion KonstanteU
            return plant;
        }
    }
}
