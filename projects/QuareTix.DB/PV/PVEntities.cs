namespace QuareTix.DB.PV {
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;

    public partial class PVEntities {
        /// <summary>
        /// Initializes a new PVEntities object using the connection string found in the
        /// 'PVEntities' section of the application configuration file.
        /// </summary>
        public PVEntities() : base("name=PVEntities", "PVEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new PVEntities object.
        /// </summary>
        public PVEntities(string connectionString) : base(connectionString, "PVEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new PVEntities object.
        /// </summary>
        public PVEntities(EntityConnection connection) : base(connection, "PVEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    }
}
