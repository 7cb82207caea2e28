/*
 * Builds and caches a map from workflow item identifiers to captions taken from the resource
 * strings. WFMItems fills the map on its first call and returns the same map after that.
 * Retranslate throws the map away, so the next WFMItems call reads the resource strings again.
 * Several identifiers share one caption, such as the simulation and economy pages and their
 * preview variants.
 */
using System.Collections.Generic;
using QuareTix.Properties;

namespace QuareTix.WorkflowManager
{
    internal class AvailableWFMItems
    {
        /// <summary>
        /// Null means not built yet or invalidated; static, so every caller shares the one map.
        /// </summary>
        private static Dictionary<string,string> CaptionDict;

        public static void Retranslate()
        {
            // Only drops the cache; nothing is rebuilt until WFMItems is called again.
            CaptionDict = null;            
        }

        public static Dictionary<string, string> WFMItems()
        {
            if(CaptionDict==null)
            {
                // Dictionary.Add throws on a repeated key, so each identifier may appear only once
                // in this list.
                CaptionDict = new Dictionary<string, string>();
                CaptionDict.Add("ucWillkommen",Resources.RS_Willkommen);
                CaptionDict.Add("ucWillkommenUpdate",Resources.RS_Willkommen);
                CaptionDict.Add("ucProjektdaten",Resources.RS_Projektdaten);
                CaptionDict.Add("ucVerbrauchOffGrid",Resources.RS_VerbrauchOffGrid);
                CaptionDict.Add("ucPVModule",Resources.RS_PVModule);
                CaptionDict.Add("UCPVKonfig",Resources.RS_KonfigurationPVAnlage);
                CaptionDict.Add("ucKabel",Resources.RS_Kabels);
                CaptionDict.Add("ucZusatzgenerator",Resources.RS_Zusatzgenerator);
                CaptionDict.Add("ucClusters",Resources.RS_Clusters);
                CaptionDict.Add("ucSimulationPreview", Resources.RS_Simulation);
                CaptionDict.Add("ucSimulation",Resources.RS_Simulation);
                CaptionDict.Add("ucWirtschaftlichkeit",Resources.RS_Wirtschaftlichkeit);
                CaptionDict.Add("ucWirtschaftlichkeitPreview", Resources.RS_Wirtschaftlichkeit);
                CaptionDict.Add("TabGroupUSEconomy",Resources.RS_Wirtschaftlichkeit);
                CaptionDict.Add("ucErgebnisse",Resources.RS_Ergebnisse);
            }
            return CaptionDict;
        }
    }
}
