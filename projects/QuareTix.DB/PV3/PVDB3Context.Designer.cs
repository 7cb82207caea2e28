using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QuareTix.DB.PV3
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class PVDB3Context : global::System.Data.Entity.Core.Objects.ObjectContext, IUnitOfWork, IContext, IDisposable, IQueryableContext, IMainModuleContext
    {
        #region Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.IObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class, new() 
        {
            return base.CreateObjectSet<TEntity>();
        }

        public void SetChanges<TEntity>(TEntity item) where TEntity : class, new()
        {
            base.CreateObjectSet<TEntity>().ApplyCurrentValues(item);
        }

        /// <summary>
        /// Erstellt eine DB Verbindung anhand des enthaltenen Dateinamens
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static PVDB3Context NewInstance(string fileName)
        {
            string connectionString = string.Format("data source={0}", fileName);
            PVDB3Context newdBContext = new PVDB3Context(
                new global::System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder
                {
                    Provider = "System.Data.SQLite",
                    Metadata = "res://*/PVDB3.csdl|res://*/PVDB3.ssdl|res://*/PVDB3.msl",
                    ProviderConnectionString = connectionString
                }.ToString());
            return newdBContext;
        }

        /// <summary>
        /// Gibt das Datum der neuesten Hersteller/DB Version zurück
        /// </summary>
        /// <returns></returns>
        public DateTime GetNewestCompanyDate()
        {
            List<DateTime> dateList = new List<DateTime>();
            dateList.Add(new DateTime(1990, 1, 1));
            var p = from q in CompanySet where q.IsUserDefined == false select q;
            List<Company> cStore = p.Select(c => c).ToList();
            var comp = cStore.OrderBy(c => c.UpdatedAt).LastOrDefault();
            if (comp != null)
            {
                dateList.Add(Convert.ToDateTime(comp.UpdatedAt));
            }
            return dateList.OrderBy(dt => dt).Last();
        }

        /// <summary>
        /// Gibt das Datum des neusten Eintrags (nicht user defined) zurück
        /// </summary>
        /// <returns></returns>
        public DateTime GetNewestEntry()
        {
            List<DateTime> dateList = new List<DateTime>();
            dateList.Add(new DateTime(1990, 1, 1));

            dateList.Add(
                (from p in (from q in CompanySet where q.IsUserDefined == false select q.UpdatedAt)
                 orderby p
                 select p).ToArray().LastOrDefault());



            dateList.Add((from p in (from q in Products.OfType<Products_PVModule>() where q.IsUserDefined == false select q.UpdatedAt)
                                        orderby p
                                        select p).ToArray().LastOrDefault());
            dateList.Add((from p in (from q in Products.OfType<Products_PVInvCalviVeln>() where q.IsUserDefined == false select q.UpdatedAt)
                                        orderby p
                                        select p).ToArray().LastOrDefault());
            dateList.Add((from p in (from q in Products.OfType<Products_Generator>() where q.IsUserDefined == false select q.UpdatedAt)
                                        orderby p
                                        select p).ToArray().LastOrDefault());
            dateList.Add((from p in (from q in Products.OfType<Products_PVBattery>() where q.IsUserDefined == false select q.UpdatedAt)
                                        orderby p
                                        select p).ToArray().LastOrDefault());
            dateList.Add((from p in (from q in Products.OfType<Products_PVInvBidirectional>() where q.IsUserDefined == false select q.UpdatedAt)
                                        orderby p
                                        select p).ToArray().LastOrDefault());
            dateList.Add(GetNewestCompanyDate());
            return dateList.OrderBy(dt => dt).Last();
        }

        /// <summary>
        /// Gibt an, ob es das übergebene Unternehmen in der Datenbank gibt
        /// </summary>
        /// <param name="id">ID des Unternehmens</param>
        /// <returns></returns>
        public bool HasCompany(Guid id)
        {
            var p = from q in CompanySet where q.ID.Equals(id) select q;
            List<Company> cStore = p.Select(c => c).ToList();
            if (cStore.Count() <= 0)
                return false;
            return true;
        }

        /// <summary>
        /// Gibt an, ob es ein Produkt mit dieser ID gibt
        /// </summary>
        /// <typeparam name="T">Typ des Produktes</typeparam>
        /// <param name="id">gesuchte ID</param>
        /// <returns></returns>
        public bool HasProduct<T>(Guid id)where T:Product
        {
            var p = from q in Products.OfType<T>() where q.ID.Equals(id) select q;
            List<T> cStore = p.Select(c => c).ToList();
            if (cStore.Count() <= 0)
                return false;
            return true;
        }

        /// <summary>
        /// Gibt das Datum des neuesten Produkts (nicht user defined) des übergebenen Typs zurück
        /// </summary>
        /// <typeparam name="T">Typ des Produktes</typeparam>
        /// <returns></returns>
        public DateTime GetNewestProductType<T>() where T : Product
        {
            Type productType = typeof(T);
            List<DateTime> dateList = new List<DateTime> { new DateTime(1990, 1, 1) };
            if (productType.BaseType.Equals(typeof(Product)))
            {
                List<T> pStore = Products.OfType<T>().Where(q => q.IsUserDefined == false).ToList();
                T newest = pStore.OrderBy(p => p.UpdatedAt).LastOrDefault();
                if (newest != null)
                {
                    dateList.Add(Convert.ToDateTime(newest.UpdatedAt));
                }
            }
            return dateList.Last();
        }

        /// <summary>
        /// Erstellt ein neues Unternehmen
        /// </summary>
        /// <param name="id">id des neuen Unternehmens</param>
        /// <returns></returns>
        public Company NewCompany(Guid id)
        {
            Company item = new Company();
            item.ID = id;

            item.CreatedAt = DateTime.Now;
            item.CreatedBy = Environment.UserName;
            item.UpdatedAt = DateTime.Now;
            CompanySet.AddObject(item);

            return item;
        }

        /// <summary>
        /// Copies an Entity with the help of the DataContractSerializer
        /// </summary>
        /// <typeparam name="T">Type of the Entity</typeparam>
        /// <param name="obj">Entity Object</param>
        /// <returns>Copied Entity</returns>
        public T DataContractSerialization<T>(T obj)
        {    
            Detach(obj);

            var serializer = new System.Runtime.Serialization.DataContractSerializer(obj.GetType());
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, obj);
            stream.Position = 0;             
            var result = (T)serializer.ReadObject(stream);

            Attach(obj as global::System.Data.Entity.Core.Objects.DataClasses.EntityObject);

            (result as global::System.Data.Entity.Core.Objects.DataClasses.EntityObject).EntityKey = null;

            return result;
        }

        /// <summary>
        /// Erstellt ein neues PV Modul
        /// </summary>
        /// <param name="id">ID des neuen PV Moduls</param>
        /// <returns>neues PV Modul</returns>
        public Products_PVModule NewPvModule(Guid id)
        {
            var item = new Products_PVModule
            {
                ID = id,
                ProductType = ProductTypeSet.First(pt => pt.ID.Equals(DBProductTypeInfo.PV_ModuleID)),
                Company = CompanySet.First(cs => cs.ID.Equals(DBProductTypeInfo.PV_CompanyID)),

                CreatedAt = DateTime.Now,
                CreatedBy = Environment.UserName,
                UpdatedAt = DateTime.Now,
            };
            return item;
        }

        private void SetNewProductValues(Product product,Guid productTypeId)
        {
            product.Name = "Default Name";
            product.Version = 1;
            product.CreatedAt = DateTime.Now;
            product.CreatedBy = Environment.UserName;
            product.UpdatedAt = DateTime.Now;
            product.ProductType = ProductTypeSet.First(pt => pt.ID.Equals(productTypeId));
            product.Company = CompanySet.First(cs => cs.ID.Equals(DBProductTypeInfo.PV_CompanyID));
            product.IsCorrupted = false;
            product.ShortName = "";
            product.IsAvailable = true;
            product.Description = "";
            product.IsUserDefined = true;
        }

        /// <summary>
        /// Erstellt einen neuen Produkte_Generator anhand der Vorlage
        /// </summary>
        /// <param name="id">neue Produkte_Generator ID</param>
        /// <returns>neuer Produkte_Generator</returns>
        public Products_Generator NewProducts_GeneratorFromTemplate(Guid id)
        {
            var item = new Products_Generator()
            {
                ID = id,
                AC_MaxPower = -1,
                AC_RatedCurrent = -1,
                AC_RatedVoltage = 230,
                AC_RatedPower = 24,
                NumberOfPhases = 3
            };
            SetNewProductValues(item, DBProductTypeInfo.GeneratorID);

            GeneratorFuelConsumptions temp = new GeneratorFuelConsumptions()
            {
                ID = Guid.NewGuid(),
                Proz = 25,
                FuelAmount = 3.9,
            };
            item.GeneratorFuelConsumptions.Add(temp);
            temp = new GeneratorFuelConsumptions()
            {
                ID = Guid.NewGuid(),
                Proz = 50,
                FuelAmount = 3.9,
            };
            item.GeneratorFuelConsumptions.Add(temp);
            temp = new GeneratorFuelConsumptions()
            {
                ID = Guid.NewGuid(),
                Proz = 75,
                FuelAmount = 3.9,
            };
            item.GeneratorFuelConsumptions.Add(temp);
            temp = new GeneratorFuelConsumptions()
            {
                ID = Guid.NewGuid(),
                Proz = 100,
                FuelAmount = 3.9,
            };
            item.GeneratorFuelConsumptions.Add(temp);

            item.Fuels = Fuels.First(x=>x.ID.Equals(DBProductTypeInfo.DieselID));
              
            return item;
        }

        /// <summary>
        /// Erstellt einen neuen Produkte_PVInvBidirectional anhand der Vorlage
        /// </summary>
        /// <param name="id">PVInvBidirectional ID</param>
        /// <returns></returns>
        public Products_PVInvBidirectional NewProducts_PVInvBidirectionalFromTemplate(Guid id)
        {
            var item = new Products_PVInvBidirectional()
            {
                ID = id,
            };
            SetNewProductValues(item, DBProductTypeInfo.PVInvBidirectionalID);

            item.AC_RatedVoltage = 230;
            item.AC_RatedPower_25C = 2000;
            item.AC_30MinPower = 2500;
            item.AC_60MinPower = 2250;
            item.AC_MaxGenCurrent = 25;
            item.Batt_MaxInputVoltage = 15.6;
            item.Batt_MinInputVoltage = 8.4;
            item.Batt_RatedInputVoltage = 12;
            item.Batt_MaxCurrent = 180;
            item.Consumption_WithoutLast = 21;
            item.Consumption_Standby = 6;

            InvBiDirectEfficiencyPoints tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 0.05,
                EtaY = 0.801,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 0.1,
                EtaY = 0.871,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 0.2,
                EtaY = 0.908,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 0.3,
                EtaY = 0.924,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 0.5,
                EtaY = 0.930,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 0.75,
                EtaY = 0.926,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            tempPoint = new InvBiDirectEfficiencyPoints
            {
                ID = Guid.NewGuid(),
                EtaX = 1,
                EtaY = 0.919,
            };
            item.InvBiDirectEfficiencyPoints.Add(tempPoint);

            AddToProducts(item);

            return item;  
        }

        /// <summary>
        /// Erstellt einen neuen Produkte_PVBattery anhand der Vorlage
        /// </summary>
        /// <param name="id">neue PVBattery ID</param>
        /// <returns></returns>
        public Products_PVBattery NewProducts_PVBatteryFromTemplate(Guid id)
        {
            var item = new Products_PVBattery()
            {
                ID = id
            };
            SetNewProductValues(item, DBProductTypeInfo.PVBatterieID);

            BatterieCapacityCurrentPoints temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 0.1666666666,
                Capacity = 10.45,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {

                ID = Guid.NewGuid(),
                Current = 0.5,
                Capacity = 21.25,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 1,
                Capacity = 28.9,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 5,
                Capacity = 48.3,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 10,
                Capacity = 56.2,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 100,
                Capacity = 72.9,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 500,
                Capacity = 75,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);
            temp = new BatterieCapacityCurrentPoints
            {
                ID = Guid.NewGuid(),
                Current = 1000,
                Capacity = 75.0,
            };
            item.BatterieCapacityCurrentPoints.Add(temp);

            item.BatteryApplications = BatteryApplications.FirstOrDefault(x => x.ID.Equals(2));
            item.BatteryConstructions = BatteryConstructions.FirstOrDefault(x => x.ID.Equals(2));
            item.BatteryFenceConstructions = BatteryFenceConstructions.FirstOrDefault(x => x.ID.Equals(2));
            item.BatteryTypes =BatteryTypes.FirstOrDefault(x => x.ID.Equals(1));
            item.BatteryNorms =BatteryNorms.FirstOrDefault(x => x.ID.Equals(1));

            item.RatedCapacity = -1;
            item.ChargeEfficiency = 0.93;
            item.DischargeEfficiency = 0.93;
            item.Selfdischarge = 0.03;
            item.RatedVoltage = 12;
            item.InternalResistance = 9.6;
            item.Length = 0.272;
            item.Width = 0.205;
            item.Height = 0.385;
            item.Weight = 47.6;
            item.HeatCapacity = -1;
            item.EmissionCoefficient = -1;
            item.ConvectionCoefficient = -1;
            item.LifeCycles = 1200;
            item.NumberOfCellsSerie = 6;
            item.NumberOfCellsParallel = 2;

            AddToProducts(item);

            return item;
        }

        /// <summary>
        /// Erstellt ein neues PV Modul anhand der Vorlage
        /// </summary>
        /// <param name="id">ID des neuen PV Moduls</param>
        /// <returns>neues PV Modul</returns>
        public Products_PVModule NewPV_ModuleFromTemplate(Guid id)
        {
            Products_PVModule product = null;

            var sample = from q in Products.OfType<Products_PVModule>() where q.ID == QuareTix.DB.PV.DBQuareTixDefaults.PvModule select q;
            Products_PVModule pvModDef = sample.FirstOrDefault();

            if (pvModDef != null)
                product = DataContractSerialization(pvModDef);
            else
                product = new Products_PVModule();

            product.Company = CompanySet.FirstOrDefault(cs => cs.ID.Equals(DBProductTypeInfo.PV_CompanyID));
            product.ProductType = ProductTypeSet.First(pt => pt.ID.Equals(DBProductTypeInfo.PV_ModuleID));
            

            product.ID = id;
            product.IsUserDefined = true;
            product.IsAvailable = true;
            product.UpdatedAt = DateTime.Now;
            product.CreatedAt = DateTime.Now;
            product.CreatedBy = Environment.UserName;
            product.UpdatedBy = Environment.UserName;
            AddToProducts(product);
            return product;
        }

        /// <summary>
        /// Erstellt einen neuen PVInverter_CalviVelnected anhand der Vorlage
        /// </summary>
        /// <param name="id">neue PVInverter_CalviVelnected ID</param>
        /// <returns></returns>
        public Products_PVInvCalviVeln NewPV_InvCalviVeln(Guid id)
        {

        var item = new Products_PVInvCalviVeln()
        {
            ID = id,
            ProductType = ProductTypeSet.First(pt => pt.ID.Equals(DBProductTypeInfo.InvCalviVelID)),
            Company = CompanySet.First(cs => cs.ID.Equals(DBProductTypeInfo.PV_CompanyID)),

            CreatedAt = DateTime.Now,
            CreatedBy = Environment.UserName,
            UpdatedAt = DateTime.Now,
        };
        return item;
        }

        /// <summary>
        /// Kopiert alle Beziehungen eines PV Wechselrichters neu
        /// </summary>
        /// <param name="source">Vorlage</param>
        /// <param name="dest">Ziel</param>
        private void CopyProducts_PVInvCalviVelnReferences(Products_PVInvCalviVeln source, Products_PVInvCalviVeln dest)
        {
            foreach (InvMPP referenceEntry in source.InvMPP.ToArray())
            {
                var copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.EntityKey = null;
                copiedEntry.ID = Guid.NewGuid();

                InvMPPs.AddObject(copiedEntry);
                dest.InvMPP.Add(copiedEntry);
            }

            foreach (InvEfficiencyPoint referenceEntry in source.InvEfficiencyPoints.ToArray())
            {
                var copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.ID = Guid.NewGuid();
                copiedEntry.EntityKey = null;

                InvEfficiencyPointSet.AddObject(copiedEntry);
                dest.InvEfficiencyPoints.Add(copiedEntry);
            }
        }

        /// <summary>
        /// Kopiert alle Beziehungen eines generator neu
        /// </summary>
        /// <param name="source">Vorlage</param>
        /// <param name="dest">Ziel</param>
        private void CopyProducts_GeneratorReferences(Products_Generator source, Products_Generator dest)
        {
            foreach (GeneratorFuelConsumptions referenceEntry in source.GeneratorFuelConsumptions.ToArray())
            {
                var copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.EntityKey = null;
                copiedEntry.ID = Guid.NewGuid();

                GeneratorFuelConsumptions.AddObject(copiedEntry);
                dest.GeneratorFuelConsumptions.Add(copiedEntry);
            }
        }

        /// <summary>
        /// Kopiert alle Beziehungen einer Batterie neu
        /// </summary>
        /// <param name="source">Vorlage</param>
        /// <param name="dest">Ziel</param>
        private void CopyProducts_PVBatteryReferences(Products_PVBattery source, Products_PVBattery dest)
        {
            foreach (BatterieCapacityCurrentPoints referenceEntry in source.BatterieCapacityCurrentPoints.ToArray())
            {
                var copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.EntityKey = null;
                copiedEntry.ID = Guid.NewGuid();

                BatterieCapacityCurrentPoints.AddObject(copiedEntry);
                dest.BatterieCapacityCurrentPoints.Add(copiedEntry);
            }
        }

        /// <summary>
        /// Kopiert alle Entitites eines Types ohne spezielle Beziehungen
        /// </summary>
        /// <typeparam name="T">Type of the Entity</typeparam>
        /// <param name="source">Vorlage</param>
        /// <returns>Ziel</returns>
        public T CopyProduct<T>(T source) where T : Product
        {
            T result = CopyProductReferences<T>(source);

            if (typeof(T) == typeof(Products_PVInvCalviVeln))
                CopyProducts_PVInvCalviVelnReferences(source as Products_PVInvCalviVeln, result as Products_PVInvCalviVeln);

            if (typeof(T) == typeof(Products_PVBattery))
                CopyProducts_PVBatteryReferences(source as Products_PVBattery, result as Products_PVBattery);

            if (typeof(T) == typeof(Products_Generator))
                CopyProducts_GeneratorReferences(source as Products_Generator, result as Products_Generator);

            return result;
        }

        /// <summary>
        /// Erstellt ein neues Produkt anhand einer üblichen Vorlage
        /// </summary>
        /// <typeparam name="T">Typ der Entität</typeparam>
        /// <returns>neue Entität</returns>
        public T NewProductFromTemplate<T>() where T:Product
        {
            T temp = null;
            Guid newProductId = Guid.NewGuid();

            if (typeof(T) == typeof(Products_PVInvCalviVeln))
                temp = NewPV_InvCalviVelnFromTemplate(newProductId) as T;

            if (typeof(T) == typeof(Products_PVModule))
                temp = NewPV_ModuleFromTemplate(newProductId) as T;

            if (typeof(T) == typeof(Products_PVBattery))
                temp = NewProducts_PVBatteryFromTemplate(newProductId) as T;

            if (typeof(T) == typeof(Products_Generator))
                temp = NewProducts_GeneratorFromTemplate(newProductId) as T;

            return temp;  
        }

        /// <summary>
        /// Kopiert alle Beziehungen für entities 
        /// - ExclusiveAvailableProducts
        /// - ProductCertificates
        /// - NotAvailableProducts
        /// - LocalizedProductNames
        /// </summary>
        /// <typeparam name="T">Type of Entity</typeparam>
        /// <param name="source">Vorlage</param>
        /// <returns>Ziel</returns>
        private T CopyProductReferences<T>(T source) where T : Product
        {
            source.ExclusiveAvailableProducts.Load();
            source.ProductCertificates.Load();
            source.NotAvailableProducts.Load();
            source.LocalizedProductNames.Load();

            var temp = DataContractSerialization(source);

            foreach (ProductCertificate referenceEntry in source.ProductCertificates.ToArray())
            {
                ProductCertificate copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.ID = Guid.NewGuid();
                temp.ProductCertificates.Add(copiedEntry);
            }

            foreach (ExclusiveAvailableProduct referenceEntry in source.ExclusiveAvailableProducts.ToArray())
            {
                ExclusiveAvailableProduct copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.ID = Guid.NewGuid();
                temp.ExclusiveAvailableProducts.Add(copiedEntry);
            }

            foreach (LocalizedProductName referenceEntry in source.LocalizedProductNames.ToArray())
            {
                LocalizedProductName copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.ID = Guid.NewGuid();
                temp.LocalizedProductNames.Add(copiedEntry);
            }

            foreach (NotAvailableProduct referenceEntry in source.NotAvailableProducts.ToArray())
            {
                NotAvailableProduct copiedEntry = DataContractSerialization(referenceEntry);
                copiedEntry.ID = Guid.NewGuid();
                temp.NotAvailableProducts.Add(copiedEntry);
            }

            return temp;
        }

        /// <summary>
        /// Erstellt einen neuen PVInverter_CalviVelnected anhand der Vorlage
        /// </summary>
        /// <param name="id">neue PVInverter_CalviVelnected ID</param>
        /// <returns></returns>
        public Products_PVInvCalviVeln NewPV_InvCalviVelnFromTemplate(Guid id)
        {
            Products_PVInvCalviVeln product = null;

            var sample = from q in Products.OfType<Products_PVInvCalviVeln>() where q.ID == QuareTix.DB.PV.DBQuareTixDefaults.InvCalviVel select q;
            Products_PVInvCalviVeln pvModDef = sample.FirstOrDefault();

            if (pvModDef != null)
            {
                pvModDef.InvMPP.Load();
                pvModDef.InvEfficiencyPoints.Load();

                product = DataContractSerialization(pvModDef);

                foreach (InvMPP referenceEntry in pvModDef.InvMPP.ToArray())
                {
                    var copiedEntry = DataContractSerialization(referenceEntry);
                    copiedEntry.Products_PVInvCalviVelns = null;
                    copiedEntry.Products_PVInvCalviVelnsReference = null;
                    copiedEntry.ID = Guid.NewGuid();
                    product.InvMPP.Add(copiedEntry);
                }

                foreach (InvEfficiencyPoint referenceEntry in pvModDef.InvEfficiencyPoints.ToArray())
                {
                    var copiedEntry = DataContractSerialization(referenceEntry);
                    copiedEntry.Products_PVInvCalviVelns = null;
                    copiedEntry.Products_PVInvCalviVelnsReference = null;
                    copiedEntry.ID = Guid.NewGuid();
                    product.InvEfficiencyPoints.Add(copiedEntry);
                }
            }
            else
            {
                product = new Products_PVInvCalviVeln();
            }
            product.ID = id;
            product.IsUserDefined = true;
            product.IsAvailable = true;
            product.Company = CompanySet.First(cs => cs.ID.Equals(DBProductTypeInfo.PV_CompanyID));
            product.ProductType = ProductTypeSet.First(pt => pt.ID.Equals(DBProductTypeInfo.InvCalviVelID));
            product.UpdatedAt = DateTime.Now;
            product.CreatedAt = DateTime.Now;
            product.CreatedBy = Environment.UserName;
            AddToProducts(product);
            return product; 
        }

        /// <summary>
        /// Commits and if failed does a refresh and tries again to
        /// commit.
        /// </summary>
        public void CommitAndRefreshChanges()
        {
            try
            {
                this.SaveChanges();
            }
            catch (global::System.Data.Entity.Core.OptimisticConcurrencyException ex)
            {
                this.Refresh(global::System.Data.Entity.Core.Objects.RefreshMode.ClientWins, ex.StateEntries.Select(se => se.Entity));
                this.SaveChanges();
            }
        }

        /// <summary>
        /// Zum Speichern von Änderungen
        /// </summary>
        public void Commit()
        {
            SaveChanges();
        }

        /// <summary>
        /// Stellt alle geänderten Daten in den ursprünglichen Zustand zurück
        /// </summary>
        public void RollbackChanges() 
        {
            var entries = from se in ObjectStateManager.GetObjectStateEntries(global::System.Data.Entity.EntityState.Modified)
                      where !se.IsRelationship && se.Entity != null
                      select se.Entity;

            Refresh(global::System.Data.Entity.Core.Objects.RefreshMode.StoreWins, entries);
        }
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Certificate> CertificateSet
        {
            get
            {
                if ((_CertificateSet == null))
                {
                    _CertificateSet = base.CreateObjectSet<Certificate>("CertificateSet");
                }
                return _CertificateSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Certificate> _CertificateSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Company> CompanySet
        {
            get
            {
                if ((_CompanySet == null))
                {
                    _CompanySet = base.CreateObjectSet<Company>("CompanySet");
                }
                return _CompanySet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Company> _CompanySet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Country> CountrySet
        {
            get
            {
                if ((_CountrySet == null))
                {
                    _CountrySet = base.CreateObjectSet<Country>("CountrySet");
                }
                return _CountrySet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Country> _CountrySet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DBVersion> DBVersion
        {
            get
            {
                if ((_DBVersion == null))
                {
                    _DBVersion = base.CreateObjectSet<DBVersion>("DBVersion");
                }
                return _DBVersion;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DBVersion> _DBVersion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExclusiveAvailableProduct> ExclusiveAvailableProductSet
        {
            get
            {
                if ((_ExclusiveAvailableProductSet == null))
                {
                    _ExclusiveAvailableProductSet = base.CreateObjectSet<ExclusiveAvailableProduct>("ExclusiveAvailableProductSet");
                }
                return _ExclusiveAvailableProductSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExclusiveAvailableProduct> _ExclusiveAvailableProductSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InvEfficiencyPoint> InvEfficiencyPointSet
        {
            get
            {
                if ((_InvEfficiencyPointSet == null))
                {
                    _InvEfficiencyPointSet = base.CreateObjectSet<InvEfficiencyPoint>("InvEfficiencyPointSet");
                }
                return _InvEfficiencyPointSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InvEfficiencyPoint> _InvEfficiencyPointSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InvMPP> InvMPPs
        {
            get
            {
                if ((_InvMPPs == null))
                {
                    _InvMPPs = base.CreateObjectSet<InvMPP>("InvMPPs");
                }
                return _InvMPPs;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InvMPP> _InvMPPs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LocalizedCompanyName> LocalizedCompanyNameSet
        {
            get
            {
                if ((_LocalizedCompanyNameSet == null))
                {
                    _LocalizedCompanyNameSet = base.CreateObjectSet<LocalizedCompanyName>("LocalizedCompanyNameSet");
                }
                return _LocalizedCompanyNameSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LocalizedCompanyName> _LocalizedCompanyNameSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LocalizedProductName> LocalizedProductNameSet
        {
            get
            {
                if ((_LocalizedProductNameSet == null))
                {
                    _LocalizedProductNameSet = base.CreateObjectSet<LocalizedProductName>("LocalizedProductNameSet");
                }
                return _LocalizedProductNameSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LocalizedProductName> _LocalizedProductNameSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<NotAvailableProduct> NotAvailableProductSet
        {
            get
            {
                if ((_NotAvailableProductSet == null))
                {
                    _NotAvailableProductSet = base.CreateObjectSet<NotAvailableProduct>("NotAvailableProductSet");
                }
                return _NotAvailableProductSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<NotAvailableProduct> _NotAvailableProductSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ProductCertificate> ProductCertificateSet
        {
            get
            {
                if ((_ProductCertificateSet == null))
                {
                    _ProductCertificateSet = base.CreateObjectSet<ProductCertificate>("ProductCertificateSet");
                }
                return _ProductCertificateSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ProductCertificate> _ProductCertificateSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Product> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Product> _Products;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ProductType> ProductTypeSet
        {
            get
            {
                if ((_ProductTypeSet == null))
                {
                    _ProductTypeSet = base.CreateObjectSet<ProductType>("ProductTypeSet");
                }
                return _ProductTypeSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ProductType> _ProductTypeSet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PV_CellType> PV_CellTypeSet
        {
            get
            {
                if ((_PV_CellTypeSet == null))
                {
                    _PV_CellTypeSet = base.CreateObjectSet<PV_CellType>("PV_CellTypeSet");
                }
                return _PV_CellTypeSet;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PV_CellType> _PV_CellTypeSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BatteryApplications> BatteryApplications
        {
            get
            {
                if ((_BatteryApplications == null))
                {
                    _BatteryApplications = base.CreateObjectSet<BatteryApplications>("BatteryApplications");
                }
                return _BatteryApplications;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BatteryApplications> _BatteryApplications;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BatteryConstructions> BatteryConstructions
        {
            get
            {
                if ((_BatteryConstructions == null))
                {
                    _BatteryConstructions = base.CreateObjectSet<BatteryConstructions>("BatteryConstructions");
                }
                return _BatteryConstructions;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BatteryConstructions> _BatteryConstructions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BatteryNorms> BatteryNorms
        {
            get
            {
                if ((_BatteryNorms == null))
                {
                    _BatteryNorms = base.CreateObjectSet<BatteryNorms>("BatteryNorms");
                }
                return _BatteryNorms;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BatteryNorms> _BatteryNorms;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BatteryTypes> BatteryTypes
        {
            get
            {
                if ((_BatteryTypes == null))
                {
                    _BatteryTypes = base.CreateObjectSet<BatteryTypes>("BatteryTypes");
                }
                return _BatteryTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BatteryTypes> _BatteryTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<GeneratorFuelConsumptions> GeneratorFuelConsumptions
        {
            get
            {
                if ((_GeneratorFuelConsumptions == null))
                {
                    _GeneratorFuelConsumptions = base.CreateObjectSet<GeneratorFuelConsumptions>("GeneratorFuelConsumptions");
                }
                return _GeneratorFuelConsumptions;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<GeneratorFuelConsumptions> _GeneratorFuelConsumptions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InvBiDirectEfficiencyPoints> InvBiDirectEfficiencyPoints
        {
            get
            {
                if ((_InvBiDirectEfficiencyPoints == null))
                {
                    _InvBiDirectEfficiencyPoints = base.CreateObjectSet<InvBiDirectEfficiencyPoints>("InvBiDirectEfficiencyPoints");
                }
                return _InvBiDirectEfficiencyPoints;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InvBiDirectEfficiencyPoints> _InvBiDirectEfficiencyPoints;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BatterieCapacityCurrentPoints> BatterieCapacityCurrentPoints
        {
            get
            {
                if ((_BatterieCapacityCurrentPoints == null))
                {
                    _BatterieCapacityCurrentPoints = base.CreateObjectSet<BatterieCapacityCurrentPoints>("BatterieCapacityCurrentPoints");
                }
                return _BatterieCapacityCurrentPoints;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BatterieCapacityCurrentPoints> _BatterieCapacityCurrentPoints;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BatteryFenceConstructions> BatteryFenceConstructions
        {
            get
            {
                if ((_BatteryFenceConstructions == null))
                {
                    _BatteryFenceConstructions = base.CreateObjectSet<BatteryFenceConstructions>("BatteryFenceConstructions");
                }
                return _BatteryFenceConstructions;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BatteryFenceConstructions> _BatteryFenceConstructions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Fuels> Fuels
        {
            get
            {
                if ((_Fuels == null))
                {
                    _Fuels = base.CreateObjectSet<Fuels>("Fuels");
                }
                return _Fuels;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Fuels> _Fuels;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PrimaryEnergyUnits> PrimaryEnergyUnits
        {
            get
            {
                if ((_PrimaryEnergyUnits == null))
                {
                    _PrimaryEnergyUnits = base.CreateObjectSet<PrimaryEnergyUnits>("PrimaryEnergyUnits");
                }
                return _PrimaryEnergyUnits;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PrimaryEnergyUnits> _PrimaryEnergyUnits;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CertificateSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCertificateSet(Certificate certificate)
        {
            base.AddObject("CertificateSet", certificate);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CompanySet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompanySet(Company company)
        {
            base.AddObject("CompanySet", company);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CountrySet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountrySet(Country country)
        {
            base.AddObject("CountrySet", country);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DBVersion EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDBVersion(DBVersion dBVersion)
        {
            base.AddObject("DBVersion", dBVersion);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ExclusiveAvailableProductSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExclusiveAvailableProductSet(ExclusiveAvailableProduct exclusiveAvailableProduct)
        {
            base.AddObject("ExclusiveAvailableProductSet", exclusiveAvailableProduct);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InvEfficiencyPointSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvEfficiencyPointSet(InvEfficiencyPoint invEfficiencyPoint)
        {
            base.AddObject("InvEfficiencyPointSet", invEfficiencyPoint);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InvMPPs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvMPPs(InvMPP invMPP)
        {
            base.AddObject("InvMPPs", invMPP);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LocalizedCompanyNameSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLocalizedCompanyNameSet(LocalizedCompanyName localizedCompanyName)
        {
            base.AddObject("LocalizedCompanyNameSet", localizedCompanyName);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LocalizedProductNameSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLocalizedProductNameSet(LocalizedProductName localizedProductName)
        {
            base.AddObject("LocalizedProductNameSet", localizedProductName);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the NotAvailableProductSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNotAvailableProductSet(NotAvailableProduct notAvailableProduct)
        {
            base.AddObject("NotAvailableProductSet", notAvailableProduct);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ProductCertificateSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProductCertificateSet(ProductCertificate productCertificate)
        {
            base.AddObject("ProductCertificateSet", productCertificate);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Products EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ProductTypeSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProductTypeSet(ProductType productType)
        {
            base.AddObject("ProductTypeSet", productType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PV_CellTypeSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPV_CellTypeSet(PV_CellType pV_CellType)
        {
            base.AddObject("PV_CellTypeSet", pV_CellType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BatteryApplications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBatteryApplications(BatteryApplications batteryApplications)
        {
            base.AddObject("BatteryApplications", batteryApplications);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BatteryConstructions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBatteryConstructions(BatteryConstructions batteryConstructions)
        {
            base.AddObject("BatteryConstructions", batteryConstructions);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BatteryNorms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBatteryNorms(BatteryNorms batteryNorms)
        {
            base.AddObject("BatteryNorms", batteryNorms);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BatteryTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBatteryTypes(BatteryTypes batteryTypes)
        {
            base.AddObject("BatteryTypes", batteryTypes);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GeneratorFuelConsumptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGeneratorFuelConsumptions(GeneratorFuelConsumptions generatorFuelConsumptions)
        {
            base.AddObject("GeneratorFuelConsumptions", generatorFuelConsumptions);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the InvBiDirectEfficiencyPoints EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvBiDirectEfficiencyPoints(InvBiDirectEfficiencyPoints invBiDirectEfficiencyPoints)
        {
            base.AddObject("InvBiDirectEfficiencyPoints", invBiDirectEfficiencyPoints);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BatterieCapacityCurrentPoints EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBatterieCapacityCurrentPoints(BatterieCapacityCurrentPoints batterieCapacityCurrentPoints)
        {
            base.AddObject("BatterieCapacityCurrentPoints", batterieCapacityCurrentPoints);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BatteryFenceConstructions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBatteryFenceConstructions(BatteryFenceConstructions batteryFenceConstructions)
        {
            base.AddObject("BatteryFenceConstructions", batteryFenceConstructions);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Fuels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFuels(Fuels fuels)
        {
            base.AddObject("Fuels", fuels);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PrimaryEnergyUnits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPrimaryEnergyUnits(PrimaryEnergyUnits primaryEnergyUnits)
        {
            base.AddObject("PrimaryEnergyUnits", primaryEnergyUnits);
        }

        #endregion
    }

    #endregion

    
}
