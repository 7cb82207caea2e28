/*
 * Copies manufacturers, inverters and PV modules from an Access database file into the PVEntities
 * model, reading only rows changed after the newest date already stored for each kind.
 * ImportFromAccess runs three passes in a fixed order: companies, then inverters, then modules.
 * Each pass fills a shared DataSet through OLE DB, hands its first table to a per-kind import
 * method and saves the context. The import methods match rows to existing entities by GUID, create
 * the missing ones, copy the column values and report each touched record through LogUpdate to the
 * handler stored for the current call. Companies come first because both product passes look up
 * their manufacturer by querying PVEntities.Companies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.Common;
using QuareTix.TelriLor;
using System.Data.OleDb;
using System.Data;


namespace QuareTix.DB.PV
{
    /// <summary>
    /// Holds the source file path and the target context for its whole lifetime. The update handler
    /// is replaced on every ImportFromAccess call, so one instance can run several imports one
    /// after another.
    /// </summary>
    public class AccessImporter
    {
        /// <summary>
        /// Path of the Access file, inserted as-is as the Data Source of the OLE DB connection
        /// string.
        /// </summary>
        private readonly string MdbFile;
        /// <summary>
        /// Target context: it supplies the newest stored dates and the existing records, receives
        /// new entities, and is saved once after each pass.
        /// </summary>
        private readonly PVEntities PVEntities;

        public AccessImporter(PVEntities pvEntities, string mdbFile)
        {
            this.PVEntities = pvEntities;
            this.MdbFile = mdbFile;
        }

        /// <summary>
        /// Set at the start of each ImportFromAccess call; when it is null, LogUpdate sends
        /// nothing.
        /// </summary>
        private VES_UpdateEventHandler alsavex_UpdateEventHandler { get; set; }

        public override string ToString()
        {
            // string.Format writes null members as empty text, so a missing handler leaves a
            // trailing space.
            return string.Format("{0} {1} {2}", MdbFile, PVEntities, alsavex_UpdateEventHandler); 
        }

        /// <summary>
        /// includeUserDs decides whether rows flagged as user data sets are read, and the handler
        /// may be null. Each pass saves before the next begins, so an exception in the inverter or
        /// module pass leaves the earlier passes already saved.
        /// </summary>
        public void ImportFromAccess(bool includeUserDs, VES_UpdateEventHandler alsavex_UpdateEventHandler)
        {

            this.alsavex_UpdateEventHandler = alsavex_UpdateEventHandler;

            String connectionString = String.Format("provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", MdbFile);

            // The connection is never opened here; each Fill opens it if it is closed and closes
            // it again afterwards.
            OleDbConnection conn = new OleDbConnection(connectionString);

            string sqlSelect;
            DateTime newest;
            
            // One DataSet serves all three passes. Clear removes its rows between passes, so
            // Tables[0] holds only the rows of the current query.
            DataSet ds = new DataSet();

            // Import Company
            newest = PVEntities.GetNewestCompanyDate();

            // With includeUserDs false this becomes "SELECT * from PVSOL_Hersteller WHERE
            // (Aenderungsdatum > @newest) AND (<user flag column> = False)". The comparison is
            // strict, so a row whose date equals the newest stored date is not read again.
            sqlSelect = string.Format("SELECT * from PVSOL_Hersteller " +
                                        "WHERE (Aenderungsdatum > @newest)" +
                                        "{0}", UserDsFilter(includeUserDs));

            OleDbDataAdapter da = new OleDbDataAdapter(sqlSelect, conn);

            da.SelectCommand.CommandText = sqlSelect;
            // OLE DB binds parameters by position, not by name. Each query has one placeholder,
            // and this single parameter fills it.
            da.SelectCommand.Parameters.Add("@newest", OleDbType.DBTimeStamp).Value = newest;

            // The first Fill creates Tables[0]; later passes fill the same table again after it
            // has been cleared.
            da.Fill(ds);
            ImportCompany(ds.Tables[0]);
            // Saved before the inverter pass, whose company lookups query PVEntities.Companies.
            PVEntities.SaveChanges();

            ds.Clear();

            // Import CalviVelnectInverter
            sqlSelect = string.Format("SELECT * from PVSOL_Wechselrichter " +
                                        "WHERE (Aenderungsdatum > @newest)" +
                                        "{0}", UserDsFilter(includeUserDs));

            // Read after the SQL text is built, which makes no difference, because the value is
            // bound only when the parameter is added below.
            newest = PVEntities.GetNewestProductType<PV_InvCalviVeln>();

            da = new OleDbDataAdapter(sqlSelect, conn);

            da.SelectCommand.CommandText = sqlSelect;
            da.SelectCommand.Parameters.Add("@newest", OleDbType.DBTimeStamp).Value = newest;

            da.Fill(ds);
            ImportInv(ds.Tables[0]);
            PVEntities.SaveChanges();

            ds.Clear();

            // Import PV-Modules
            sqlSelect = string.Format("SELECT * from PVSOL_Module " +
                                        "WHERE (Aenderungsdatum > @newest)" +
                                        "{0}", UserDsFilter(includeUserDs));
            newest = PVEntities.GetNewestProductType<PV_Module>();

            da = new OleDbDataAdapter(sqlSelect, conn);

            da.SelectCommand.CommandText = sqlSelect;
            da.SelectCommand.Parameters.Add("@newest", OleDbType.DBTimeStamp).Value = newest;
            ds.Clear();
           
            da.Fill(ds);
            // Rows that throw inside ImportPVModule are skipped there, so the SaveChanges below
            // stores every module row that succeeded.
            ImportPVModule(ds.Tables[0]);

            PVEntities.SaveChanges();


        }

        /// <summary>
        /// Creates or updates one Company for each distinct non-empty GUID in the table. A new
        /// company is added to the context only after all its fields are set. Nothing is saved
        /// here; the caller saves.
        /// </summary>
        private void ImportCompany(DataTable dataTable)
        {
            // Tracks the GUIDs already handled in this call. The names stored as values are never
            // read.
            Dictionary<Guid, string> upDateList = new Dictionary<Guid, string>();
            // A single message list, reused for every LogUpdate call of this import.
            List<string> messages = new List<string>();

            foreach (DataRow csvLine in dataTable.Rows)
            {
                // must have!
                Guid guid = new Guid(csvLine[PVSOL_DB_20Structure._DB_GUID].ToString());

                if (guid.Equals(Guid.Empty))
                {
                    continue;
                }

                // FirstOrDefault yields Guid.Empty when the GUID was not seen. Empty GUIDs were
                // skipped above, so any other result means a duplicate row, and only the first row
                // per GUID is applied. The check also keeps Dictionary.Add below from throwing on
                // a repeated key.
                Guid exists = (from kv in upDateList
                               where kv.Key.Equals(guid)
                               select kv.Key).FirstOrDefault();

                if (!exists.Equals(Guid.Empty))
                {
                    continue;
                }



                var queryCompany =
                    (from company in this.PVEntities.Companies
                     where company.ID.Equals(guid)
                     select company).ToList();

                int cntCompany = queryCompany.Count;

                // An existing company is taken as the first query match; a new one gets the row's
                // GUID as its ID.
                Company company1 = cntCompany == 0
                                       ? PVEntities.NewCompany(guid)
                                       : company1 = queryCompany.First();

                company1.Name = csvLine[PVSOL_DB_20Structure._DB_unternehmen].ToString();
                upDateList.Add(guid, company1.Name);

                // Both creation and update time take the row's change date, also for existing
                // companies, so an earlier CreatedAt is overwritten.
                company1.CreatedAt = Convert.ToDateTime(csvLine[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                company1.UpdatedAt = Convert.ToDateTime(csvLine[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                // Unlike the product imports, this creator is the current operating-system user,
                // not a column of the row.
                company1.CreatedBy = Environment.UserName;
                // Convert.ToBoolean on text accepts only True or False, in any letter case. For
                // example, "True" gives true, while "1" throws FormatException.
                company1.IsUserDefined = Convert.ToBoolean(csvLine[PVSOL_DB_20Structure._DB_isUserDatensatz].ToString());

                // The company and product type IDs are passed as Guid.Empty, and the company's own
                // ID goes in the product slot.
                LogUpdate(messages, ProductTypeInfo._CompananyType, company1.Name, ProductTypeInfo._CompanyDescription,
                          Guid.Empty, Guid.Empty, company1.ID);

                // Existing companies came from the query and are only modified, so only new ones
                // are added to the context.
                if (cntCompany == 0)
                {
                    PVEntities.AddToCompanies(company1);
                }
            }
        }

        /// <summary>
        /// Uses the same GUID matching as ImportCompany, for inverters, and also links each
        /// inverter to its manufacturer company, which must already be in the store.
        /// </summary>
        private void ImportInv(DataTable dataTable)
        {
            Dictionary<Guid, string> upDateList = new Dictionary<Guid, string>();
            List<string> messages = new List<string>();

            foreach (DataRow csvLine in dataTable.Rows)
            {
                // must have!
                Guid guid = new Guid(csvLine[PVSOL_DB_20Structure._DB_GUID].ToString());

                if (guid.Equals(Guid.Empty))
                {
                    continue;
                }

                Guid exists = (from kv in upDateList
                               where kv.Key.Equals(guid)
                               select kv.Key).FirstOrDefault();

                if (!exists.Equals(Guid.Empty))
                {
                    continue;
                }


                // Include loads ProductType so that LogUpdate can read ProductType.ID of an
                // existing inverter.
                var queryInv =
                    (from cls in this.PVEntities.Products.OfType<PV_InvCalviVeln>().Include("ProductType")
                     where cls.ID.Equals(guid)
                     select cls).ToList();

                int cnt = queryInv.Count;

                PV_InvCalviVeln calviVelnectInverter1 = cnt == 0
                                                          ? PVEntities.NewPV_InvCalviVeln(guid)
                                                          : calviVelnectInverter1 = queryInv.First();

                calviVelnectInverter1.Name = csvLine[PVSOL_DB_20Structure._DB_Typ].ToString();
                upDateList.Add(guid, calviVelnectInverter1.Name);

                Guid g1 = new Guid(csvLine[PVSOL_DB_20Structure._DB_herstellerGuid].ToString());
                // Assign Company
                var queryCompany =
                    from cls in PVEntities.Companies
                    where cls.ID.Equals(g1)
                    select cls;

                // First throws InvalidOperationException when no company has the manufacturer
                // GUID. With no catch in this method, that ends the import.
                Company company1 = queryCompany.Select(cls => cls).First();

                calviVelnectInverter1.Company = company1;

                // Runs before the numeric fields are read, so the handler is notified even if a
                // later conversion in this row throws.
                LogUpdate(messages, ProductTypeInfo._InverterType, company1.Name, calviVelnectInverter1.Name,
                          calviVelnectInverter1.Company.ID, calviVelnectInverter1.ProductType.ID, calviVelnectInverter1.ID);

                calviVelnectInverter1.IsUserDefined = Convert.ToBoolean(csvLine[PVSOL_DB_20Structure._DB_isUserDatensatz].ToString());
                calviVelnectInverter1.Nennleistung_AC = Convert.ToDouble(csvLine[PVSOL_DB_20Structure._DB_Nennleistung_AC]);
                calviVelnectInverter1.Nennleistung_DC = Convert.ToDouble(csvLine[PVSOL_DB_20Structure._DB_Nennleistung_DC]);
                calviVelnectInverter1.MaxLeistung_AC = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_MaxLeistung_AC].ToString());
                calviVelnectInverter1.Einspeisung_ab_kw = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Einspeisung_ab_kw].ToString());
                calviVelnectInverter1.Standby_Verbrauch = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Standby_Verbrauch]);
                calviVelnectInverter1.Nacht_Verbrauch = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Nacht_Verbrauch].ToString());
                calviVelnectInverter1.Eta_MPP_20 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Eta_MPP_20].ToString());
                calviVelnectInverter1.Eta_MPP_100 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Eta_MPP_100].ToString());
                calviVelnectInverter1.U_MPP_Min = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_U_MPP_Min].ToString());
                calviVelnectInverter1.U_MPP_Max = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_U_MPP_Max].ToString());
                calviVelnectInverter1.MaxSpannung_DC = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_MaxSpannung_DC].ToString());
                calviVelnectInverter1.MaxStrom_DC = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_MaxStrom_DC].ToString());
                calviVelnectInverter1.Nennstrom_DC = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Nennstrom_DC].ToString());
                calviVelnectInverter1.Max_PV_Leistung = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Max_PV_Leistung].ToString());
                calviVelnectInverter1.Nennspannung_DC = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Nennspannung_DC].ToString());
                calviVelnectInverter1.C0 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_0]);
                calviVelnectInverter1.C5 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_5]);
                calviVelnectInverter1.C10 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_10]);
                calviVelnectInverter1.C20 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_20]);
                calviVelnectInverter1.C30 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_30]);
                calviVelnectInverter1.C50 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_50]);
                calviVelnectInverter1.C100 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_100]);
                calviVelnectInverter1.Anzahl_Einspeisephasen = Converter.ChangeType<int?>(csvLine[PVSOL_DB_20Structure._DB_Anzahl_Einspeisephasen].ToString());

                // Only the integer 1 sets Trafolos. A value of 0, 2 or any other number gives
                // false, and non-numeric text throws FormatException.
                if (Convert.ToInt32(csvLine[PVSOL_DB_20Structure._DB_Trafolos].ToString()) == 1)
                {
                    calviVelnectInverter1.Trafolos = true;
                }
                else
                {
                    calviVelnectInverter1.Trafolos = false;
                }

                calviVelnectInverter1.Aenderung_des_WR_eta_Eingangsspannung = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Aenderung_des_WR_eta_Eingangsspannung].ToString());
                calviVelnectInverter1.Anzahl_DC_Eingaenge = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Anzahl_DC_Eingaenge].ToString());
                calviVelnectInverter1.Anzahl_MPP_Tracker = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Anzahl_MPP_Tracker].ToString());

                calviVelnectInverter1.Multistring_maximaler_Strom_eingang = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Multistring_maximaler_Strom_eingang].ToString());
                calviVelnectInverter1.Multistring_maximale_Leistung_pro_Eingang = Convert.ToDouble(csvLine[PVSOL_DB_20Structure._DB_Multistring_maximale_Leistung_pro_Eingang].ToString());
                calviVelnectInverter1.Max_DC_Eingangsleistung = Convert.ToDouble(csvLine[PVSOL_DB_20Structure._DB_max_DC_Eingangsleistung].ToString());
                // Converts the raw column value to int without going through text.
                calviVelnectInverter1.Version = Convert.ToInt32(csvLine[PVSOL_DB_20Structure._DS_Version]);
                calviVelnectInverter1.IstBeschaedigt = Convert.ToBoolean(csvLine[PVSOL_DB_20Structure._DB_IstBeschaedigt].ToString());

                calviVelnectInverter1.CreatedAt = Convert.ToDateTime(csvLine[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                calviVelnectInverter1.UpdatedAt = Convert.ToDateTime(csvLine[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());

                // Creator and updater both come from the row's Bearbeiter column.
                calviVelnectInverter1.CreatedBy = csvLine[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                calviVelnectInverter1.UpdatedBy = csvLine[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                calviVelnectInverter1.IsAvailable = Converter.ChangeType<bool?>(csvLine[PVSOL_DB_20Structure._DB_lieferbar].ToString());

                // Only a newly created inverter is added to the context; an existing one is
                // updated in place.
                if (cnt == 0)
                {
                    PVEntities.AddToProducts(calviVelnectInverter1);
                }
            }
        }

        /// <summary>
        /// Clears the shared list and refills it with three entries: product type, company text and
        /// product text. It then raises the handler with the three IDs. The same list instance goes
        /// to every event of one import and is cleared on the next call, so a handler that keeps
        /// the messages must copy them. With no handler, the list is left untouched.
        /// </summary>
        private void LogUpdate(List<string> list, string productType, string CompanyDescription, string ProductDescription, Guid companyID, Guid productTypeID, Guid productID)
        {
            if (alsavex_UpdateEventHandler != null)
            {
                list.Clear();
                list.Add(productType);
                list.Add(CompanyDescription);
                list.Add(ProductDescription);


                alsavex_UpdateEventHandler(this, new VES_UpdateEventArgs { CompanyID = companyID, ProductID = productID, ProductTypeID = productTypeID, Messages = list });
            }
        }

        private double? ToProzent(double? proz)
        {
            // Turns a percent figure into a fraction, and null stays null through the lifted
            // division. For example, 15.5 becomes 0.155.
            return proz / 100;
        }

        /// <summary>
        /// Returns the extra WHERE condition that leaves out user-defined rows unless they are
        /// requested.
        /// </summary>
        private static string UserDsFilter(bool includeUserDs)
        {
            // The filter starts with a space because it is appended directly after the closing
            // parenthesis of the date condition. With includeUserDs true, nothing is appended.
            return includeUserDs
                       ? string.Empty
                       : string.Format(" AND ({0} = False)", PVSOL_DB_20Structure._DB_isUserDatensatz);
        }

        /// <summary>
        /// Uses the same GUID matching as the other imports, for PV modules, and also links each
        /// module to its company and cell type. Each row runs in its own try block, so a row whose
        /// conversion or lookup throws is skipped and the loop continues with the next row.
        /// </summary>
        private void ImportPVModule(DataTable dataTable)
        {
            Dictionary<Guid, string> upDateList = new Dictionary<Guid, string>();
            List<string> messages = new List<string>();

            foreach (DataRow csvLine in dataTable.Rows)
            {
                // Assignments made before an exception stay on an existing module. A new module
                // that fails is never added, because AddToProducts is the last step.
                try
                {


                    // must have!
                    Guid guid = new Guid(csvLine[PVSOL_DB_20Structure._DB_GUID].ToString());

                    if (guid.Equals(Guid.Empty))
                    {
                        continue;
                    }

                    Guid exists = (from kv in upDateList
                                   where kv.Key.Equals(guid)
                                   select kv.Key).FirstOrDefault();

                    if (!exists.Equals(Guid.Empty))
                    {
                        continue;
                    }


                    // The query is not materialized, so Count and First below each run their own
                    // query against the store.
                    var queryPVModule =
                        from cls in this.PVEntities.Products.OfType<PV_Module>()
                        where cls.ID.Equals(guid)
                        select cls;

                    int cntPVModule = queryPVModule.Count();

                    PV_Module pvModule = cntPVModule == 0
                                             ? PVEntities.NewPV_Module(guid)
                                             : pvModule = queryPVModule.First();

                    pvModule.Name = csvLine[PVSOL_DB_20Structure._DB_Typ].ToString();

                    Guid g1 = new Guid(csvLine[PVSOL_DB_20Structure._DB_herstellerGuid].ToString());

                    // Assign Company
                    pvModule.Company = PVEntities.Companies.Where(cls => cls.ID.Equals(g1)).Select(cls => cls).First();

                    // Reads the cell type ID from the row and matches it against the integer IDs
                    // of PV_CellTypes. If nothing matches, First throws and the row is skipped.
                    int i = Converter.ChangeType<int>(csvLine[PVSOL_DB_20Structure._DB_PV_CellTyp_ID].ToString());

                    pvModule.PV_CellTyp = PVEntities.PV_CellTypes.Where(cls => cls.ID.Equals(i)).Select(cls => cls).First();

                    // The GUID is recorded only after both lookups succeed, so a row that failed
                    // them does not block a later row with the same GUID.
                    upDateList.Add(guid, pvModule.Name);

                    LogUpdate(messages, ProductTypeInfo._PVModuleType, pvModule.Company.Name, pvModule.Name,
                              pvModule.Company.ID, pvModule.ProductType.ID, pvModule.ID);

                    pvModule.IsUserDefined = Converter.ChangeType<bool>(csvLine[PVSOL_DB_20Structure._DB_isUserDatensatz].ToString());
                    pvModule.CreatedAt = Converter.ChangeType<DateTime>(csvLine[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                    pvModule.UpdatedAt = pvModule.CreatedAt;

                    pvModule.Nennleistung = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Nennleistung].ToString());
                    // Percent columns go through ToProzent, so a stored 16 becomes 0.16.
                    pvModule.Modulwirkungsgrad = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Modulwirkungsgrad].ToString()));
                    pvModule.Hoehe = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Hoehe].ToString());
                    pvModule.Breite = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Breite].ToString());
                    pvModule.Tiefe = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Tiefe].ToString());
                    pvModule.Rahmenbreite = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Rahmenbreite].ToString());
                    pvModule.Kurzschlussstrom = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Kurzschlussstrom].ToString());
                    pvModule.Leerlaufspannung = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Leerlaufspannung].ToString());
                    pvModule.Spannungskoeffizient = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Spannungskoeffizient].ToString());
                    pvModule.Stromkoeffizient = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Stromkoeffizient].ToString());
                    pvModule.Spannung_im_MPP = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Spannung_im_MPP].ToString());
                    pvModule.Strom_im_MPP = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Strom_im_MPP].ToString());
                    pvModule.Max_Systemspannung = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_max_Systemspannung].ToString());
                    pvModule.Alpha = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Alpha].ToString()));
                    pvModule.Epsilon = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Epsilon].ToString()));
                    pvModule.Gewicht = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Gewicht].ToString());
                    pvModule.ModKap = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_ModKap].ToString());
                    pvModule.Winkelk = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Winkelk].ToString()));
                    pvModule.Leistungskoeffizient = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Leistungskoeffizient].ToString()));
                    pvModule.Toleranz_proz = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Toleranz_proz].ToString()));
                    pvModule.Uoc2 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Uoc2].ToString());
                    pvModule.Isc2 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Isc2].ToString());
                    pvModule.Umpp2 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Umpp2].ToString());
                    pvModule.Impp2 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Impp2].ToString());
                    pvModule.G2 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_G2].ToString());
                    pvModule.T2 = Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_T2].ToString());
                    // Version uses a non-nullable int target, unlike the optional counts further
                    // down.
                    pvModule.Version = Converter.ChangeType<int>(csvLine[PVSOL_DB_20Structure._DS_Version].ToString());
                    pvModule.IsAvailable = Converter.ChangeType<bool?>(csvLine[PVSOL_DB_20Structure._DB_lieferbar].ToString());

                    pvModule.MitStandardteillastverhalten = Converter.ChangeType<bool?>(csvLine[PVSOL_DB_20Structure._DB_MitStandardteillastverhalten].ToString());
                    pvModule.IstBeschaedigt = Converter.ChangeType<bool?>(csvLine[PVSOL_DB_20Structure._DB_IstBeschaedigt].ToString());

                    pvModule.CreatedBy = csvLine[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                    pvModule.CreatedAt = Converter.ChangeType<DateTime>(csvLine[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                    pvModule.UpdatedAt = pvModule.CreatedAt;
                    pvModule.NegProz = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_negProz].ToString()));
                    pvModule.PosProz = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_posProz].ToString()));
                    pvModule.NurTrafoWR = Converter.ChangeType<bool?>(csvLine[PVSOL_DB_20Structure._DB_nurTrafoWR].ToString());
                    pvModule.Erhoehung_U0 = ToProzent(Converter.ChangeType<double?>(csvLine[PVSOL_DB_20Structure._DB_Erhoehung_U0].ToString()));
                    pvModule.AnzahlZellen = Converter.ChangeType<int?>(csvLine[PVSOL_DB_20Structure._DB_AnzahlZellen].ToString());
                    pvModule.AnzahlDioden = Converter.ChangeType<int?>(csvLine[PVSOL_DB_20Structure._DB_AnzahlDioden].ToString());
                    pvModule.IstStandardZellverschaltung = Converter.ChangeType<bool?>(csvLine[PVSOL_DB_20Structure._DB_IstStandardZellverschaltung].ToString());

                    // Only a module created for this row is added. An existing module, fetched by
                    // First, is changed in place.
                    if (cntPVModule == 0)
                    {
                        PVEntities.AddToProducts(pvModule);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
