using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;

namespace QuareTix.DB.PV3
{
    public partial class PVDB3Context
    {
        /// <summary>
        /// Initializes a new PVDB3Context object using the connection string found in the
        /// 'PVDB3Context' section of the application configuration file.
        /// </summary>
        public PVDB3Context() : base("name=PVDB3Context", "PVDB3Context")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new PVDB3Context object.
        /// </summary>
        public PVDB3Context(string connectionString) : base(connectionString, "PVDB3Context")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new PVDB3Context object.
        /// </summary>
        public PVDB3Context(EntityConnection connection) : base(connection, "PVDB3Context")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    }
}
