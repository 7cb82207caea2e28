/*
 * Fills an EconomyPersistierung with the database, help file, executable, config, ini file, user
 * project and temp locations taken from the ConfigManager singleton. The argument is changed in
 * place and nothing is returned.
 */
using QuareTix.PVSOL;


namespace QuareTix.PVexpress.Deklarationen
{
    class EconomyConfiguration
    {

        public static void SetEconomyValues(EconomyPersistierung economyPersistierung)
        {
            economyPersistierung.DBDir = ConfigManager.Instance.GetDatabaseFolder();
            economyPersistierung.Helpfile = ConfigManager.Instance.MainHelpFile();
            economyPersistierung.RootDir = ConfigManager.Instance.GetExeFolder();
            economyPersistierung.ConfigDir = ConfigManager.Instance.GetConfigPath();
            economyPersistierung.IniFileName = ConfigManager.Instance.GetIniFile();
            economyPersistierung.ProjectDir = ConfigManager.Instance.GetUserProjects();
            economyPersistierung.TempDir = ConfigManager.Instance.TempFolder;
        }
    }
}
