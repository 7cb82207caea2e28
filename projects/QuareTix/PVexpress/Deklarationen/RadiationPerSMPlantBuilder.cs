using System;
using QuareTix.Simulation.Component.CSX;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Beschreibt die Klasse, welche eine Anlangenbeschreibung für das Auslesen der Bestrahlungsstärke für das Anlagenfeld bereitstellt
    /// </summary>
    public class RadiationPerSMPlantBuilder : SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Anlagenfeld-ID des zu untersuchenden Feldes
        /// </summary>
        private Guid modulFeld;

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse
        /// </summary>
        /// <param name="modulFeldID">Anlagenfeld-ID des zu betrachtenden Anlagenfelds</param>
        public RadiationPerSMPlantBuilder(Guid modulFeldID)
        {
            this.simInfos = null;
            // The plant stays null until BuildPlant runs.
            this.plant = null;
            this.modulFeld = modulFeldID;
        }

        /// <summary>
        /// Gibt Anlagenfeld-ID des zu betrachtenden Anlagenfelds zurück oder legt sie fest
        /// </summary>
        private Guid ModulFeld
        {
            get
            {
                return this.modulFeld;
            }
            set
            {
                this.modulFeld = value;
            }
        }

        /// <summary>
        /// Erstellt die Anlagenbeschreibung.
        /// </summary>
        /// <returns>Anlangenbeschreibung</returns>
        public override Plant BuildPlant()
        {
            this.plant = new Plant();
            #region Meteo-Komponenten            
            AddMeteoComponentsHorizontal();
            // Only the radiation chain for the chosen field is built; no generator or tracker is
            // added, so the plant only yields the irradiance of that field.
            AddMeteoComponentsInclined(SimDict.Nachfuehrung[0], SimDict.EGeneigt[0], SimDict.Reflektion[0], this.ModulFeld);
            #endregion Meteo-Komponenten
            #region Konnektoren
            AddConnection(hSonneC);
            AddConnection(azimutSonneC);
            AddConnection(radiationEx);
            AddConnection(radiationDif);
            AddConnection(radiationDir);
            // temperatureC is connected although this builder adds no generator entries to it; it
            // only holds what AddMeteoComponentsHorizontal put there.
            AddConnection(temperatureC);
            #endregion
            return plant;
        }
    }
}
