namespace QuareTix.WorkflowManager
{
    /// <summary>
    /// The tags of the page buttons: the identifiers of the workflow items (AvailableWFMItems),
    /// with which the views and the workflow controller name the pages.
    /// </summary>
    public static class BtnTags
    {
        public const string WELCOME = "ucWillkommen";
        public const string WELCOME_PICTURE = "ucWillkommenUpdate";
        public const string PROJECT_DATA = "ucProjektdaten";
        public const string VERBRAUCH_OFF_GRID = "ucVerbrauchOffGrid";
        public const string PVMODULE = "ucPVModule";
        public const string PVSYSTEM_CONFIGURATION = "UCPVKonfig";
        public const string CABLE = "ucKabel";
        public const string ZUSATZGENERATOR = "ucZusatzgenerator";
        public const string CLUSTERS = "ucClusters";
        public const string SIMULATION = "ucSimulation";
        public const string SIMULATION_OFF_GRID = "ucSimulationPreview";
        public const string ECONOMY = "ucWirtschaftlichkeit";
        public const string ECONOMY_NA = "TabGroupUSEconomy";
        public const string ECONOMY_OFF_GRID = "ucWirtschaftlichkeitPreview";
        public const string RESULTS = "ucErgebnisse";
    }
}
