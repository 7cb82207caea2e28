/*
 * Moves off-grid simulation results between the shared
 * ModelClass.Instance.OffGridResults.SimulationResults object and an XML file. SaveSimResults
 * passes every result series through SaveResultsType into a SimulationResultsOffGridXML, where
 * each number becomes a string, and then serializes that object. Load deserializes such a file and
 * writes the values back into the existing model objects through LoadResultsType. Both directions
 * match values by array position, so monthly values and SOC entries must keep the same order and
 * count on both sides. Neither method creates model objects; they only read or overwrite the ones
 * the singleton already holds.
 */
using QuareTix.Kabel.Model;
using System.IO;
using System.Xml.Serialization;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Speichert und lädt OffGrid-Simulationsergebnisse
    /// </summary>
    public class OffGridResultsPersistierung
    {
        #region Methods

        /// <summary>
        /// Speichert die OffGrid-Simulationsergebnisse in einer XML-Datei vom Typ <see cref="SimulationResultsOffGridXML"/> 
        /// </summary>
        /// <param name="fileName">Name der Datei</param>
        public void SaveSimResults(string fileName)
        {
            SimulationResultsOffGridXML xml = new SimulationResultsOffGridXML();
            SimulationResultsOffGrid model = ModelClass.Instance.OffGridResults.SimulationResults;

            xml.ModelString = model.ModelString;
            xml.Anlagennutzungsgrad = SaveResultsType(model.Anlagennutzungsgrad);
            xml.Aussentemperatur = SaveResultsType(model.Aussentemperatur);
            xml.Brennstoffverbrauch = SaveResultsType(model.Brennstoffverbrauch);
            xml.EinstrahlungGeneigt = SaveResultsType(model.EinstrahlungGeneigt);
            xml.EinstrahlungHor = SaveResultsType(model.EinstrahlungHor);
            xml.PVGeneratorenergie_geregelt = SaveResultsType(model.PVGeneratorenergie_geregelt);
            xml.PVGeneratorenergie_ungeregelt = SaveResultsType(model.PVGeneratorenergie_ungeregelt);
            xml.Solaredeckungsrate = SaveResultsType(model.Solaredeckungsrate);
            xml.Zyklenbelastung = SaveResultsType(model.Zyklenbelastung);
            xml.Systemswirkungsgrad = SaveResultsType(model.Systemswirkungsgrad);
            xml.Systemverluste = SaveResultsType(model.Systemverluste);
            xml.Verbrauch_geregelt = SaveResultsType(model.Verbrauch_geregelt);
            xml.Verbrauch_ungeregelt = SaveResultsType(model.Verbrauch_ungeregelt);
            xml.Zusatzgeneratorenergie = SaveResultsType(model.Zusatzgeneratorenergie);
            xml.Zusatzgeneratorueberlastung = SaveResultsType(model.Zusatzgeneratorueberlastung);
            xml.ClusterEnergyGiven = SaveResultsType(model.ClusterEnergyGiven);
            xml.ClusterEnergyTaken = SaveResultsType(model.ClusterEnergyTaken);
            // The SOC array is sized to the model's count and filled in order, so two SOC entries
            // give SOCs[0] and SOCs[1]; Load restores SOC values only if this count still matches.
            xml.SOCs = new ResultsTypeXML[model.SOC.Length];

            int cnt = 0;

            foreach (var result in model.SOC)
            {
                xml.SOCs[cnt] = SaveResultsType(result);

                cnt++;
            }

            // StreamWriter creates the file or overwrites an existing one, and the using block
            // closes it even if serialization throws.
            using (TextWriter textWriter = new StreamWriter(fileName))
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(SimulationResultsOffGridXML));

                xmlserializer.Serialize(textWriter, xml);
            }
        }

        /// <summary>
        /// Lädt die OffGrid-Simulationsergebnisse aus einer XML-Datei vom Typ <see cref="SimulationResultsOffGridXML"/> 
        /// </summary>
        /// <param name="fileName">Name der Datei</param>
        public void Load(string fileName)
        {
            // A missing file is not treated as an error: the method returns and the model keeps
            // its current values.
            if (!File.Exists(fileName))
            {
                return;
            }

            SimulationResultsOffGridXML xml = new SimulationResultsOffGridXML();

            using (TextReader textReader = new StreamReader(fileName))
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(SimulationResultsOffGridXML));
                // The as cast yields null when the root object is not a
                // SimulationResultsOffGridXML.
                xml = xmlserializer.Deserialize(textReader) as SimulationResultsOffGridXML;
            }

            var model = ModelClass.Instance.OffGridResults.SimulationResults;

            model.ModelString = xml.ModelString;            
            // Each call overwrites the fields of the model's existing ResultsType object in place,
            // so any code holding references to these objects sees the loaded values.
            LoadResultsType(model.Anlagennutzungsgrad, xml.Anlagennutzungsgrad);
            LoadResultsType(model.Aussentemperatur, xml.Aussentemperatur);
            LoadResultsType(model.Brennstoffverbrauch, xml.Brennstoffverbrauch);
            LoadResultsType(model.EinstrahlungGeneigt, xml.EinstrahlungGeneigt);
            LoadResultsType(model.EinstrahlungHor, xml.EinstrahlungHor);
            LoadResultsType(model.PVGeneratorenergie_geregelt, xml.PVGeneratorenergie_geregelt);
            LoadResultsType(model.PVGeneratorenergie_ungeregelt, xml.PVGeneratorenergie_ungeregelt);
            LoadResultsType(model.Solaredeckungsrate, xml.Solaredeckungsrate);
            LoadResultsType(model.Zyklenbelastung, xml.Zyklenbelastung);
            LoadResultsType(model.Systemswirkungsgrad, xml.Systemswirkungsgrad);
            LoadResultsType(model.Systemverluste, xml.Systemverluste);
            LoadResultsType(model.Verbrauch_geregelt, xml.Verbrauch_geregelt);
            LoadResultsType(model.Verbrauch_ungeregelt, xml.Verbrauch_ungeregelt);
            LoadResultsType(model.Zusatzgeneratorenergie, xml.Zusatzgeneratorenergie);
            LoadResultsType(model.Zusatzgeneratorueberlastung, xml.Zusatzgeneratorueberlastung);
            LoadResultsType(model.ClusterEnergyGiven, xml.ClusterEnergyGiven);
            LoadResultsType(model.ClusterEnergyTaken, xml.ClusterEnergyTaken);

            // SOC values are restored only when the file holds as many entries as the model. For
            // example, a file with two entries and a model with three leaves every SOC value
            // unchanged, while ModelString and the other series are already loaded by then.
            if(model.SOC.Length == xml.SOCs.Length)
            {
                int cnt = 0;

                foreach (var soc in xml.SOCs)
                {
                    // This applies the same conversion as LoadResultsType, matched by index to the
                    // model entry in the same position.
                    model.SOC[cnt].YearlyValueSI = soc.YearlyValue.ToInvariantDouble();

                    int monthCount = 0;
                    foreach (var month in soc.MonthlyValues)
                    {
                        model.SOC[cnt].MonthlyValuesSI[monthCount] = month.ToInvariantDouble();
                        monthCount++;
                    }

                    cnt++;
                }
            }            
        }

        /// <summary>
        /// Copies one series from XML into an existing model object by position. MonthlyValuesSI
        /// needs at least as many slots as the file has monthly values, and any extra slots keep
        /// their old values.
        /// </summary>
        private void LoadResultsType(SimulationResults.ResultsType model, ResultsTypeXML xml)
        {
            model.YearlyValueSI = xml.YearlyValue.ToInvariantDouble();

            int monthCount = 0;
            foreach (var month in xml.MonthlyValues)
            {
                model.MonthlyValuesSI[monthCount] = month.ToInvariantDouble();
                monthCount++;
            }
        }

        /// <summary>
        /// Builds the XML form of one series. YearlyValueSI and each MonthlyValuesSI entry become
        /// strings through ToInvariantString in the same order, so three monthly values give
        /// MonthlyValues[0] to [2]. LoadResultsType reverses this with ToInvariantDouble.
        /// </summary>
        private ResultsTypeXML SaveResultsType(SimulationResults.ResultsType model)
        {
            ResultsTypeXML xml = new ResultsTypeXML();

            xml.MonthlyValues = new string[model.MonthlyValuesSI.Length];
            xml.YearlyValue = model.YearlyValueSI.ToInvariantString();

            int cnt = 0;
            foreach (var month in model.MonthlyValuesSI)
            {
                xml.MonthlyValues[cnt] = month.ToInvariantString();

                cnt++;
            }

            return xml;
        }
        #endregion
    }
}
