using System;
using System.IO;
using System.Linq;
using System.Data.Entity.Core.EntityClient;
using QuareTix.DB.PV3;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// Reads the version of a product database file (its newest DBVersion row) and compares it with
    /// the version the program works with (Version).
    /// </summary>
    public class DBVersionChecker : IDBVersionChecker
    {
        public int Version { get; set; }

        /// <summary>
        /// The version the database file declares. Throws if the file is missing or holds no version.
        /// </summary>
        public int GetVersionSqlCe(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException(fileName, fileName);

            EntityConnectionStringBuilder ecsb = new EntityConnectionStringBuilder();
            ecsb.Provider = Resource_REDDemo.SqlServerCe40;
            ecsb.Metadata = Resource_REDDemo.PVDB30EntityModelSdf;
            ecsb.ProviderConnectionString = String.Format(Resource_REDDemo.DataEntryInformation, fileName);
            using (PVDB3Context context = new PVDB3Context(ecsb.ToString()))
            {
                return context.DBVersion.OrderByDescending(v => v.UpdatedAt).First().Version;
            }
        }

        public bool DbHasSameVersion(string fileName)
        {
            return GetVersionSqlCe(fileName) == Version;
        }

        /// <summary>
        /// Only a database of the program's own version can be taken over.
        /// </summary>
        public bool DBHasAllowedVersion(string fileName)
        {
            return DbHasSameVersion(fileName);
        }
    }
}
