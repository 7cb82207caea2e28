/*
 * Imports photovoltaic product data from a Jet (Access) database file into an Entity Framework
 * object context. ImportFromAccess reads the Firmen, PV-Inv and PVModule tables in that order,
 * filtered by the isUserDatensatz flag. ImportCompany, ImportInv and ImportPVModule map each row
 * onto a new or existing company, inverter or module, and the caller saves after each table, so
 * later tables' store queries can find the companies saved first. ImportEnhancedData reads a
 * second file to link a certificate to listed modules and inverters and to set the inverters'
 * parallel-operation count. Both entry points store a progress callback in a field that LogUpdate
 * raises once per imported company, inverter or module.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using QuareTix.DB.PV;
using QuareTix.TelriLor;
using QuareTix.DB.PV3;

namespace QuareTix.DB.PV3
{
    public class AccessImporter30
    {
        /// <summary>
        /// The caller supplies this context and keeps ownership of it; nothing here disposes it,
        /// and every change made here stays pending in it until a SaveChanges call.
        /// </summary>
        private readonly PVDB3Context PVEntities;
        /// <summary>
        /// Only ImportFromAccess reads this path; ImportEnhancedData is given its own file name.
        /// </summary>
        private readonly string MdbFile;
        /// <summary>
        /// Each import method overwrites this with its argument; while it is null, LogUpdate raises
        /// nothing.
        /// </summary>
        private VES_UpdateEventHandler ves_UpdateEventHandler { get; set; }

        /// <summary>
        /// Only stores both values; no connection is opened until an import method runs.
        /// </summary>
        public AccessImporter30(PVDB3Context pvEntities, string mdbFile)
        {
            this.PVEntities = pvEntities;
            this.MdbFile = mdbFile;
        }

        /// <summary>
        /// Builds a three-line diagnostic text from the file path, the context and the current
        /// progress handler.
        /// </summary>
        public override string ToString()
        {
            return "MDB   : " + MdbFile + "\n" +
                   "PVEntities   : " + this.PVEntities + "\n" +
                   "ProgressBar.Event   : " + ves_UpdateEventHandler + "\n";
        }

        /// <summary>
        /// Fills three tables from the given file and applies them to tracked entities, but calls
        /// SaveChanges only once at the very end, so an exception on any row leaves every change of
        /// this call unsaved in the context.
        /// </summary>
        public void ImportEnhancedData(string usMdbFile, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            this.ves_UpdateEventHandler = ves_UpdateEventHandler;

            // Uses the Jet 4.0 OLE DB provider with the path appended as the data source, so the
            // file must be a format that provider can open.
            var DBConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; data source=" + usMdbFile;

            // The connection is never opened here; DataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            var oledbConnection = new OleDbConnection(DBConnectionString);
            var selectQuery = @"select * from [Zertifikate]";
            var da = new OleDbDataAdapter(selectQuery, oledbConnection);
            da.SelectCommand.CommandText = selectQuery;
            var ds = new DataSet();
            // Fill puts the query's rows into the data set's first table, which the loop below
            // reads.
            da.Fill(ds);

            // The certificate is looked up once and then linked to every matching module and
            // inverter from both certificate tables.
            var cert = PVEntities.CertificateSet.FirstOrDefault(cert2 => cert2.ID == DBProductTypeInfo.CECCertificateID);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // new Guid throws a FormatException for text that is not a GUID; a null column
                // gives empty text, which also throws.
                Guid guid = new Guid(dr[PVSOL_DB_20Structure._DB_GUID].ToString());

                // Rows whose GUID matches no stored module are skipped without any message.
                var pvMod = PVEntities.Products.OfType<Products_PVModule>().FirstOrDefault(prod => prod.ID == guid);
                if (pvMod == null)
                {
                    continue;
                }
                // Loads the module's certificate links from the store, so a link saved by an
                // earlier run is found and no second link to the same certificate is added.
                pvMod.ProductCertificates.Load();
                ProductCertificate productCertificate = pvMod.ProductCertificates.FirstOrDefault(pcc => pcc.Certificates.Equals(cert));
                if (productCertificate == null)
                {
                    // A new link gets a fresh ID and the current local time, and is added to the
                    // context so the final SaveChanges inserts it.
                    productCertificate = new ProductCertificate();
                    productCertificate.ID = Guid.NewGuid();
                    productCertificate.Certificates = cert;
                    productCertificate.Products = pvMod;
                    productCertificate.UpdatedAt = DateTime.Now;
                    PVEntities.ProductCertificateSet.AddObject(productCertificate);
                }
            }

            // Same linking as above, but for inverters listed in the inverter certificate table.
            selectQuery = @"select * from [Zertifikate_PV-Inv]";
            da = new OleDbDataAdapter(selectQuery, oledbConnection);
            da.SelectCommand.CommandText = selectQuery;
            ds = new DataSet();
            da.Fill(ds);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Guid guid = new Guid(dr[PVSOL_DB_20Structure._DB_GUID].ToString());

                var pvInv = PVEntities.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(prod => prod.ID == guid);
                if (pvInv == null)
                {
                    continue;
                }
                pvInv.ProductCertificates.Load();
                ProductCertificate productCertificate = pvInv.ProductCertificates.FirstOrDefault(pcc => pcc.Certificates.Equals(cert));
                if (productCertificate == null)
                {
                    productCertificate = new ProductCertificate();
                    productCertificate.ID = Guid.NewGuid();
                    productCertificate.Certificates = cert;
                    productCertificate.Products = pvInv;
                    productCertificate.UpdatedAt = DateTime.Now;
                    PVEntities.ProductCertificateSet.AddObject(productCertificate);
                }
            }

            // The extended inverter table only supplies the count of further inverters that may
            // run in parallel.
            selectQuery = @"select * from [WR_Erweitert]";
            da = new OleDbDataAdapter(selectQuery, oledbConnection);
            da.SelectCommand.CommandText = selectQuery;
            ds = new DataSet();
            da.Fill(ds);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Guid guid = new Guid(dr[PVSOL_DB_20Structure._DB_GUID].ToString());

                var pvInv = PVEntities.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(prod => prod.ID == guid);
                if (pvInv == null)
                {
                    // An unmatched row's type name goes to debug output, which Debug.WriteLine
                    // writes only in builds with DEBUG defined.
                    Debug.WriteLine(dr[PVSOL_DB_20Structure._DB_Typ].ToString());
                    continue;
                }
                // A null count is stored as 0; a value of 3, for example, is stored as 3 by the
                // else branch.
                if (dr["WeitereMoeglicheParallelbetrieb"] == DBNull.Value)
                {
                    pvInv.ParalellOperating = 0;
                }
                else
                {
                    pvInv.ParalellOperating = Convert.ToInt32(dr["WeitereMoeglicheParallelbetrieb"]);
                }
            }

            // Marks every inverter whose name contains "051" for deletion; the query runs when the
            // loop starts and the rows are removed at the SaveChanges below.
            var products = this.PVEntities.Products.OfType<Products_PVInvCalviVeln>().Where(prod => prod.Name.Contains("051")).Select(prod => prod);
            foreach (var product in products)
            {
                PVEntities.DeleteObject(product);
            }
            // The only save of this method, writing the new certificate links, the parallel counts
            // and the deletions together.
            PVEntities.SaveChanges();

        }
        /// <summary>
        /// Imports companies, then inverters, then modules; the order matters because the inverter
        /// and module imports look up their manufacturer with store queries, which only see
        /// companies already saved.
        /// </summary>
        public void ImportFromAccess(bool includeUserDs, VES_UpdateEventHandler ves_UpdateEventHandler)
        {
            this.ves_UpdateEventHandler = ves_UpdateEventHandler;
            // get Access databaase as connection
            var DBConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; data source=" + MdbFile;

            var oledbConnection = new OleDbConnection(DBConnectionString);

            var dataSet = new DataSet();

            var timeStamp = PVEntities.GetNewestCompanyDate();

            // String.Format writes the bool as True or False into the WHERE clause, so only rows
            // whose isUserDatensatz flag equals includeUserDs are read.
            var selectQuery = String.Format("SELECT * FROM [Firmen] WHERE [isUserDatensatz] = {0}", includeUserDs);
            var da = new OleDbDataAdapter(selectQuery, oledbConnection);
            da.SelectCommand.CommandText = selectQuery;
            da.Fill(dataSet);
            // Companies are saved right after mapping so the inverter import can find them in the
            // store.
            ImportCompany(dataSet.Tables[0]);
            PVEntities.SaveChanges();

            // Clear removes the rows but keeps the table and its columns, so the next Fill loads
            // into the same Tables[0] and adds the next table's columns to it.
            dataSet.Clear();

            selectQuery = String.Format("SELECT * FROM [PV-Inv] WHERE [isUserDatensatz] = {0}", includeUserDs);
            // The same data set is reused; the PV-Inv rows land in Tables[0] beside the company
            // columns, which stay empty for these rows.
            timeStamp = PVEntities.GetNewestProductType<Products_PVInvCalviVeln>();
            da = new OleDbDataAdapter(selectQuery, oledbConnection);
            da.SelectCommand.CommandText = selectQuery;
            da.Fill(dataSet);

            ImportInv(dataSet.Tables[0]);
            // If saving the inverters throws, the exception propagates and the module table is
            // never read.
            try
            {
                PVEntities.SaveChanges();
            }
            catch (Exception)
            {
                throw;
            }
            dataSet.Clear();

            // Modules are read last; by then the companies they reference are already saved.
            selectQuery = String.Format("SELECT * FROM [PVModule] WHERE [isUserDatensatz] = {0}", includeUserDs);
            timeStamp = PVEntities.GetNewestProductType<Products_PVModule>();
            da = new OleDbDataAdapter(selectQuery, oledbConnection);
            da.SelectCommand.CommandText = selectQuery;
            dataSet.Clear();
            da.Fill(dataSet);
            try
            {
                ImportPVModule(dataSet.Tables[0]);
            }
            catch (Exception)
            {
                throw;
            }
            // Saves every module that ImportPVModule added or changed.
            PVEntities.SaveChanges();
        }

        /// <summary>
        /// Creates or updates one company per row and adds the new ones to the context without
        /// saving; the caller's SaveChanges writes them.
        /// </summary>
        private void ImportCompany(DataTable dataTable)
        {
            // Records each GUID handled in this call, so a second row with the same GUID is
            // skipped and Add below never sees a duplicate key.
            Dictionary<Guid, string> list = new Dictionary<Guid, string>(); // for progress

            List<string> messageList = new List<string>();

            foreach (DataRow dr in dataTable.Rows)
            {
                // Throws a FormatException when the GUID column is null or not a valid GUID, which
                // ends the whole import.
                Guid guid = new Guid(dr[PVSOL_DB_20Structure._DB_GUID].ToString());

                // Rows carrying the empty GUID are ignored.
                if (guid.Equals(Guid.Empty)) continue;
                var guid1 = guid;

                // skip if company already exists in dictionary
                if (list.Where(kv => kv.Key.Equals(guid1)).Select(kv => kv.Key).FirstOrDefault() != Guid.Empty) continue;


                // This query goes to the store, so it only finds companies saved earlier; repeats
                // within this call are caught by the dictionary check instead.
                var companies = PVEntities.CompanySet.Where(a => a.ID.Equals(guid)).Select(a => a).ToList();

                // With no stored match, NewCompany builds one for this GUID; otherwise the stored
                // company is updated in place.
                var company = companies.Count == 0
                                     ? PVEntities.NewCompany(guid)
                                     : companies.First();

                company.Name = dr[PVSOL_DB_20Structure._DB_unternehmen].ToString();
                list.Add(guid, company.Name);

                // Both dates come from the same change-date column, parsed from its text with the
                // current culture; a null column gives empty text, which makes Convert.ToDateTime
                // throw.
                company.CreatedAt = Convert.ToDateTime(dr[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                company.UpdatedAt = Convert.ToDateTime(dr[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());

                // These fields are reset on every import, overwriting any values an existing
                // company had.
                company.UpdatedBy = "";
                // Parses the text form of the flag column, which is True or False for a boolean
                // column.
                company.IsUserDefined = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_isUserDatensatz].ToString());

                company.Webseite = "";
                company.ShortName = "";
                company.Description = "";
                company.Version = 1;

                // Reports the company with the fixed description Basisdaten, empty company and
                // product type IDs, and the company's own ID as product ID.
                LogUpdate(messageList, global::QuareTix.DB.PV.ProductTypeInfo._CompananyType,
                          company.Name, "Basisdaten", Guid.Empty, Guid.Empty, company.ID);

                // Only new companies are added; existing ones are already tracked, so their
                // changes are saved without AddObject.
                if (companies.Count == 0)
                {
                    PVEntities.CompanySet.AddObject(company);
                }

            }
        }

        /// <summary>
        /// Creates or updates one inverter per row, rebuilds its efficiency points and MPP
        /// trackers, and adds new inverters to the context; the caller saves them.
        /// </summary>
        private void ImportInv(DataTable dataTable)
        {
            Dictionary<Guid, string> list = new Dictionary<Guid, string>(); // for progress

            List<string> messageList = new List<string>();

            foreach (DataRow dr in dataTable.Rows)
            {
                Guid guid = new Guid(dr[PVSOL_DB_20Structure._DB_GUID].ToString());

                if (guid.Equals(Guid.Empty)) continue;
                var guid1 = guid;

                // skip if product already exists in dictionary
                if (list.Where(kv => kv.Key.Equals(guid1)).Select(kv => kv.Key).FirstOrDefault() != Guid.Empty) continue;

                // Loads ProductType and Company together with the inverter, so the logging call
                // below can read both from an existing inverter.
                var invCalviVelnects =
                    PVEntities.Products
                    .OfType<Products_PVInvCalviVeln>()
                    .Include(pt => pt.ProductType)
                    .Include(cmp => cmp.Company)
                    .Where(a => a.ID.Equals(guid))
                    .Select(a => a)
                    .ToList();

                // NewPV_InvCalviVeln is used only when the store holds no inverter with this GUID.
                var invCalviVeln = invCalviVelnects.Count == 0
                                    ? PVEntities.NewPV_InvCalviVeln(guid)
                                    : invCalviVelnects.First();

                invCalviVeln.Name = dr[PVSOL_DB_20Structure._DB_Typ].ToString();

                list.Add(guid, invCalviVeln.Name);

                // The manufacturer GUID must parse; an invalid or null column throws and ends the
                // import.
                var company1 = new Guid(dr[PVSOL_DB_20Structure._DB_herstellerGuid].ToString());
                var comps = PVEntities.CompanySet.Where(a => a.ID.Equals(company1)).Select(a => a);

                var comp = comps.Select(c => c).FirstOrDefault();
                // A manufacturer missing from the store leaves Company unchanged: null for a new
                // inverter, the stored one for an existing inverter.
                if (comp != null)
                {
                    invCalviVeln.Company = comp;
                }
                else
                {
                    invCalviVeln.Discontinued = false;
                }

                // Reads ProductType.ID, which needs a product type on the entity. Without a
                // company the name is empty and the ID Guid.Empty.
                LogUpdate(messageList, global::QuareTix.DB.PV.ProductTypeInfo._InverterType,
                          invCalviVeln.Company != null ? invCalviVeln.Company.Name : "", invCalviVeln.Name,
                          invCalviVeln.Company != null ? invCalviVeln.Company.ID : Guid.Empty, invCalviVeln.ProductType.ID, invCalviVeln.ID);

                //if not  [lieferbar]=Yes then Discontinued = yes !!
                invCalviVeln.Discontinued = !Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_lieferbar]);

                // Convert.ToBoolean on a DBNull value throws an InvalidCastException, so this
                // column must not be null.
                invCalviVeln.IsUserDefined = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_isUserDatensatz]);

                // These fields get fixed values on every import, overwriting anything stored for
                // an existing inverter.
                invCalviVeln.EtaCEC = -1;
                invCalviVeln.EtaEU = -1;


                // Resets the parallel count that ImportEnhancedData fills in, so running
                // ImportFromAccess after ImportEnhancedData sets it back to 0.
                invCalviVeln.ParalellOperating = 0; // default
                invCalviVeln.MinWireCrossSectionDC = -1;
                invCalviVeln.MaxWireCrossSectionDC = -1;

                invCalviVeln.DC_IsolationSwitch = false;
                invCalviVeln.IP_ProtectionClass = "";

                invCalviVeln.MinWireCrossSectionAC = -1;
                invCalviVeln.MaxWireCrossSectionAC = -1;

                // The numeric columns are converted from their raw values; a null value throws an
                // InvalidCastException.
                invCalviVeln.AC_PowerRating = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Nennleistung_AC]);
                invCalviVeln.DC_PowerRating = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Nennleistung_DC]);
                // Empty text, which is also what a null column gives, yields 0; otherwise the text
                // is parsed with the current culture.
                invCalviVeln.MaxAC_Power = string.Empty == dr[PVSOL_DB_20Structure._DB_MaxLeistung_AC].ToString() ? 0 : Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_MaxLeistung_AC].ToString());
                invCalviVeln.FeedInFrom = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Einspeisung_ab_kw]);
                invCalviVeln.StandbyConsumption = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Standby_Verbrauch]);
                invCalviVeln.NightConsumption = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Nacht_Verbrauch]);

                invCalviVeln.MatchingEtaMPP20 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Eta_MPP_20]);
                invCalviVeln.MatchingEtaMPP100 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Eta_MPP_100]);

                invCalviVeln.MaxInputVoltageDC = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_MaxSpannung_DC]);
                invCalviVeln.MaxCurrentDC = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_MaxStrom_DC]);
                invCalviVeln.NominalVoltageDC = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Nennspannung_DC]);

                // Builds the efficiency curve as six points. EtaX is the load in percent (5, 10,
                // 20, 30, 50, 100), and EtaY is the matching source column. For an inverter that
                // already exists, its old points and trackers are removed first.
                if (invCalviVelnects.Count != 0)
                {
                    // Finds the stored points through a store query and marks them deleted; they
                    // are removed at the caller's SaveChanges together with the new points'
                    // insert.
                    foreach (var oldPoint in PVEntities.InvEfficiencyPointSet.Where(p => p.Products_PVInvCalviVelns.ID == guid).ToList())
                    {
                        PVEntities.DeleteObject(oldPoint);
                    }
                    // Loads the trackers first, so the collection holds the stored ones before
                    // they are deleted.
                    invCalviVeln.InvMPP.Load();
                    foreach (var oldMpp in invCalviVeln.InvMPP.ToList())
                    {
                        PVEntities.DeleteObject(oldMpp);
                    }
                }
                // Every row gets six new points, whether the inverter is new or existing.
                var invEffPoint = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
                invEffPoint.Products_PVInvCalviVelns = invCalviVeln;
                invEffPoint.EtaX = 5;
                invEffPoint.EtaY = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_5]);
                PVEntities.InvEfficiencyPointSet.AddObject(invEffPoint);

                invEffPoint = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
                invEffPoint.Products_PVInvCalviVelns = invCalviVeln;
                invEffPoint.EtaX = 10;
                invEffPoint.EtaY = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_10]);
                PVEntities.InvEfficiencyPointSet.AddObject(invEffPoint);

                invEffPoint = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
                invEffPoint.Products_PVInvCalviVelns = invCalviVeln;
                invEffPoint.EtaX = 20;
                invEffPoint.EtaY = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_20]);
                PVEntities.InvEfficiencyPointSet.AddObject(invEffPoint);

                invEffPoint = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
                invEffPoint.Products_PVInvCalviVelns = invCalviVeln;
                invEffPoint.EtaX = 30;
                invEffPoint.EtaY = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_30]);
                PVEntities.InvEfficiencyPointSet.AddObject(invEffPoint);

                invEffPoint = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
                invEffPoint.Products_PVInvCalviVelns = invCalviVeln;
                invEffPoint.EtaX = 50;
                invEffPoint.EtaY = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_50]);
                PVEntities.InvEfficiencyPointSet.AddObject(invEffPoint);

                invEffPoint = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
                invEffPoint.Products_PVInvCalviVelns = invCalviVeln;
                invEffPoint.EtaX = 100;
                invEffPoint.EtaY = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_100]);
                PVEntities.InvEfficiencyPointSet.AddObject(invEffPoint);

                invCalviVeln.NumberOfPhases = Convert.ToInt32(dr[PVSOL_DB_20Structure._DB_Anzahl_Einspeisephasen]);
                var x = Convert.ToInt32(dr[PVSOL_DB_20Structure._DB_Trafolos]);
                // A Trafolos value of 1 gives false; any other value, for example 0 or 2, gives
                // true.
                invCalviVeln.WithTransformer = x == 1 ? false : true;

                invCalviVeln.ChangeOfEtaDependentOnVoltage = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Aenderung_des_WR_eta_Eingangsspannung]);
                invCalviVeln.DC_InputCount = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Anzahl_DC_Eingaenge]);
                // Creates this many trackers; 0 or a negative count creates none.
                var mppTracker = Convert.ToInt32(dr[PVSOL_DB_20Structure._DB_Anzahl_MPP_Tracker]);


                // All trackers of one inverter get the same per-row limits and differ only in
                // position: a count of 3 gives positions 0, 1 and 2.
                for (var i = 0; i < mppTracker; i++)
                {
                    var invMPP = InvMPP.CreateInvMPP(Guid.NewGuid());
                    invCalviVeln.InvMPP.Add(invMPP);

                    invMPP.MaxCurrentPerMPP_Tracker =
                        Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Multistring_maximaler_Strom_eingang]);
                    invMPP.MaxPowerPerMPP_Tracker =
                        Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Multistring_maximale_Leistung_pro_Eingang]);
                    invMPP.U_MPP_Min = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_U_MPP_Min]);
                    invMPP.U_MPP_Max = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_U_MPP_Max]);
                    invMPP.Postion = i;

                    PVEntities.AddToInvMPPs(invMPP);
                }
                invCalviVeln.MaxDC_Power = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_max_DC_Eingangsleistung]);
                // The version comes from the _DS_Version column and overwrites the stored one.
                invCalviVeln.Version = Convert.ToInt32(dr[PVSOL_DB_20Structure._DS_Version]);
                // Parses the text form of the damage flag; a null column gives empty text, which
                // makes Convert.ToBoolean throw a FormatException.
                invCalviVeln.IsCorrupted = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_IstBeschaedigt].ToString());

                // Both dates take the change-date column, so an existing inverter's creation date
                // is replaced too.
                invCalviVeln.CreatedAt = Convert.ToDateTime(dr[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                invCalviVeln.UpdatedAt = Convert.ToDateTime(dr[PVSOL_DB_20Structure._DB_Aenderungsdatum].ToString());
                // DBNull.ToString gives empty text, so a null editor becomes "" here as well as in
                // the branch below.
                invCalviVeln.CreatedBy = dr[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                
                if (dr[PVSOL_DB_20Structure._DB_Bearbeiter] != DBNull.Value)
                {
                    invCalviVeln.UpdatedBy = dr[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                }
                else
                {
                    invCalviVeln.UpdatedBy = "";
                }

                invCalviVeln.Description = "";
                invCalviVeln.ShortName = "";

                // Final availability mapping: a lieferbar value of true gives Discontinued false,
                // and false gives true.
                invCalviVeln.Discontinued = !Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_lieferbar]);

                // Only new inverters are added; existing ones are tracked already and are saved
                // with their changes.
                if (invCalviVelnects.Count == 0)// new Inserted
                {
                    PVEntities.Products.AddObject(invCalviVeln);
                }
            }
        }

        /// <summary>
        /// Sends one progress event with the product type, company description and product
        /// description as messages.
        /// </summary>
        private void LogUpdate(List<string> list, string productType, string CompanyDescription, string ProductDescription,
                               Guid companyID, Guid productTypeID, Guid productID)
        {


            if (ves_UpdateEventHandler != null)
            {
                // The caller's list is cleared and refilled on every call, so each event passes
                // the same List instance and its contents change on the next row; a handler that
                // keeps the messages must copy them.
                list.Clear();

                list.Add(productType);
                list.Add(CompanyDescription);
                list.Add(ProductDescription);

                // The handler runs synchronously on the importing thread, so a slow handler slows
                // the whole import.
                ves_UpdateEventHandler(this, new VES_UpdateEventArgs()
                    {
                        CompanyID = companyID,
                        ProductID = productID,
                        ProductTypeID = productTypeID,
                        Messages = list
                    });
            }
        }

        /// <summary>
        /// Turns a percent into a fraction, for example 45 into 0.45; a null input stays null.
        /// </summary>
        private double? ToProzent(double? proz)
        {
            return proz / 100.0;
        }

        /// <summary>
        /// Imports PV modules row by row. A row that throws ends the import with its exception, so
        /// no module of the table is saved, the row's partly set module neither.
        /// </summary>
        private void ImportPVModule(DataTable dataTable)
        {
            // Holds each GUID handled in this call so a repeated GUID is skipped and Add below
            // never meets a duplicate key.
            Dictionary<Guid, string> list = new Dictionary<Guid, string>(); // for progress

            List<string> messageList = new List<string>();

            // it should be on first row
            string productTypeDescription = ""; // for progress
            Guid productTypeID = Guid.Empty;

            foreach (DataRow dr in dataTable.Rows)
            {
                try
                {
                    Guid guid = new Guid(dr[PVSOL_DB_20Structure._DB_GUID].ToString());

                    // skip if product already exists in dictionary
                    if (guid.Equals(Guid.Empty)) continue;
                    var guid1 = guid;
                    if (list.Where(kv => kv.Key.Equals(guid1)).Select(kv => kv.Key).FirstOrDefault() != Guid.Empty) continue;

                    // The query is not materialized; Count() and First() below each run their own
                    // store query.
                    var pvMod1 =
                            PVEntities.Products.OfType<Products_PVModule>().Where(a => a.ID.Equals(guid)).Select(a => a);
                    // NewPvModule is used only when no stored module has this GUID; otherwise the
                    // stored module is updated.
                    var pvMod = pvMod1.Count() == 0
                                   ? PVEntities.NewPvModule(guid)
                                   : pvMod1.First();
                    pvMod.Name = dr[PVSOL_DB_20Structure._DB_Typ].ToString();

                    productTypeDescription = pvMod.Name; // for progress

                    // The manufacturer GUID must parse; otherwise the exception ends the import.
                    Guid company1 = new Guid(dr[PVSOL_DB_20Structure._DB_herstellerGuid].ToString());

                    productTypeID = company1;

                    var companies = PVEntities.CompanySet.Where(a => a.ID.Equals(company1)).Select(a => a);

                    var comp1 = companies.Select(a => a);
                    var comp = comp1.FirstOrDefault();
                    // A manufacturer missing from the store leaves Company unchanged, so a new
                    // module then has none.
                    if (comp != null)
                    {
                        pvMod.Company = comp;
                    }
                    int idCt;
                    // A null cell type column is mapped to ID 0.
                    if (dr[PVSOL_DB_20Structure._DB_IDZelltyp] != DBNull.Value)
                    {
                        idCt = Convert.ToInt32(dr[PVSOL_DB_20Structure._DB_IDZelltyp]);
                    }
                    else
                    {
                        idCt = 0;
                    }

                    // When the cell type column is null, the module is looked up under cell type
                    // ID 0. First() throws if no cell type has that ID, and the catch below passes
                    // the exception on.
                    var pCell = PVEntities.PV_CellTypeSet.Where(ct => ct.ID == idCt).Select(a => a);
                    pvMod.PV_CellType = pCell.Select(a => a).First();

                    list.Add(guid, pvMod.Name);

                    // Reports progress as soon as the name, company and cell type are set, before
                    // the remaining fields are mapped.
                    LogUpdate(messageList, global::QuareTix.DB.PV.ProductTypeInfo._PVModuleType,
                              comp != null ? comp.Name : "", pvMod.Name, pvMod.Company != null ? pvMod.Company.ID : Guid.Empty,
                              pvMod.ProductType.ID, pvMod.ID);

                    // A null user flag counts as false.
                    if (dr[PVSOL_DB_20Structure._DB_isUserDatensatz] != DBNull.Value)
                    {
                        pvMod.IsUserDefined = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_isUserDatensatz]);
                    }
                    else
                    {
                        pvMod.IsUserDefined = false; // da new PV Module
                    }
                    // A null change date falls back to the current local time, and UpdatedAt
                    // copies CreatedAt.
                    if (dr[PVSOL_DB_20Structure._DB_Aenderungsdatum] != DBNull.Value)
                    {
                        pvMod.CreatedAt = Convert.ToDateTime(dr[PVSOL_DB_20Structure._DB_Aenderungsdatum]);
                    }
                    else
                    {
                        pvMod.CreatedAt = DateTime.Now;
                    }
                    pvMod.UpdatedAt = pvMod.CreatedAt;

                    // A null rated power leaves SpecifiedOutputPower as it was.
                    if (dr[PVSOL_DB_20Structure._DB_Nennleistung] != DBNull.Value)
                    {
                        pvMod.SpecifiedOutputPower = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Nennleistung]); //NOT NULL
                    }
                    // Efficiency is stored as a fraction: a column value of 15.2 becomes 0.152.
                    pvMod.ModuleEfficiency = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Modulwirkungsgrad])); // NOT NULL  %

                    pvMod.Height = (Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Hoehe])); // NOT NULL

                    pvMod.Width = (Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Breite])); // NOT NULL

                    // A null depth or frame width is stored as -1.
                    if (dr[PVSOL_DB_20Structure._DB_Tiefe] != DBNull.Value)
                    {
                        pvMod.DepthOfPanel = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Tiefe]); // NOT NULL
                    }
                    else
                    {
                        pvMod.DepthOfPanel = -1;
                    }
                    if (dr[PVSOL_DB_20Structure._DB_Rahmenbreite] != DBNull.Value)
                    {
                        pvMod.WidthOfFrame = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Rahmenbreite]); // NOT NULL
                    }
                    else
                    {
                        pvMod.WidthOfFrame = -1;
                    }

                    // These columns are converted from raw values, so a null value throws an
                    // InvalidCastException that ends the import.
                    pvMod.ShortCircuitCurrent = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Kurzschlussstrom]);

                    pvMod.OpenCircuitVoltage = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Leerlaufspannung]);

                    pvMod.VoltageCoefficient = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Spannungskoeffizient]);

                    pvMod.CurrentCoefficient = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Stromkoeffizient]);

                    pvMod.MPP_Voltage = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Spannung_im_MPP]);

                    pvMod.MPP_Current = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Strom_im_MPP]);

                    pvMod.MaxSysVoltage = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_max_Systemspannung]);

                    // Alpha, epsilon and the angle value are stored as fractions, for example 70
                    // becomes 0.7.
                    pvMod.AlphaAbsorption = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Alpha]));

                    // Divides by 100 directly, the same scaling ToProzent applies, but into a
                    // non-nullable value.
                    pvMod.OutputpowerCoefficient = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Leistungskoeffizient]) / 100.0;

                    pvMod.EpsilonEmisson = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Epsilon]));

                    pvMod.Weight = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Gewicht]);

                    pvMod.ModCap = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_ModKap]);

                    pvMod.IAM = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Winkelk]));

                    pvMod.Uoc2 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Uoc2]);

                    pvMod.Isc2 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Isc2]);

                    pvMod.Umpp2 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Umpp2]);

                    pvMod.Impp2 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Impp2]);

                    pvMod.G2 = Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_G2]);

                    pvMod.Version = Convert.ToInt32(dr[PVSOL_DB_20Structure._DS_Version]);
                    pvMod.IsAvailable = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_lieferbar]);

                    pvMod.StandardPartLoadOperation = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_MitStandardteillastverhalten]);
                    pvMod.IsCorrupted = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_IstBeschaedigt]);
                    pvMod.CreatedBy = dr[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                    // Both dates are set again from the raw change-date column, overwriting the
                    // values chosen above.
                    pvMod.CreatedAt = Convert.ToDateTime(dr[PVSOL_DB_20Structure._DB_Aenderungsdatum]);
                    pvMod.UpdatedAt = pvMod.CreatedAt;
                    // Tolerances become fractions: a negative tolerance of 3 is stored as 0.03.
                    pvMod.NegTolerance = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_negProz]));
                    pvMod.PosTolerance = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_posProz]));
                    pvMod.OnlyTransformerInverter = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_nurTrafoWR]);
                    pvMod.IncreaseU0 = ToProzent(Convert.ToDouble(dr[PVSOL_DB_20Structure._DB_Erhoehung_U0]));
                    pvMod.CellCount = Convert.ToInt32(dr[PVSOL_DB_20Structure._DB_AnzahlZellen]);
                    pvMod.DiodeCount = Convert.ToInt32(dr[PVSOL_DB_20Structure._DB_AnzahlDioden]);
                    pvMod.StandardCellConnection = Convert.ToBoolean(dr[PVSOL_DB_20Structure._DB_IstStandardZellverschaltung]);

                    // A null editor column gives an empty UpdatedBy.
                    if (dr[PVSOL_DB_20Structure._DB_Bearbeiter] != DBNull.Value)
                    {
                        pvMod.UpdatedBy = dr[PVSOL_DB_20Structure._DB_Bearbeiter].ToString();
                    }
                    else
                    {
                        pvMod.UpdatedBy = "";
                    }
                    pvMod.Description = "";
                    pvMod.ShortName = "";
                    // Framed and HorizontalMounting are set to false on every import, overwriting
                    // stored values.
                    pvMod.Framed = false;
                    pvMod.HorizontalMounting = false;
                }
                catch (Exception )
                {
                    throw;
                }
                
            }
        }
    }
}
