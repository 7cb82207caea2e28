/*
 * Assembles the simulation plant for a grid-connected PV system from the model data. BuildPlant
 * creates the PV generator and sets its loss parameters, then creates the overall distributor and
 * wires it to the grid. It adds the meteorological chain once for the horizontal plane and once
 * per module field. Last, it adds one distributor per inverter circuit under the overall
 * distributor. The generator and distributor are kept in fields so BuildNetz and the per-circuit
 * steps can reach them, which means BuildNetz must run after the distributor exists.
 */
using System;
using System.Linq;
using QuareTix.DB.PV;
using QuareTix.Kabel;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;

namespace QuareTix.PVexpress.Deklarationen
{
    using QuareTix.Simulation.Component.CSX;
    public class PVOnGridPlantBuilder : SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Both fields and simInfos start empty; the fields are only filled inside BuildPlant.
        /// </summary>
        public PVOnGridPlantBuilder()
        {
            this.Gesamtverteiler = null;
            this.PVGen = null;
            this.simInfos = null;
        }

        private Component Gesamtverteiler;
        private Component PVGen;

        private void BuildNetz()
        {
            var netz = AddNetz(SimDict.Netz[0]);
            ConnectNetzVerteiler(netz, Gesamtverteiler);
        }

        public override Plant BuildPlant()
        {
            this.plant = new Plant();
            IComponent cds;

            // Precondition: the component class key must exist in ComponentClasses, because the
            // TryGetValue result is not checked and cds.Type is read right after.
            SimDict.ComponentClasses.TryGetValue(SimDict.PVGenerator[1], out cds);
            PVGen = new Component(SimDict.PVGenerator[0], cds.Type, cds.Library);

            // The generator takes its losses as shares (0..1). Manufacturer data as given, no diode
            // losses and a clean generator lose nothing.
            AddParameterToComponent(this.PVGen, SimDict.pn_Ver_Herstellerangaben, "0");
            AddParameterToComponent(this.PVGen, SimDict.pn_Ver_Dioden, "0");
            AddParameterToComponent(this.PVGen, SimDict.pn_Ver_Verschmutzung, "0");

            // With a total cable loss, its share (0.02 for 2 %) is passed on, in invariant culture so
            // the decimal point does not depend on the system locale. Otherwise the cables are
            // simulated by their resistances and the generator loses nothing for them.
            if (ModelClass.Instance.KabelData.IsGesamtverlust)
            {
                AddParameterToComponent(this.PVGen, SimDict.pn_Ver_Kabel_Gesamt, Convert.ChangeType(ModelClass.Instance.KabelData.Gesamtverlust.Value, typeof(string), System.Globalization.CultureInfo.InvariantCulture).ToString());
            }
            else
            {
                AddParameterToComponent(this.PVGen, SimDict.pn_Ver_Kabel_Gesamt, "0");
            }

            SimDict.ComponentClasses.TryGetValue(SimDict.Verteiler[1], out cds);
            Gesamtverteiler = new Component(SimDict.Verteiler[0], cds.Type, cds.Library);

            // Runs only after Gesamtverteiler has been created just above, because BuildNetz
            // connects the grid to it.
            BuildNetz();

            AddMeteoComponentsHorizontal();
            // The generator's ambient-temperature port is appended to the temperature connection
            // list before that list is wired further down.
            temperatureC.Add(new string[2] { PVGen.Name, SimDict.port_InTumgebung });

            int anzahlModulfelder = ModelClass.Instance.PVModule.Modulfelder.Count();
            // Each module field gets one inclined-plane meteo chain and one reference module,
            // named with the field index appended, so two fields give the suffixes 0 and 1. The
            // net irradiance output of each chain feeds the G port of that field's reference
            // module part.
            for (var modulfeld = 0; modulfeld < anzahlModulfelder; modulfeld++)
            {
                Component comp = AddMeteoComponentsInclined(SimDict.Nachfuehrung[0] + modulfeld, SimDict.EGeneigt[0] + modulfeld, SimDict.Reflektion[0] + modulfeld, ModelClass.Instance.PVModule.Modulfelder[modulfeld].ModulfeldID);
                Part refPVModul = AddPVRefModul(this.PVGen, SimDict.RefPVModul[0] + modulfeld, ModelClass.Instance.PVModule.Modulfelder[modulfeld].ModulfeldID, SimDict.PVGen[1]);
                AddConnection(comp.Name, this.PVGen.Name, SimDict.port_einstrahlungNettoOut, refPVModul.Name + SimDict.port_part_G);
            }

            // The collected sun-position, radiation and temperature connection lists are wired
            // only after the loop, so they also include what the loop added.
            AddConnection(this.hSonneC);
            AddConnection(this.azimutSonneC);
            AddConnection(this.radiationEx);
            AddConnection(this.radiationDif);
            AddConnection(this.radiationDir);
            AddConnection(this.temperatureC);

            int anzahlVerschaltungen = ModelClass.Instance.InverterData.Verschaltungen.Count();
            SimDict.ComponentClasses.TryGetValue(SimDict.Verschaltungverteiler[1], out cds);

            // For each inverter circuit, a distributor is created from the class looked up just
            // above and joined to the overall distributor through its own cable part.
            // BuildVerschaltung then fills in the generator side of that circuit.
            for (var verschaltung = 0; verschaltung < anzahlVerschaltungen; verschaltung = verschaltung + 1)
            {
                Component gesamtverteilerVerschaltungverteiler = new Component(SimDict.Verschaltungverteiler[0] + verschaltung, cds.Type, cds.Library);
                Part leitung = AddPart(this.Gesamtverteiler, SimDict.Leitung[0] + verschaltung, SimDict.Leitung[1]);
                ConnectGesamtVerteilerVerschaltungVerteiler(this.Gesamtverteiler, gesamtverteilerVerschaltungverteiler, leitung);
                BuildVerschaltung(this.PVGen, verschaltung, gesamtverteilerVerschaltungverteiler);
            }

            this.plant.ComponentInterfaces.Add(this.PVGen);
            this.plant.ComponentInterfaces.Add(this.Gesamtverteiler);
            return this.plant;
        }
    }
}
