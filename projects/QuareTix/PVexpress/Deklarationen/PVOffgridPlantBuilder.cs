#region Using directives

using System;
using System.Linq;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Simulation.Component.CSX;

#endregion

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Aufbau der Komponenten für die Srirngsimulation
    /// </summary>
    public class PVOffGridPlantBuilder : SimulationFrameworkPlantBuilder
    {
        #region Variables
        /// <summary>
        /// Instanz des Gesamtverteilers
        /// </summary>
        private Component Gesamtverteiler = null;
        /// <summary>
        /// Instanz des PVGenerators
        /// </summary>
        private Component PVGen = null;
        /// <summary>
        /// Instanz des Inselnetzes
        /// </summary>
        private Component Inselnetz = null;

        #endregion

        /// <summary>
        /// Instanz des einer Anlage mit Inselnetz
        /// </summary>
        public PVOffGridPlantBuilder()
        {
            // The island grid is not reset here. BuildPlant assigns it again before any use.
            this.Gesamtverteiler = null;

            this.PVGen = null;

            this.simInfos = null;
        }

        /// <summary>
        /// Aufbau der zusätzlichen Generatoren
        /// </summary>
        private void BuildZusatzgenerator()
        {
            // A backup generator is always added and fed into the island grid.
            Component Zusatzgenerator = AddZusatzgenerator(SimDict.Zusatzgenerator[0]);
            ConnectZusatzgeneratorInselnetz(Zusatzgenerator, Inselnetz);
        }

        /// <summary>
        /// Instanzen des Clusterns
        /// </summary>
        private void BuildClusterkonfiguration()
        {
            // Each cluster gets a battery, a cluster unit and a connection part on the island
            // grid. The part is rated with the AC rated power of the cluster's battery inverter at
            // 25 °C.
            int clusterCount = ModelClass.Instance.Clusterkonfiguration.Clusters.Count();

            for (int i = 0; i < clusterCount; i++)
            {
                Component Battery = AddBatterie(SimDict.Batterie[0] + i.ToString(), i);
                Component Cluster = AddCluster(SimDict.Cluster[0] + i.ToString(), i);
                double powerClusterGrid = ModelClass.Instance.Clusterkonfiguration.Clusters[i].BattWechselrichter.Parameter.AC_RatedPower_25C;
                Part PartCluster = AddPart(Inselnetz, SimDict.AnschlussCluster[0] + i.ToString(), SimDict.AnschlussCluster[1]);
                // This value is formatted with the invariant culture, like the invariant values
                // elsewhere.
                AddParameterToPart(PartCluster, SimDict.pn_Pnenn, powerClusterGrid.ToString(System.Globalization.CultureInfo.InvariantCulture));
                ConnectBatterieCluster(Battery, Cluster);
                ConnectClusterInselnetz(Cluster, Inselnetz,PartCluster);
            }

        }
        /// <summary>
        /// Erstellen des Gesamten OffGrid-Systems  
        /// </summary>
        /// <returns>gesamtes Plant</returns>
        public override Plant BuildPlant()
        {
            // A new plant is created on every call, so earlier results are not reused. The
            // inherited fields are overwritten on each build.
            plant = new Plant();

            //Inselnetz
            Inselnetz = AddInselnetz(SimDict.Inselnetz[0]);

            //Erstellen von allen Komponenten
             IComponent Classes;
            // The lookup result is not checked. A missing class leaves Classes null, and the next
            // line throws.
            SimDict.ComponentClasses.TryGetValue(SimDict.PVGenerator[1],out Classes);
             PVGen = new Component(SimDict.PVGenerator[0], Classes.Type, Classes.Library);
             // These are fixed losses of the generator, which adds them up: datasheet 0, diodes 1 %,
             // soiling 2 % and total cabling 3 %, 6 % together.
             AddParameterToComponent(PVGen, SimDict.pn_Ver_Herstellerangaben, "0");
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Dioden, "0.01");
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Verschmutzung, "0.02");
            AddParameterToComponent(PVGen, SimDict.pn_Ver_Kabel_Gesamt, "0.03");

            //Verteiler für PVAnlage -> Sekundärer Ansatz mehr als TW Meter Kabellänge als GesamtDC Kabelstrecke betrachten
            SimDict.ComponentClasses.TryGetValue(SimDict.Verteiler[1],out Classes);
            Gesamtverteiler = new Component(SimDict.Verteiler[0], Classes.Type, Classes.Library);
            //Erstellen der MeteoVerbindungen
            AddMeteoComponentsHorizontal();
            //Verbindung der Temperatur
            temperatureC.Add(new string[] { PVGen.Name, SimDict.port_InTumgebung });
            //Felderaufbau
            int feldAnzahl = ModelClass.Instance.PVModule.Modulfelder.Count();
            // Each module area gets its own tracking and inclined irradiance chain plus a
            // reference module, linked by the net irradiance output. The indices match the module
            // area order.
            for (int feldcount = 0; feldcount < feldAnzahl; feldcount++)
            {
                     //Nachfuehrung..hinzufügen
        Component Nachfuehrung = AddMeteoComponentsInclined(SimDict.Nachfuehrung[0] + feldcount, SimDict.EGeneigt[0] + feldcount, SimDict.Reflektion[0] + feldcount, ModelClass.Instance.PVModule.Modulfelder[feldcount].ModulfeldID);
        Part RefModul = AddPVRefModul(PVGen, SimDict.RefPVModul[0] + feldcount, ModelClass.Instance.PVModule.Modulfelder[feldcount].ModulfeldID, "off");
                
            AddConnection(Nachfuehrung.Name, PVGen.Name, SimDict.port_einstrahlungNettoOut, RefModul.Name + SimDict.port_part_G);

            }

            //Verbinden der MeteoKomponenten
            AddConnection(hSonneC);
            // The meteo connections are added only after the loop, so the temperature link to
            // PVGen collected above is included.
            AddConnection(azimutSonneC);
            AddConnection(radiationEx);
            AddConnection(radiationDif);
            AddConnection(radiationDir);
            AddConnection(temperatureC);
            
            //Berechnung der Anzahl von verschalteten PV-Anlagen für die Hauptkomponenten
            int Anzahlverschaltungen = ModelClass.Instance.InverterData.Verschaltungen.Count();
            SimDict.ComponentClasses.TryGetValue(SimDict.Verschaltungverteiler[1],out Classes);

            //jede einzelne verchaltung aufbauen
            for (int i = 0; i < Anzahlverschaltungen; i++)
            {
                Component Verschaltungverteiler = new Component(SimDict.Verschaltungverteiler[0] + i.ToString(), Classes.Type, Classes.Library);
                Part Leitung = AddPart(Gesamtverteiler, SimDict.Leitung[0] + i.ToString(), SimDict.Leitung[1]);
                ConnectGesamtVerteilerVerschaltungVerteiler(Gesamtverteiler, Verschaltungverteiler, Leitung );
                BuildVerschaltung(PVGen, i, Verschaltungverteiler);
            } //Aufbau der Verschaltungen abgeschlossen

            //Ende des für alle Modi gemeinsamen Aufabus
            plant.ComponentInterfaces.Add(PVGen);
            plant.ComponentInterfaces.Add(Gesamtverteiler);
            // The island grid voltage feeds the total distributor, and the distributor's PV
            // current is returned as the set current.
            AddConnection(Gesamtverteiler.Name, Inselnetz.Name, SimDict.port_InU0, SimDict.port_OutUpv);

            AddConnection(Gesamtverteiler.Name, Inselnetz.Name, SimDict.port_OutI0, SimDict.port_InIpv_soll);
            //Generatoren
            BuildZusatzgenerator();
            //Verbraucher bauen
            //Kein Prio
            Component Netzlast_keinPrio = AddVerbraucher("Verbraucher_Prio_0", ModelClass.Instance.VerbrauchData.KeinPrio);
            // Load priority levels 0 to 2 are always built, even when a level has no consumers.
            ConnectVerbraucherInselnetz(0, Netzlast_keinPrio, Inselnetz);
            //Prio 1 (nur bei Hybridanlagen vorhanden)
            Component Netzlast_Prio1 = AddVerbraucher("Verbraucher_Prio_1", ModelClass.Instance.VerbrauchData.Prio1);
            ConnectVerbraucherInselnetz(1, Netzlast_Prio1, Inselnetz);
            //Prio 2
            Component Netzlast_Prio2 = AddVerbraucher("Verbraucher_Prio_2", ModelClass.Instance.VerbrauchData.Prio2);
            ConnectVerbraucherInselnetz(2, Netzlast_Prio2, Inselnetz);
            //Clusterkonfiguration falls vorhanden
            BuildClusterkonfiguration();

            return plant;
        }
        //End Build InselKomponenten
    }//End Class
}//End Namespace
