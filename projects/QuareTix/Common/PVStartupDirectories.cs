namespace QuareTix.Common
{
    /// <summary>
    /// The program's file conventions that ModelClass reads: the extension of its project files.
    /// </summary>
    public class PVStartupDirectories
    {
        private static PVStartupDirectories instance;

        public static PVStartupDirectories Instance
        {
            get { return instance ?? (instance = new PVStartupDirectories()); }
        }

        public string ProjectExtension
        {
            get { return ".pvprj"; }
        }
    }
}
