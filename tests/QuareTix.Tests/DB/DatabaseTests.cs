/*
 * Runs the program's data layer against a real database file, each test on its own temporary copy
 * of PVDB3.sdf taken from the output folder. Most tests go through the EntitiesAdapter singleton:
 * Connect swaps the adapter's context for a new one on a given file, and a test reconnects to read
 * back through a fresh context what an earlier context committed. The static constructor installs
 * the provider configuration before any context is built. Because tests share the singleton, one
 * that replaces its context by hand puts the old one back.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using QuareTix.Common;
using QuareTix.DB;
using DBVersionChecker = QuareTix.DB.PV.DBVersionChecker;
using PVEntities = QuareTix.DB.PV.PVEntities;
using QuareTix.DB.PV3;
using Xunit;

namespace QuareTix.Tests.DB
{
    /// <summary>
    /// The product database on a fresh copy of the default database (PVDB3.sdf beside the
    /// assemblies), connected as AdminClass.Main does it.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// The schema version the checker demands in Connect and Import; the version test writes 31
        /// (30 + 1) into a copy so that copy must fail the check.
        /// </summary>
        private const int ProgramDBVersion = 30;

        /// <summary>
        /// A static constructor runs before the first test of this class touches Entity Framework,
        /// which matters because SetConfiguration has to happen before Entity Framework first
        /// resolves its configuration.
        /// </summary>
        static DatabaseTests()
        {
            // What the program's .config names (entityFramework codeConfigurationType); the test
            // host reads no .config of the test assembly.
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        private static string FreshDatabase()
        {
            // Format "N" gives 32 hex digits with no hyphens, so every call gets a new name; the
            // files are left in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".sdf");
            // File.Copy throws if PVDB3.sdf was not copied next to the test assemblies, which
            // fails the test before any database work.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVDB3.sdf"), file);
            return file;
        }

        private static PVDB3Context Connect(string file)
        {
            // Returns the adapter's context after connecting, so every call replaces what other
            // code reading EntitiesAdapter.Instance().Context sees.
            EntitiesAdapter.Instance().ConnectToSQLCompactFile(file, new DBVersionChecker { Version = ProgramDBVersion });
            return EntitiesAdapter.Instance().Context;
        }

        [Fact]
        public void ProductsAddedThroughTheRepositoriesAreReadBackChangedAndDeleted()
        {
            // Three rounds on one file: add and commit, reconnect to read, change and remove, then
            // reconnect again to check what was stored.
            string file = FreshDatabase();
            PVDB3Context context = Connect(file);
            TraceManager trace = new TraceManager();
            CompanyService companies = new CompanyService(new CompanyRepository(context, trace));
            Company company = companies.NewCompany();
            company.Name = "Sunworks";
            companies.Addcompany(company);
            Products_PVModule module = context.NewPV_ModuleFromTemplate(Guid.NewGuid());
            module.Name = "SW 250";
            module.SpecifiedOutputPower = 250;
            module.Company = company;
            Products_PVInvCalviVeln inverter = context.NewPV_InvCalviVelnFromTemplate(Guid.NewGuid());
            inverter.Name = "SW 5000";
            inverter.Company = company;
            context.Commit();

            context = Connect(file);
            ProductRepository3 products = new ProductRepository3(context, trace);
            // Copied to a local so the query's lambda captures only a Guid, not an entity tracked
            // by the previous context.
            Guid moduleID = module.ID;
            // Single throws unless exactly one module matches, so a lost or duplicated row fails
            // here.
            Products_PVModule readModule = products.GetBySpec(new DirectSpecification<Products_PVModule>(p => p.ID == moduleID)).Single();
            Assert.Equal(250, readModule.SpecifiedOutputPower);
            Assert.Equal("Sunworks", readModule.Company.Name);
            InverterCalviVelRepository inverters = new InverterCalviVelRepository(context, trace);
            Products_PVInvCalviVeln readInverter = inverters.FindInverterCalviVelBySpecification(new InverterCalviVelSpecification { ProductID = inverter.ID }).Single();
            Assert.Equal("Sunworks", companies.FindCompanyBySpecification(readInverter.Company.ID).Name);
            readModule.Name = "SW 260";
            products.Modify(readModule);
            inverters.Remove(readInverter);
            context.Commit();

            context = Connect(file);
            Assert.Equal("SW 260", context.Products.OfType<Products_PVModule>().Single(p => p.ID == moduleID).Name);
            // Checked through a third context, so the removal must have reached the file rather
            // than only the tracker.
            Assert.False(context.HasProduct<Products_PVInvCalviVeln>(inverter.ID));
        }

        /// <summary>The update check sends the date of the newest entry that is not the user's own,
        /// so a company the user makes leaves it as it was.</summary>
        [Fact]
        public void ACompanyTheUserMakesLeavesTheDateOfTheNewestEntry()
        {
            PVDB3Context context = Connect(FreshDatabase());
            DateTime newest = EntitiesAdapter.Instance().GetNewestEntry();
            CompanyService companies = new CompanyService(new CompanyRepository(context, new TraceManager()));
            Company company = companies.NewCompany();
            company.Name = "Own Maker";
            companies.Addcompany(company);

            Assert.Equal(newest, EntitiesAdapter.Instance().GetNewestEntry());
        }

        [Fact]
        public void ImportTakesOverTheNewerRecordsOfAnotherDatabase()
        {
            string target = FreshDatabase();
            string source = FreshDatabase();
            Guid moduleID = Guid.NewGuid();
            // Opened directly, not through the adapter, so the source is changed and saved before
            // the target is connected.
            using (PVDB3Context context = PVDB3Context.NewInstance(source))
            {
                // A manufacturer renamed and one of its modules added after the target was made.
                Company company = context.CompanySet.Single(c => c.ID == DBProductTypeInfo.PV_CompanyID);
                company.Name = "Maker";
                // Setting UpdatedAt to now makes this copy of the row newer than the identical row
                // in the target, which starts from the same file.
                company.UpdatedAt = DateTime.Now;
                Products_PVModule module = context.NewPV_ModuleFromTemplate(moduleID);
                module.Name = "Maker 300";
                module.IsUserDefined = false;
                context.SaveChanges();
            }

            Connect(target);
            // The target must be the adapter's connected database when Import runs; the checker
            // carries version 30, which the source still has.
            Assert.True(EntitiesAdapter.Instance().Import(source, false, null, new DBVersionChecker { Version = ProgramDBVersion }));

            // Reconnecting reads the imported rows from the file instead of from the context
            // Import worked on.
            PVDB3Context imported = Connect(target);
            Assert.Equal("Maker", imported.CompanySet.Single(c => c.ID == DBProductTypeInfo.PV_CompanyID).Name);
            Products_PVModule taken = imported.Products.OfType<Products_PVModule>().Single(p => p.ID == moduleID);
            Assert.Equal("Maker 300", taken.Name);
            Assert.Equal("Maker", taken.Company.Name);
        }

        [Fact]
        public void TheVersionCheckRefusesADatabaseOfAnotherVersion()
        {
            string other = FreshDatabase();
            using (PVDB3Context context = PVDB3Context.NewInstance(other))
            {
                // The copy has exactly one version row, or Single throws; it is set to 31.
                context.DBVersion.Single().Version = ProgramDBVersion + 1;
                context.SaveChanges();
            }
            DBVersionChecker checker = new DBVersionChecker { Version = ProgramDBVersion };

            // The checker rejects the file directly; Import on the same file must then throw, and
            // ThrowsAny accepts any exception type.
            Assert.False(checker.DBHasAllowedVersion(other));
            Connect(FreshDatabase());
            Assert.ThrowsAny<Exception>(() => EntitiesAdapter.Instance().Import(other, false, null, checker));
        }

        [Fact]
        public void TheModulesPartLoadValuesCarryTheUnitsOfTheirQuantities()
        {
            // The module editor and the report's data sheet print each value with these units.
            var fields = new Ves_Product3Attribute(Ves_Product3Attribute.Guid_PVMod).GetFieldInfo();
            // Single fails the test if a field name is missing or listed twice.
            Func<string, string> unit = name => fields.Single(f => f.FieldName == name).FieldUnit;

            Assert.Equal("V", unit("Uoc2"));
            Assert.Equal("A", unit("Isc2"));
            Assert.Equal("V", unit("Umpp2"));
            Assert.Equal("A", unit("Impp2"));
        }

        /// <summary>A new product whose reference names a stored row by its key only gets that row.</summary>
        [Fact]
        public void AnAddedProductLoadsAReferenceGivenByItsKey()
        {
            // Kept so the finally block can restore it; without that, later tests in this class
            // would run on this test's throwaway file.
            PVDB3Context shared = EntitiesAdapter.Instance().Context;
            PVDB3Context context = PVDB3Context.NewInstance(FreshDatabase());
            EntitiesAdapter.Instance().Context = context;
            Products_Generator generator = new Products_Generator { ID = Guid.NewGuid() };
            context.Products.AddObject(generator);
            // Only the key is set: the entity set name with its container, the key member ID and
            // the diesel row's ID, so Fuels is not yet loaded.
            generator.FuelsReference.EntityKey = new EntityKey("PVDB3Context.Fuels", "ID", DBProductTypeInfo.DieselID);

            // The later tests go on with the shared context as it was.
            try
            {
                // Found by name through reflection because the test cannot call the type directly;
                // a failure inside arrives wrapped in TargetInvocationException.
                typeof(EntitiesAdapter).Assembly.GetType("QuareTix.DB.EntityReferenceExtensions").GetMethod("EnsureLoaded")
                    .MakeGenericMethod(typeof(Fuels)).Invoke(null, new object[] { generator.FuelsReference, generator });
            }
            finally
            {
                EntitiesAdapter.Instance().Context = shared;
            }

            Assert.Equal("Diesel", generator.Fuels.Name);
        }

        /// <summary>The old product model lists the companies changed since a date.</summary>
        [Fact]
        public void TheOldModelListsTheCompaniesChangedSinceADate()
        {
            // Not a copy of PVDB3.sdf: the old model starts on an empty file and its table is
            // created by SQL below.
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".sdf");
            // "System.Data.SQLite" is one of the invariant names SqlCeProviderConfiguration
            // registers, so this connection uses the same factory.
            using (PVEntities old = new PVEntities(new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SQLite",
                Metadata = "res://*/PVEntities.csdl|res://*/PVEntities.ssdl|res://*/PVEntities.msl",
                ProviderConnectionString = "data source=" + file
            }.ToString()))
            {
                old.ExecuteStoreCommand("CREATE TABLE Companies (ID uniqueidentifier NOT NULL PRIMARY KEY, IsUserDefined bit, Version int, Name nvarchar NOT NULL, Description nvarchar, UpdatedAt datetime NOT NULL, ShortName nvarchar, Webseite nvarchar, CreatedAt datetime NOT NULL, UpdatedBy nvarchar, CreatedBy nvarchar NOT NULL)");
                QuareTix.DB.PV.Company company = old.NewCompany(Guid.NewGuid());
                company.Name = "Maker";
                old.AddToCompanies(company);
                old.SaveChanges();

                // A cut-off one day back puts the company saved just now inside the range; Single
                // requires it to be the only one.
                Assert.Equal("Maker", old.GetEntitiesByDateTime<QuareTix.DB.PV.Company>(DateTime.Now.AddDays(-1), typeof(QuareTix.DB.PV.Company)).Single().Name);
            }
        }

        /// <summary>A value edited in the unit shown (kW) is stored in the field's basic unit (W).</summary>
        [Fact]
        public void AFieldValueEditedInTheUnitShownIsStoredInItsBasicUnit()
        {
            // The Leistung unit group: stored values are in W, shown values in kW, so 5000 W shows
            // as 5 and an entry of 5 is stored as 5000.
            ProductFieldInfo field = new ProductFieldInfo { UnitGroupID = VES_UnitGroups.Leistung };

            Assert.Equal("5", field.ValueGUI("5000"));
            Assert.Equal("5000", field.ValueBasic("5"));
        }
    }
}
