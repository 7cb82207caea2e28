/*
 * Copies product and company data from another database file into the context held by one shared
 * adapter. Import picks a path by substring of the file name: ".mdb" files go to AccessImporter30,
 * and ".sdf" files go to ImportFromSDF. ImportFromSDF opens a second, source context with
 * ConnectContextToSQLCompactFile and runs the company, PV module, InvCalviVeln, battery, generator
 * and bidirectional inverter imports in that order. Each per-type import takes only source rows
 * whose UpdatedAt is later than the newest local row of that type. New rows and their child rows
 * are moved into the local context as Added, existing rows get the source values copied onto them,
 * and every step saves on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.TelriLor;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using QuareTix.DB.PV;
using QuareTix.TelriLor.Helpers;
using QuareTix.Common;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.ComponentModel;


namespace QuareTix.DB.PV3
{
    /// <summary>
    /// Wraps one local PVDB3Context. Instance hands out a shared object, but the class also has the
    /// implicit public constructor, so separate instances with their own context are possible.
    /// </summary>
    public class EntitiesAdapter : IVESDataBase
    {
        /// <summary>
        /// Singleton
        /// </summary>
        static EntitiesAdapter Singleton;
        /// <summary>
        /// Local target context. Every import step writes into it and calls SaveChanges on it;
        /// `context` and `Context` in the methods below refer to this same object.
        /// </summary>
        PVDB3Context context;
        /// <summary>
        /// Replacing the context only swaps the reference. Until a context is assigned here or
        /// through ConnectToSQLCompactFile, the methods that use it have nothing to work on.
        /// </summary>
        public PVDB3Context Context
        {
            get { return context; }
            set { context = value; }
        }


        /// <summary>
        /// Workaround zum Import nur von Benutzerdatensätzen ohne Herstellerdatensätze
        /// (noch nicht implementiert)
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool ImportOnlyUserDS(string FileName, ref string errorString)
        {
            bool ret = true;
            return ret;
        }


        /// <summary>
        /// Import from file. Can import Access file ".mdb" or SQLCompact file ".sdf".
        /// Importing ".mdb" uses the special AccessImporter to write the data into the sql compact file.
        /// Importing ".sdf" directly imports the data.
        /// </summary>
        /// <param name="fileName">full path of the file to import</param>
        /// <param name="includeUserDS">if true, include user own data</param>
        /// <param name="ves_UpdateEventHandler">the update event function for eventhandling</param>
        /// <param name="iDBVersionChecker"></param>
        /// <returns></returns>
        public bool Import(string fileName, bool includeUserDS, VES_UpdateEventHandler ves_UpdateEventHandler, IDBVersionChecker iDBVersionChecker)
        {
            // Contains tests for a substring, not for the extension. A name holding both ".mdb"
            // and ".sdf" runs both branches, and a name holding neither imports nothing.
            if (fileName.Contains(".mdb"))
            {
                // Registered again on every ".mdb" import, always before the Access importer is
                // created.
                Converter.RegisterTypeConverter<Version, VersionConverter>();
                // The Access importer writes into the current local context, not into a separate
                // source context.
                AccessImporter30 aimp = new AccessImporter30(context, fileName);
                aimp.ImportFromAccess(false, ves_UpdateEventHandler);
            }


            if (fileName.Contains(".sdf"))
            {
                // A rejected version or a failing query surfaces as an exception from here,
                // because nothing in Import catches it.
                this.ImportFromSDF(fileName, includeUserDS, ves_UpdateEventHandler, iDBVersionChecker);
            }
            // The result is true on every path that returns normally, including when nothing was
            // imported, so callers learn of failures only through exceptions.
            return true;
        }



        public string GetDBVersion()
        {
            // The version comes from the running program through AppInfo and is not read from the
            // connected database file.
            string versionStr = AppInfo.ThisProgramVersionStrN();
            return versionStr;
        }



        public System.DateTime GetNewestEntry()
        {
            // Delegates to the local context, so a context must have been connected first.
            System.DateTime dt = Context.GetNewestEntry();
            return dt;
        }



        /// <summary>
        /// Connect the given context to a sql compact file and preload its products and certificates.
        /// </summary>
        /// <param name="pvEntities">the context to create</param>
        /// <param name="fileName"></param>
        private void ConnectContextToSQLCompactFile(ref PVDB3Context pvEntities, string fileName)
        {
            // The file path is formatted into a provider connection string template kept in the
            // resources.
            string dataEntryInfoSql = String.Format(Resource_REDDemo.DataEntryInformation, fileName);

            // The builder combines the provider name, the model metadata and the provider
            // connection string into one entity connection string for the PVDB3Context
            // constructor.
            EntityConnectionStringBuilder ecsb = new EntityConnectionStringBuilder();
            ecsb.Provider = Resource_REDDemo.SqlServerCe40;
            ecsb.Metadata = Resource_REDDemo.PVDB30EntityModelSdf;

            ecsb.ProviderConnectionString = dataEntryInfoSql;
            // The caller's variable now points to the new context. For ConnectToSQLCompactFile
            // this is the adapter's own field, and for ImportFromSDF it is the local source
            // variable.
            pvEntities = new PVDB3Context(ecsb.ToString());

            //Test:
            var pvModules = pvEntities.Products.OfType<Products_PVModule>()
                .Include(Resource_REDDemo.ProductCertificates)
                .Include(Resource_REDDemo.ExclusiveAvailableProducts)
                .Include(Resource_REDDemo.NotAvailableProducts)
                .Include(Resource_REDDemo.LocalizedProductNames)
                .Select(x => x)
                .ToList();

            // ToList runs each query at once, so the products of each type and their included
            // association rows become tracked in this context. For InvCalviVeln products, this
            // preload fills the InvMPP and InvEfficiencyPoints collections that
            // ImportInvCalviVelns later walks without Include calls of its own.
            var pvInvCalviVelns = pvEntities.Products.OfType<Products_PVInvCalviVeln>()
                .Include(Resource_REDDemo.ProductCertificates)
                .Include(Resource_REDDemo.ExclusiveAvailableProducts)
                .Include(Resource_REDDemo.NotAvailableProducts)
                .Include(Resource_REDDemo.InvEfficiencyPoints)
                .Include(Resource_REDDemo.InvMPP)
                .Select(x => x)
                .ToList();

            // Bidirectional inverters are preloaded here without their efficiency points.
            // ImportInvBat requests those through its own Include.
            var pvInvBidirs = pvEntities.Products.OfType<Products_PVInvBidirectional>()
                .Include(Resource_REDDemo.ProductCertificates)
                .Include(Resource_REDDemo.ExclusiveAvailableProducts)
                .Include(Resource_REDDemo.NotAvailableProducts)
                .Select(x => x)
                .ToList();


            // Batteries are preloaded with their availability and certificate rows only.
            // ImportBatterie includes the capacity points and the lookup associations in its own
            // query.
            var pvBatts = pvEntities.Products.OfType<Products_PVBattery>()
                .Include(Resource_REDDemo.ProductCertificates)
                .Include(Resource_REDDemo.ExclusiveAvailableProducts)
                .Include(Resource_REDDemo.NotAvailableProducts)
                .Select(x => x)
                .ToList();

            // Generators are preloaded with fuels and fuel consumptions, the same children
            // ImportGenerator includes again.
            var pvGens = pvEntities.Products.OfType<Products_Generator>()
                .Include(Resource_REDDemo.ProductCertificates)
                .Include(Resource_REDDemo.ExclusiveAvailableProducts)
                .Include(Resource_REDDemo.NotAvailableProducts)
                .Include(Resource_REDDemo.Fuels)
                .Include(Resource_REDDemo.GeneratorFuelConsumptions)
                .Select(x => x)
                .ToList();

            // The whole certificate set is loaded into the context, with no filter.
            var cerSet = pvEntities.CertificateSet
                .Select(x => x)
                .ToList();
        }



        /// <summary>
        /// Connect self context to sql compact file.
        /// Normaly, the connection has not to be recreated, because it is always in memory.
        /// However, when clicking "Save as" the current file has to be replaced for this object. 
        /// Exceptions are caught in CustomoizeDB.
        /// </summary>
        /// <param name="fileName"></param>
        public void ConnectToSQLCompactFile(string fileName, IDBVersionChecker iIDBVersionChecker)
        {
            // The checker runs only when one is given. Its version lookup happens before the
            // connection is created.
            if (null != iIDBVersionChecker)
            iIDBVersionChecker.GetVersionSqlCe(fileName);

            // Replaces the shared context field, so every later import and query on this adapter
            // goes to the new file.
            ConnectContextToSQLCompactFile(ref context, fileName);
        }



        /// <summary>
        /// Include use sql compact always in memory. Singleton Muster.
        /// </summary>
        /// <returns></returns>
        public static EntitiesAdapter Instance()
        {
            // The object is created on the first call. Every later call returns the same object,
            // whose context field is then shared by all callers.
            if (Singleton == null)
            {
                Singleton = new EntitiesAdapter();
            }

            return Singleton;
        }



        /// <summary>
        /// Clear all PV_Modules, PVInvCalviVeln and Company objects when importing full database. 
        /// Batteries are separate table.
        ///   PV_Modules (Prefix "MD")                    -----       Products_PVModule
        ///   PVinverters (PREFIX "INVGC")               -----       Products_PVInvCalviVeln
        ///   Batteries (prefix "BP")                   -----       Products_PVBattery
        ///   companies (preix "MHS")                    -----       Companies     
        ///   fuels     (prefix FUELS"")                 -----       Products_Fuel
        ///   generator (profix "GEN")                  -----       Products_Generator
        /// </summary>
        private void DeleteAll()
        {
            // Each delete is only marked in the state manager. The single SaveChanges at the end
            // removes PV modules, InvCalviVeln products and companies together.
            List<PV_Module> pvModulesDB = context.Products.OfType<PV_Module>()
                .Select(x => x).ToList();
            foreach (PV_Module pv in pvModulesDB)
            {
                context.DeleteObject(pv);
            }

            //PVInvCalviVeln:
            List<PV_InvCalviVeln> pvInvCalviVelnsDB = Context
                .Products.OfType<PV_InvCalviVeln>()
                .Select(x => x)
                .ToList();
            // The lists are taken with ToList before deleting, so DeleteObject does not run while
            // the query is still being enumerated.
            foreach (PV_InvCalviVeln pv in pvInvCalviVelnsDB)
            {
                context.DeleteObject(pv);
            }

            List<Company> cmpDB = Context
                .CompanySet
                .Select(x => x)
                .ToList();
            // Companies are marked for deletion after the products, in the same save.
            foreach (Company dba in cmpDB)
            {
                context.DeleteObject(dba);
            }

            //save changes from the current context to the database
            context.SaveChanges();
        }



        /// <summary>
        /// Sends event with string message.
        /// </summary>
        /// <param name="sz1"></param>
        /// <param name="sz2"></param>
        /// <param name="sz3"></param>
        /// <param name="ves_UpdateEventHandler"></param>
        /// <param name="productTypeId"></param>
        /// <param name="productID"></param>
        /// <param name="companyID"></param>
        private void WriteEventHandler (string sz1, string sz2, string sz3, VES_UpdateEventHandler ves_UpdateEventHandler, 
            Guid productTypeId, Guid productID, Guid companyID)
        {
            // With no handler, nothing is built or sent.
            if (ves_UpdateEventHandler == null)
            {
                return;
            }
            else
            {
                // The three messages keep their order: product type label, then company name, then
                // product name or description.
                List<string> Messages = new List<string>();
                Messages.Add(sz1);
                Messages.Add(sz2);
                Messages.Add(sz3);

                // The IDs let the receiver tell which product and company the messages are about.
                // ImportComp passes empty GUIDs for the product fields.
                VES_UpdateEventArgs vesuea = new VES_UpdateEventArgs()
                {
                    CompanyID = companyID,
                    ProductID = productID,
                    ProductTypeID = productTypeId,
                    Messages = Messages
                };

                // The handler runs synchronously with the adapter as sender, so a slow or throwing
                // handler delays or stops the import loop.
                ves_UpdateEventHandler(this, vesuea);
            }
        }



        /// <summary>
        /// Import of the bidirectional inverters
        /// </summary>
        /// <param name="ctx">the source context</param>
        private void ImportInvBat(PVDB3Context ctx, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            // Newest local update time for this product type. Only source rows with a strictly
            // later UpdatedAt are taken. For example, with a local newest of 10:00 and source rows
            // at 10:00 and 10:05, only the 10:05 row is imported.
            DateTime dt = Context.GetNewestProductType<Products_PVInvBidirectional>();
            var entries = ctx
                .Products.OfType<Products_PVInvBidirectional>()
                .Where(x => x.UpdatedAt > dt)
                .Include(VesExtensionMethods.RefName<Products_PVInvBidirectional>(x => x.InvBiDirectEfficiencyPoints))
                .Select(x => x)
                .ToList();

            // Type ID sent with each progress event for this loop.
            Guid productTypeId = DBProductTypeInfo.PVInvBidirectionalID;

            foreach (var item in entries)
            {
                //Erstelle EventHandler-Meldung
                WriteEventHandler(ProductTypeInfo._BatteriesType, item.Company.Name, item.Name, ves_UpdateEventHandler,
                    productTypeId, item.ID, item.Company.ID);

                //Neue Entry/an der lokalen Datenbank updaten
                bool found = Context.HasProduct<Products_PVInvBidirectional>(item.ID);
                // The product is not yet in the local database, so the product and its children
                // must be inserted.
                if (!found)
                {
                    // ToArray takes a snapshot, so detaching the children cannot change the
                    // collection while the loop runs.
                    var effPts = item.InvBiDirectEfficiencyPoints.ToArray();
                    foreach (var ef in effPts)
                    {
                        // Detach, Attach and then the Added state move the row from the source
                        // context into the local one. Attach alone would leave it Unchanged, and
                        // SaveChanges would not insert it.
                        ctx.InvBiDirectEfficiencyPoints.Detach(ef);
                        Context.InvBiDirectEfficiencyPoints.Attach(ef);
                        Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                    }

                    //Produkt
                    ImportProduct(ctx, item);
                }

                //Update bestehender Datensätze 
                else
                {
                    // The product exists locally. TryGetObjectByKey looks in the local state
                    // manager and then in the local database. A child found there gets the source
                    // values copied onto it, and a missing child is moved in as Added.
                    object o = null;
                    foreach (var ef in item.InvBiDirectEfficiencyPoints.ToArray())
                    {
                        if (context.TryGetObjectByKey(ef.EntityKey, out o))
                        {
                            Context.InvBiDirectEfficiencyPoints.ApplyCurrentValues(ef);
                        }
                        else
                        {
                            ctx.InvBiDirectEfficiencyPoints.Detach(ef);
                            Context.InvBiDirectEfficiencyPoints.Attach(ef);
                            Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                        }
                    }

                    // Copies the product's scalar values and its association rows. References are
                    // not covered by ApplyCurrentValues, so they are set next.
                    ApplyCurrentProductValues(ctx, item);

                    // Fetches the tracked local product so its references can be pointed at the
                    // source's keys.
                    Products_PVInvBidirectional prod = context.Products.OfType<Products_PVInvBidirectional>()
                        .Include(VesExtensionMethods.RefName<Products_PVInvBidirectional>(x => x.InvBiDirectEfficiencyPoints))
                        .Where(x => x.ID.Equals(item.ID)).FirstOrDefault();

                    // Points the local product at the source's company key. The company row must
                    // exist locally, which the company step run first in ImportFromSDF provides
                    // for changed companies.
                    prod.CompanyReference.EntityKey = item.Company.EntityKey;
                }
            }

            //save changes from the current context to the database
            Context.SaveChanges();
        }



        /// <summary>
        /// Import of the batteries
        /// </summary>
        /// <param name="ctx">the source context</param>
        private void ImportBatterie(PVDB3Context ctx, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            // Same strictly-later filter as the other product types, using the newest local
            // battery.
            DateTime dt = Context.GetNewestProductType<Products_PVBattery>();
            // The lookup associations are included so their EntityKeys can be read in the update
            // branch below.
            var entries = ctx
                .Products.OfType<Products_PVBattery>()
                .Where(x => x.UpdatedAt > dt)
                .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatterieCapacityCurrentPoints))
                .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryApplications))
                .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryConstructions))
                .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryNorms))
                .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryTypes))
                .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryFenceConstructions))
                .Select(x => x)
                .ToList();

            Guid productTypeId = DBProductTypeInfo.PVBatterieID;

            foreach (var item in entries)
            {
                //Erstelle EventHandler-Meldung
                WriteEventHandler (ProductTypeInfo._BatteriesType, item.Company.Name, item.Name, ves_UpdateEventHandler, 
                    productTypeId, item.ID, item.Company.ID);

                //Neue Entry/an der lokalen Datenbank updaten
                bool found = Context.HasProduct<Products_PVBattery>(item.ID);
                if (!found)
                {
                    // Only the capacity points are moved here. ImportProduct moves the shared
                    // association rows, and the battery lookup rows are not copied by this method.
                    var battCurves = item.BatterieCapacityCurrentPoints.ToArray();
                    foreach (var ef in battCurves)
                    {
                        ctx.BatterieCapacityCurrentPoints.Detach(ef);
                        Context.BatterieCapacityCurrentPoints.Attach(ef);
                        Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                    }

                    //Produkt
                    ImportProduct(ctx, item);
                }

                //Update bestehender Datensätze 
                else
                {
                    // Each capacity point is either updated in place or moved in as Added, chosen
                    // by whether its key exists locally.
                    object o = null;
                    foreach (var ef in item.BatterieCapacityCurrentPoints.ToArray())
                    {
                        if (context.TryGetObjectByKey(ef.EntityKey, out o))
                        {
                            Context.BatterieCapacityCurrentPoints.ApplyCurrentValues(ef);
                        }
                        else
                        {
                            ctx.BatterieCapacityCurrentPoints.Detach(ef);
                            Context.BatterieCapacityCurrentPoints.Attach(ef);
                            Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                        }
                    }

                    // Product scalar values and association rows are applied before the references
                    // are repointed.
                    ApplyCurrentProductValues(ctx, item);

                    // Loads the local battery with its lookups so the reference properties below
                    // are available on the tracked object.
                    Products_PVBattery prod = context.Products.OfType<Products_PVBattery>()
                        .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatterieCapacityCurrentPoints))
                        .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryApplications))
                        .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryConstructions))
                        .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryNorms))
                        .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryTypes))
                        .Include(VesExtensionMethods.RefName<Products_PVBattery>(x => x.BatteryFenceConstructions))
                        .Where(x => x.ID.Equals(item.ID)).FirstOrDefault();

                    // Each reference is repointed by EntityKey only, so the lookup rows with these
                    // keys must already exist in the local database for SaveChanges to succeed.
                    prod.CompanyReference.EntityKey = item.Company.EntityKey;
                    prod.BatteryApplicationsReference.EntityKey = item.BatteryApplications.EntityKey;
                    prod.BatteryConstructionsReference.EntityKey = item.BatteryConstructions.EntityKey;
                    prod.BatteryFenceConstructionsReference.EntityKey = item.BatteryFenceConstructions.EntityKey;
                    prod.BatteryTypesReference.EntityKey = item.BatteryTypes.EntityKey;
                    prod.BatteryNormsReference.EntityKey = item.BatteryNorms.EntityKey;
                }
            }

            //save changes from the current context to the database
            Context.SaveChanges();
        }



        /// <summary>
        /// Import of the generator
        /// </summary>
        /// <param name="ctx">the source context</param>
        private void ImportGenerator(PVDB3Context ctx, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            // Only generators updated after the newest local generator are read from the source.
            DateTime dt = Context.GetNewestProductType<Products_Generator>();
            var entries = ctx
                .Products.OfType<Products_Generator>()
                .Where(x => x.UpdatedAt > dt)
                .Include(VesExtensionMethods.RefName<Products_Generator>(x => x.Fuels))
                .Include(VesExtensionMethods.RefName<Products_Generator>(x => x.GeneratorFuelConsumptions))
                .Select(x => x)
                .ToList();

            Guid productTypeId = DBProductTypeInfo.GeneratorID;

            foreach (var item in entries)
            {
                //Erstelle EventHandler-Meldung
                WriteEventHandler(ProductTypeInfo._GeneratorsType, item.Company.Name, item.Name, ves_UpdateEventHandler, 
                    productTypeId, item.ID, item.Company.ID);

                //Neue Entry/an der lokalen Datenbank updaten
                bool found = Context.HasProduct<Products_Generator>(item.ID);
                if (!found)
                {
                    // Fuel consumption rows are moved before the product. Fuels are only included
                    // and are not moved here.
                    var genFuelConss = item.GeneratorFuelConsumptions.ToArray();
                    foreach (var ef in genFuelConss)
                    {
                        ctx.GeneratorFuelConsumptions.Detach(ef);
                        Context.GeneratorFuelConsumptions.Attach(ef);
                        Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                    }

                    //Produkt
                    ImportProduct(ctx, item);
                }

                //Update bestehender Datensätze 
                else
                {
                    // Existing generator: each fuel consumption row is matched by key, then
                    // updated or added.
                    object o = null;
                    foreach (var ef in item.GeneratorFuelConsumptions.ToArray())
                    {
                        if (context.TryGetObjectByKey(ef.EntityKey, out o))
                        {
                            Context.GeneratorFuelConsumptions.ApplyCurrentValues(ef);
                        }
                        else
                        {
                            ctx.GeneratorFuelConsumptions.Detach(ef);
                            Context.GeneratorFuelConsumptions.Attach(ef);
                            Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                        }
                    }

                    ApplyCurrentProductValues(ctx, item);

                    // Loads the local generator so its company reference can be repointed below.
                    Products_Generator prod = context.Products.OfType<Products_Generator>()
                        .Include(VesExtensionMethods.RefName<Products_Generator>(x => x.Fuels))
                        .Include(VesExtensionMethods.RefName<Products_Generator>(x => x.GeneratorFuelConsumptions))
                        .Where(x => x.ID.Equals(item.ID)).FirstOrDefault();

                    prod.CompanyReference.EntityKey = item.Company.EntityKey;
                }
            }

            //save changes from the current context to the database
            Context.SaveChanges();
        }



        /// <summary>
        /// Import of grid connected inverters.
        /// </summary>
        /// <param name="ctx">the source context</param>
        private void ImportInvCalviVelns(PVDB3Context ctx, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            // No Include is needed on this query, because the InvMPP and InvEfficiencyPoints
            // collections were filled when ConnectContextToSQLCompactFile preloaded the source
            // context.
            DateTime dt = Context.GetNewestProductType<Products_PVInvCalviVeln>();
            var entries = ctx
                .Products.OfType<Products_PVInvCalviVeln>()
                .Where(x => x.UpdatedAt > dt)
                .Select(x => x)
                .ToList();

            Guid productTypeId = DBProductTypeInfo.InvCalviVelID;

            foreach (var item in entries)
            {
                //Erstelle EventHandler-Meldung
                WriteEventHandler(ProductTypeInfo._InverterType, item.Company.Name, item.Name, ves_UpdateEventHandler, 
                    productTypeId, item.ID, item.Company.ID);

                //Neue Entry/an der lokalen Datenbank updaten
                bool found = Context.HasProduct<Products_PVInvCalviVeln>(item.ID);
                if (!found)
                {
                    // Two child sets are moved for a new product, the InvMPP rows first and then
                    // the efficiency points, each marked Added.
                    var invMpps = item.InvMPP.ToArray();
                    foreach (var ef in invMpps)
                    {
                        ctx.InvMPPs.Detach(ef);
                        Context.InvMPPs.Attach(ef);
                        Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                    }

                    var invEffPoints = item.InvEfficiencyPoints.ToArray();
                    foreach (var ef in invEffPoints)
                    {
                        ctx.InvEfficiencyPointSet.Detach(ef);
                        Context.InvEfficiencyPointSet.Attach(ef);
                        Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                    }

                    ImportProduct(ctx, item);
                }

                //Update bestehender Datensätze 
                else
                {
                    // The same key test is run for both child sets. The variable o only receives
                    // the found object and is not read.
                    object o = null;
                    foreach (var ef in item.InvMPP.ToArray())
                    {
                        if (context.TryGetObjectByKey(ef.EntityKey, out o))
                        {
                            Context.InvMPPs.ApplyCurrentValues(ef);
                        }
                        else
                        {
                            ctx.InvMPPs.Detach(ef);
                            Context.InvMPPs.Attach(ef);
                            Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                        }
                    }

                    foreach (var ef in item.InvEfficiencyPoints.ToArray())
                    {
                        if (context.TryGetObjectByKey(ef.EntityKey, out o))
                        {
                            Context.InvEfficiencyPointSet.ApplyCurrentValues(ef);
                        }
                        else
                        {
                            ctx.InvEfficiencyPointSet.Detach(ef);
                            Context.InvEfficiencyPointSet.Attach(ef);
                            Context.ObjectStateManager.ChangeObjectState(ef, EntityState.Added);
                        }
                    }

                    // After the children, the product's own values and its association rows are
                    // applied.
                    ApplyCurrentProductValues(ctx, item);

                    // Unlike the other product types, the local product is fetched without
                    // includes, because only its company reference is changed.
                    Products_PVInvCalviVeln prod = context.Products.OfType<Products_PVInvCalviVeln>()
                        .Where(x => x.ID.Equals(item.ID)).FirstOrDefault();

                    prod.CompanyReference.EntityKey = item.Company.EntityKey;
                }
            }

            //save changes from the current context to the database
            Context.SaveChanges();
        }



        /// <summary>
        /// Insert modules with all assiciation tables
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="anObj"></param>
        private void ImportProduct(PVDB3Context ctx, Product anObj)
        {
            // Loads each association from the source when the query did not bring it in, so the
            // loops below see every row that belongs to the product.
            if (!anObj.ExclusiveAvailableProducts.IsLoaded)
                anObj.ExclusiveAvailableProducts.Load();

            if (!anObj.ProductCertificates.IsLoaded)
                anObj.ProductCertificates.Load();

            if (!anObj.NotAvailableProducts.IsLoaded)
                anObj.NotAvailableProducts.Load();

            if (!anObj.LocalizedProductNames.IsLoaded)
                anObj.LocalizedProductNames.Load();

            // Each association row is moved from the source context to the local one and marked
            // Added, so SaveChanges inserts it with the product.
            foreach (var item in anObj.ProductCertificates.ToArray())
            {
                ctx.ProductCertificateSet.Detach(item);
                Context.ProductCertificateSet.Attach(item);
                Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
            }

            foreach (var item in anObj.ExclusiveAvailableProducts.ToArray())
            {
                ctx.ExclusiveAvailableProductSet.Detach(item);
                Context.ExclusiveAvailableProductSet.Attach(item);
                Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
            }

            foreach (var item in anObj.LocalizedProductNames.ToArray())
            {
                ctx.LocalizedProductNameSet.Detach(item);
                Context.LocalizedProductNameSet.Attach(item);
                Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
            }

            foreach (var item in anObj.NotAvailableProducts.ToArray())
            {
                ctx.NotAvailableProductSet.Detach(item);
                Context.NotAvailableProductSet.Attach(item);
                Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
            }

            // The product itself is moved last, after its association rows. It ends up Added in
            // the local context, and the caller's SaveChanges inserts it.
            ctx.Products.Detach(anObj);
            Context.Products.Attach(anObj);
            Context.ObjectStateManager.ChangeObjectState(anObj, EntityState.Added);
        }



        /// <summary>
        /// Update a module for its changed association tables and more.
        /// </summary>
        /// <param name="ctx">the source context</param>
        /// <param name="anObj">the object to update</param>
        private void ApplyCurrentProductValues(PVDB3Context ctx, Product anObj)
        {
            // Load runs without an IsLoaded check here, so each association is re-read from the
            // source before the values are compared.
            anObj.ExclusiveAvailableProducts.Load();
            anObj.ProductCertificates.Load();
            anObj.NotAvailableProducts.Load();
            anObj.LocalizedProductNames.Load();
            // The company reference is loaded so the caller can read item.Company.EntityKey
            // afterwards.
            anObj.CompanyReference.Load();

            object o = null;
            // For each localized name, TryGetObjectByKey finds or loads the local row. If it
            // exists, ApplyCurrentValues copies the source's scalar values onto it. If not, the
            // row is moved in as Added.
            foreach (var item in anObj.LocalizedProductNames.ToArray())
            {
                if (context.TryGetObjectByKey(item.EntityKey, out o))
                {
                    Context.LocalizedProductNameSet.ApplyCurrentValues(item);
                }
                else
                {
                    ctx.LocalizedProductNameSet.Detach(item);
                    Context.LocalizedProductNameSet.Attach(item);
                    Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
                }
            }

            // Certificates follow the same rule: update by key if present locally, otherwise
            // insert.
            foreach (var item in anObj.ProductCertificates.ToArray())
            {
                if (context.TryGetObjectByKey(item.EntityKey, out o))
                {
                    Context.ProductCertificateSet.ApplyCurrentValues(item);
                }
                else
                {
                    ctx.ProductCertificateSet.Detach(item);
                    Context.ProductCertificateSet.Attach(item);
                    Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
                }
            }

            // Not-available rows follow the same update-or-insert rule by key.
            foreach (var item in anObj.NotAvailableProducts.ToArray())
            {
                if (context.TryGetObjectByKey(item.EntityKey, out o))
                {
                    Context.NotAvailableProductSet.ApplyCurrentValues(item);
                }
                else
                {
                    ctx.NotAvailableProductSet.Detach(item);
                    Context.NotAvailableProductSet.Attach(item);
                    Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
                }
            }

            // Exclusive-availability rows follow the same update-or-insert rule by key.
            foreach (var item in anObj.ExclusiveAvailableProducts.ToArray())
            {
                if (context.TryGetObjectByKey(item.EntityKey, out o))
                {
                    Context.ExclusiveAvailableProductSet.ApplyCurrentValues(item);
                }
                else
                {
                    ctx.ExclusiveAvailableProductSet.Detach(item);
                    Context.ExclusiveAvailableProductSet.Attach(item);
                    Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
                }
            }

            foreach (var item in anObj.LocalizedProductNames.ToArray())
            {
                if (context.TryGetObjectByKey(item.EntityKey, out o))
                {
                    Context.LocalizedProductNameSet.ApplyCurrentValues(item);
                }
                else
                {
                    ctx.LocalizedProductNameSet.Detach(item);
                    Context.LocalizedProductNameSet.Attach(item);
                    Context.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
                }
            }

            // Copies the product's scalar values onto the tracked local product with the same key.
            // Relationships are not copied, which is why each caller then sets the reference
            // EntityKeys itself.
            context.Products.ApplyCurrentValues(anObj);
        }



        /// <summary>
        /// Import of pv modules.
        /// </summary>
        /// <param name="ctx">the source context</param>
        private void ImportPVModules(PVDB3Context ctx, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            var name = typeof(Products_PVModule).Name;

            // Newest local PV module time. Only later source modules are imported.
            DateTime dt = Context.GetNewestProductType<Products_PVModule>();
            var entries = ctx
                .Products.OfType<Products_PVModule>()
                .Where(x => x.UpdatedAt > dt)
                .Select(x => x)
                .ToList();

            Guid productTypeId = DBProductTypeInfo.PV_ModuleID;

            foreach (var item in entries)
            {
                //Erstelle EventHandler-Meldung
                WriteEventHandler(ProductTypeInfo._PVModuleType, item.Company.Name, item.Description, ves_UpdateEventHandler, 
                    productTypeId, item.ID, item.Company.ID);

                //Neue Entry/an der lokalen Datenbank updaten
                bool found = Context.HasProduct<Products_PVModule>(item.ID);
                // A new module is inserted through ImportProduct with its association rows.
                // Modules have no type-specific child rows here.
                if (!found)
                {
                    //Produkt
                    ImportProduct(ctx, item);
                }

                //Update bestehender Datensätze 
                else
                {
                    ApplyCurrentProductValues(ctx, item);

                    Products_PVModule prod = context.Products.OfType<Products_PVModule>()
                        .Where(x => x.ID.Equals(item.ID)).FirstOrDefault();

                    // Both the company and the cell type are repointed by key, so both rows must
                    // already exist locally.
                    prod.CompanyReference.EntityKey = item.Company.EntityKey;
                    prod.PV_CellTypeReference.EntityKey = item.PV_CellType.EntityKey;
                }
            }

            //save changes from the current context to the database
            Context.SaveChanges();
        }



        /// <summary>
        /// Import all Companies changed since the newest local company
        /// </summary>
        /// <param name="pv">the source context</param>
        private void ImportComp(PVDB3Context pv, bool includeUserDs, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            // Companies are filtered by the newest local company date, the same strictly-later
            // rule as the products.
            DateTime dt = Context.GetNewestCompanyDate();

            var entries = pv.CompanySet
                .Where(x => x.UpdatedAt > dt).Select(x => x).ToList();

            foreach (var item in entries)
            {
                //Erstelle EventHandler-Meldung
                WriteEventHandler(ProductTypeInfo._CompananyType, item.Name, Resource_REDDemo.RSManufacturer, ves_UpdateEventHandler, 
                    default(Guid), default(Guid), item.ID);

                var anID = item.ID;
                bool found = Context.HasCompany(item.ID);
                // A new company is built locally instead of being moved from the source context.
                // Name, IDs and timestamps are copied, IsUserDefined is copied next, and the
                // current Windows user name is passed as the last creation argument.
                if (!found)
                {
                    var comp = Company.CreateCompany(item.ID, item.Name, item.UpdatedAt, item.CreatedAt, Environment.UserName);
                    comp.Name = item.Name;
                    comp.IsUserDefined = item.IsUserDefined;
                    Context.CompanySet.AddObject(comp);
                }
                else
                {
                    // An existing company gets the source's scalar values copied onto the local
                    // row with the same key.
                    Context.CompanySet.ApplyCurrentValues(item);
                }
            }

            //save changes from the current context to the database
            Context.SaveChanges();
        }



        /// <summary>
        /// Import from another sql compact file.
        /// </summary>
        private void ImportFromSDF(string fileName, bool includeUserDs, VES_UpdateEventHandler ves_UpdateEventHandler, 
            IDBVersionChecker iIDBVersionChecker)
        {
            // The version check runs only when a checker is given. A file with a version that is
            // not allowed stops the import with the localized error text before the source file is
            // opened.
            if (null != iIDBVersionChecker)
            {
                if (!iIDBVersionChecker.DBHasAllowedVersion(fileName))
                    throw new Exception(QuareTix.DB.PV.Resource.RS_FalscheDatenbankversion);
            }

            // The source context lives only for this import. ConnectContextToSQLCompactFile fills
            // it, and the finally block disposes it.
            PVDB3Context ctx = null;
            try
            {
                //Create new entityobject for the source sqlce.
                //Create an source context 
                ConnectContextToSQLCompactFile(ref ctx, fileName);

                //1. Ergänze die Companies
                this.ImportComp(ctx, includeUserDs, ves_UpdateEventHandler);

                //2. Ergänze die PV-Module
                this.ImportPVModules(ctx, ves_UpdateEventHandler);

                //3. Ergänze die Wechselrichter
                this.ImportInvCalviVelns(ctx, ves_UpdateEventHandler);

                //4. Ergänze die Batterien
                this.ImportBatterie(ctx, ves_UpdateEventHandler);

                //5. Ergänze die Generatoren
                this.ImportGenerator(ctx, ves_UpdateEventHandler);

                //6. Ergänze die bidirektionalen Wechselrichter
                this.ImportInvBat(ctx, ves_UpdateEventHandler);
            }
            finally
            {
                // Disposes the source context after all steps or after the first exception.
                ctx.Dispose();
            }
        }



        private void CopyProductReferences(Product source, Product dest)
        {
            // Prüfen, ob schon vorhanden.
            foreach (LocalizedProductName l in source.LocalizedProductNames.Select(x => x))
            {
                var m = dest.LocalizedProductNames.FirstOrDefault(x => x.ID.Equals(l.ID));

                if (m == null)
                    source.LocalizedProductNames.Add(l);
                else
                    context.LocalizedProductNameSet.ApplyCurrentValues(l);
            }
        }
    }
}
