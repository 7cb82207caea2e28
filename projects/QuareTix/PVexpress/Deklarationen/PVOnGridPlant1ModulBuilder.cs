/*
 * Builds a simulation plant with one PV generator holding one module field, a single MPP tracker
 * and a grid component, plus meteorological inputs. BuildPlant first creates a fresh Plant, then
 * configures the generator's loss parameters, adds and fills the field from the model's first
 * module field, and creates the tracker. It wires the tracker to the field and to the grid, then
 * adds weather components and feeds the inclined irradiation to a reference module part. The
 * inherited connection lists are applied near the end, and the generator is added to the plant
 * last.
 */
using System;
using System.Linq;
using interfaces = QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation.Component.CSX;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Stellt eine Klasse dar, die alle bis auf die Netz-, Verbraucherbeschreibung des
    /// Wechselrichter-Modells mit einem MPPT-Tracker und einem Modulfeld bereitstellt
    /// </summary>
    public class PVOnGridPlant1ModulBuilder : SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Beschreibt den verwendeten PV-Generator
        /// </summary>
        private Component PVGen;

        /// <summary>
        /// Erzeugt eine neue Instanz des Klasse
        /// </summary>
        public PVOnGridPlant1ModulBuilder()
        {
            this.PVGen = null;
            this.simInfos = null;
        }
        #region Utily
        /// <summary>
        /// Erzeugt eine Netzwerkbeschreibung
        /// </summary>
        /// <returns></returns>
        private Component BuildNetz()
        {
            Component Netz = AddNetz(SimDict.Netz[0]);

            return Netz;
        }

        /// <summary>
        /// Erzeugt einen MPPTracker
        /// </summary>
        /// <param name="Name">Name des MPPTrackers</param>
        /// <returns>Wechselrichterbeschreibung</returns>
        private Component OneModulMPPTracker(string Name)
        {
            interfaces.IComponent ComponentClass;
            // The lookup result is ignored, so if the class key is missing, ComponentClass stays
            // null and the constructor call on the next line throws.
            SimDict.ComponentClasses.TryGetValue(SimDict.MPPTracker[1], out ComponentClass);
            Component Tracker = new Component(Name, ComponentClass.Type, ComponentClass.Library);

            AddParameterToComponent(Tracker, SimDict.pn_WRcheck, "False");
            AddParameterToComponent(Tracker, SimDict.pn_Uwr_min, "240");
            AddParameterToComponent(Tracker, SimDict.pn_Uwr_max, "640");
            AddParameterToComponent(Tracker, SimDict.pn_AbweichungNennwirkungsgrad, "30");
            AddParameterToComponent(Tracker, SimDict.pn_P_DC_Nenn, "225");
            AddParameterToComponent(Tracker, SimDict.pn_I_DC_max, "12");
            AddParameterToComponent(Tracker, SimDict.pn_U_DC_Nenn, "355");
            AddParameterToComponent(Tracker, SimDict.pn_ETA_Mpp_20, "0.9793");
            AddParameterToComponent(Tracker, SimDict.pn_ETA_Mpp_100, "0.9856");
            // Ten pairs alternate an integer key and a value written with decimal commas, unlike
            // the dot-formatted values above; key 1 maps to 0,98 and key 10 to 0,894.
            AddParameterToComponent(Tracker, SimDict.pn_WK_Kenn, "1;" + "0,98" + ";" + "2;" + "0,972" + ";" + "3;" + "0,965" + ";" + "4;" + "0,958" + ";" + "5;" + "0,949" + ";" + "6;" + "0,939" + ";" + "7;" + "0,929" + ";" + "8;" + "0,918" + ";" + "9;" + "0,906" + ";" + "10;" + "0,894");
            AddParameterToComponent(Tracker, SimDict.pn_Rs, "0.3333");

            // The tracker is added to the plant here, so this helper needs the plant created by
            // BuildPlant first, and callers must not add it again.
            plant.ComponentInterfaces.Add(Tracker);
            return Tracker;
        }
        #endregion
        /// <summary>
        /// Erstellt die Beschreibungen der Komponenten und baut die Konnektoren auf.
        /// </summary>
        /// <returns>Auftragsabhängige Simulationsanlagenbeschreibung</returns>
        public override Plant BuildPlant()
        {
            // Each call starts from a new Plant, and every helper below adds into this instance.
            plant = new Plant();

            interfaces.IComponent ComponentClass;
            SimDict.ComponentClasses.TryGetValue(SimDict.PVGenerator[1], out ComponentClass);
            PVGen = new Component(SimDict.PVGenerator[0], ComponentClass.Type, ComponentClass.Library);
            // Losses as shares (0..1) of the generator power.
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Herstellerangaben, "0");
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Dioden, "0.01");
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Verschmutzung, "0.005");
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Kabel_Gesamt, "0.0308");
            #region PV-Feld
            Part PVFeld = AddPVFeld(PVGen, 0, 0, 0, 1, "1,0");
            // Assumes at least one module field exists, since index 0 is read here and again for
            // the reference module.
            FillPVFeld(PVGen, PVFeld, 1, 1, ModelClass.Instance.PVModule.Modulfelder[0].ModulfeldID.ToString());
            #endregion
            #region MPPTracker-Netzwerk
            // The name joins with an underscore, giving the tracker prefix followed by
            // "_Tracker101".
            Component Tracker = OneModulMPPTracker(String.Join("_", SimDict.MPPTracker[0], "Tracker101"));
            ConnectMPPTrackerPVFeld(Tracker, PVGen, PVFeld);
            Component Netz = this.BuildNetz();
            // The grid is built only after the tracker exists, so both ends of this connection are
            // available.
            ConnectNetzMPPTracker(Netz, Tracker);
            #endregion

            AddMeteoComponentsHorizontal();
            // This entry must be in temperatureC before that list is applied in the connector
            // section below.
            this.temperatureC.Add(new string[] { PVGen.Name, SimDict.port_InTumgebung });

            Component radInput = AddMeteoComponentsInclined(SimDict.Nachfuehrung[0], SimDict.EGeneigt[0], SimDict.Reflektion[0], ModelClass.Instance.PVModule.Modulfelder[0].ModulfeldID);
            Part PVRefModul = AddPVRefModul(PVGen, SimDict.RefPVModul[0], ModelClass.Instance.PVModule.Modulfelder[0].ModulfeldID, "1.0");
            // The target port is the reference part's name plus the irradiance suffix, so it
            // follows the same module field as the PV field.
            AddConnection(radInput.Name, PVGen.Name, SimDict.port_einstrahlungNettoOut, String.Concat(PVRefModul.Name, SimDict.port_part_G));

            #region Komponentenkonnektoren
            // These lists are applied only after the meteo helpers above have filled them.
            AddConnection(hSonneC);
            AddConnection(azimutSonneC);
            AddConnection(radiationEx);
            AddConnection(radiationDif);
            AddConnection(radiationDir);
            AddConnection(temperatureC);
            #endregion

            plant.ComponentInterfaces.Add(PVGen);
            return plant;
        }
    }
}
