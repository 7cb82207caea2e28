using System;
using System.IO;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using DBVersionChecker = QuareTix.DB.PV.DBVersionChecker;

namespace QuareTix.Tests.Program
{
    /// <summary>
    /// The program's one connection, made once per test run as AdminClass.Main makes it, on a
    /// fresh copy of the default database, with the project model built on it: the model's
    /// products come from the repositories of the connection it was built on (ModulWrapper,
    /// DatabaseWrapper), and saving a project serializes them through EntitiesAdapter's context.
    /// Each test class that touches the model calls Connect first; it puts the connection back
    /// after other tests have connected files of their own.
    /// </summary>
    internal static class ProgramDatabase
    {
        private static PVDB3Context context;

        public static void Connect()
        {
            if (context == null)
            {
                string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".sdf");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVDB3.sdf"), file);
                EntitiesAdapter.Instance().ConnectToSQLCompactFile(file, new DBVersionChecker { Version = Convert.ToInt32(ConfigManager.Instance.DBVersion) });
                context = EntitiesAdapter.Instance().Context;
                ModelClass model = ModelClass.Instance;
            }
            EntitiesAdapter.Instance().Context = context;
        }
    }
}
