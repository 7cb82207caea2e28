// Stand-in registration of SQL Server Compact 4.0 with Entity Framework: the code-based
// configuration that app.config names (entityFramework codeConfigurationType). The factory and the
// provider services are registered for the invariant names the program's connection strings use.
using System.Data.Entity;

namespace System.Data.SqlServerCe
{
    public class SqlCeProviderConfiguration : DbConfiguration
    {
        public static readonly string[] InvariantNames = { SqlCeProviderFactory.InvariantName, "System.Data.SQLite", "Mono.Data.Sqlite" };

        public SqlCeProviderConfiguration()
        {
            foreach (string name in InvariantNames)
            {
                SetProviderFactory(name, SqlCeProviderFactory.Instance);
                SetProviderServices(name, SqlCeProviderServices.Instance);
            }
        }
    }
}
