using System.Collections.Generic;
using QuareTix.Simulation.Component.CSX;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Der Zustand des Plant-Builders: die Anlage, die Simulationszeiten, die Meteo-Komponenten und
    /// die Verbindungspartner der Meteo-Ports, die beim Aufbau gesammelt und zuletzt verbunden
    /// werden.
    /// </summary>
    public abstract partial class SimulationFrameworkPlantBuilder
    {
        protected Plant plant;
        protected SimulationInfos simInfos;

        /// <summary>
        /// Verschiebung der Messwerte um das Messintervall (aus dem Meteofile), in Sekunden.
        /// </summary>
        protected int verschiebungMessintervall;

        /// <summary>
        /// Breitengrad des Meteofiles; eine negative Breite dreht den Azimut der Modulflächen.
        /// </summary>
        protected double latitude;

        protected Component Meteo;
        protected Component SunCoordinates;
        protected Component RadiationHorizontal;

        /// <summary>
        /// Verbindungspartner (Komponente, Port) für Temperatur, Sonnenhöhe, Sonnenazimut,
        /// extraterrestrische, diffuse und direkte Strahlung.
        /// </summary>
        protected List<string[]> temperatureC;
        protected List<string[]> hSonneC;
        protected List<string[]> azimutSonneC;
        protected List<string[]> radiationEx;
        protected List<string[]> radiationDif;
        protected List<string[]> radiationDir;

        /// <summary>
        /// Baut die Anlage auf und gibt sie zurück.
        /// </summary>
        public abstract Plant BuildPlant();
    }
}
