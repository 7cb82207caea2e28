namespace QuareTix.DB.PV {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using QuareTix.TelriLor;
    using QuareTix.Interfaces;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class PVEntities : ObjectContext, IQueryableContext {
        
        private ObjectSet<Company> _Companies;
        
        private ObjectSet<Product> _Products;
        
        private ObjectSet<ProductTyp> _ProductTypes;
        
        private ObjectSet<PV_CellTyp> _PV_CellTypes;

        private ObjectSet<PV_Version> _PV_Version;
                
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime GetNewestCompanyDate()
        {
          List<DateTime> lstDate = new List<DateTime>();
          lstDate.Add(new DateTime(1990, 01, 01));
          var allCompany = from c in Companies
                             where c.IsUserDefined == false
                             select c;

          var companyList = allCompany.Select(c => c).ToList<Company>();
          var tmpComp = companyList.OrderBy(c => c.UpdatedAt).LastOrDefault();
          if (tmpComp != null)
          {
            lstDate.Add(Convert.ToDateTime(tmpComp.UpdatedAt));
          }

          DateTime dtA = lstDate.OrderBy(dt => dt).Last();

          DateTime retVal = dtA;
          return retVal;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T DataContractSerialization<T>(T obj)
        {
          Detach(obj);

          DataContractSerializer ser = new DataContractSerializer(obj.GetType());
          MemoryStream stream = new MemoryStream();
          ser.WriteObject(stream, obj);
          stream.Position = 0;
          T dc = (T)ser.ReadObject(stream);

          Attach(obj as EntityObject);
          (dc as EntityObject).EntityKey = null;

          return dc;
        }

        /// <summary>
        /// ermittelt alle Datentypen, die in der PV-DB vorhanden sind
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Dictionary<string, Type> GetTypesInDB()
        {
          Dictionary<string, Type> retVal = new Dictionary<string, Type>();
          retVal.Add(EntityExtensions.DBName<PV_Module>(), typeof(PV_Module));
          retVal.Add(EntityExtensions.DBName<PV_InvCalviVeln>(), typeof(PV_InvCalviVeln));
          return retVal;
        }

        /// <summary>
        /// ermittelt die letzte Aenderung der Produkt-Datenbank
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime GetNewestProductType<T>() where T : Product
        {
            Type t = typeof(T);

            List<DateTime> lstDate = new List<DateTime>();
            lstDate.Add(new DateTime(1990, 01, 01));
            if (t.BaseType.Equals(typeof(Product)))
            {
                var allProducts = Products.OfType<T>().Where(p => p.IsUserDefined == false);

                List<T> allProds = allProducts.ToList<T>();
                var prod = allProds.OrderBy(p => p.UpdatedAt).LastOrDefault();

                if (prod != null)
                {
                  lstDate.Add(Convert.ToDateTime(prod.UpdatedAt));
                }
            }

            DateTime dateRetVal = lstDate.Last();
            return dateRetVal;
        }

        /// <summary>
        /// Liste aller geaenderte Datensaetze in der Produktdatenbank
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> GetEntitiesByDateTime<T>(DateTime dt, Type aEntityType)
        {
          string containerName = typeof(PVEntities).Name;
          List<T> entListRetVal = new List<T>();
          // The entity set holds the type's root class (Products holds modules and inverters);
          // OFTYPE keeps the entities of the type asked for.
          Type rootType = aEntityType;
          while (rootType.BaseType != typeof(EntityObject))
            rootType = rootType.BaseType;
          string commandText = String.Format("SELECT VALUE entity FROM OFTYPE({0}.{1}, {2}) AS entity WHERE entity.UpdatedAt > @Datum", containerName, EntityFrameworkExtensionMethods.GetEntitySetName(rootType.Name, this), aEntityType.FullName);
          ObjectQuery<T> entList = CreateQuery<T>(commandText, new ObjectParameter("Datum", dt));
          foreach (T e in entList)
          {
            entListRetVal.Add(e);
          }

          return entListRetVal;
        }

        /// <summary>
        /// loescht alle Datensaetze in der DB
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteAllDatasets()
        {
          var allCompany = from c in Companies
                           select c;

          allCompany.ToList().ForEach(c => DeleteObject(c));

          var allProducts = from p in Products
                           select p;

          allProducts.ToList().ForEach(p => DeleteObject(p));

          SaveChanges();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime GetNewestEntry()
        {
          List<DateTime> lstDate = new List<DateTime>();
          lstDate.Add(new DateTime(1990, 01, 01));
          lstDate.Add(GetNewestCompanyDate());
          lstDate.Add(GetNewestProductType<PV_Module>());
          lstDate.Add(GetNewestProductType<PV_InvCalviVeln>());

          DateTime dt = lstDate.OrderBy(d => d).Last();

          DateTime retVal = dt;
          return retVal;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int TotalNumerOfEntities(DateTime dt)
        {
          int cntComp = Companies.Count(c => c.UpdatedAt > dt);
          int cntProd = Products.Count(p => p.UpdatedAt > dt);
          int cnt = cntComp + cntProd;
          return cnt;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetDefaultValue<T>(ref T entity) where T : EntityObject
        {
          Ves_ProductAttribute at = (Ves_ProductAttribute)Attribute.GetCustomAttribute(entity.GetType(), typeof(Ves_ProductAttribute));

          List<ProductFieldInfo> fieldInfo = at.GetFieldInfo();

          var properties = entity.GetType().GetProperties();
          foreach (var p in properties)
          {
            var lstFInfo = fieldInfo.Where(pr => pr.FieldName.Equals(p.Name)).Select(fi => fi);
            if (lstFInfo.Count() == 0)
            {
              continue;
            }

            ProductFieldInfo pfi = lstFInfo.First();
            if (pfi.FieldDefault != null)
            {
              string fieldValue = pfi.FieldDefault.ToString();
              p.SetValue(entity, EntityExtensions.ConvertTo(fieldValue, p), null);
            }
          }


          if (entity is PV_Module)
          {
            PV_Module pvm = entity as PV_Module;
            pvm.ID = Guid.NewGuid();
            pvm.PV_CellTyp = this.PV_CellTypes.FirstOrDefault();
            pvm.ProductType = this.ProductTypes.FirstOrDefault();
            pvm.Company = this.Companies.FirstOrDefault(c => c.ID.Equals(QuareTixDBConst.ESoftwareID));
            pvm.Version = 1;
            pvm.UpdatedAt = DateTime.Now;
            pvm.IstBeschaedigt = false;
            pvm.CreatedBy = System.Environment.UserName;
          }
          if (entity is PV_InvCalviVeln)
          {
            PV_InvCalviVeln pvi = entity as PV_InvCalviVeln;
            pvi.ID = Guid.NewGuid();
            pvi.Company = this.Companies.FirstOrDefault(c => c.ID.Equals(QuareTixDBConst.ESoftwareID));
            pvi.UpdatedAt = DateTime.Now;
            pvi.Version = 1;
            pvi.IstBeschaedigt = false;
            pvi.CreatedBy = System.Environment.UserName;
          }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PV_Module NewPV_Module(Guid id)
        {
          PV_Module mod = new PV_Module();
          mod.ID = id;
          mod.CreatedAt = System.DateTime.Now;
          mod.CreatedBy = System.Environment.UserName;
          mod.UpdatedAt = System.DateTime.Now;
          mod.ProductType = this.ProductTypes.First(pt => pt.ID.Equals(DBProductTypeInfo.PV_ModuleID));
          return mod;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PV_InvCalviVeln NewPV_InvCalviVeln(Guid id)
        {
          PV_InvCalviVeln inv = new PV_InvCalviVeln();
          inv.ID = id;
          inv.CreatedAt = System.DateTime.Now;
          inv.CreatedBy = System.Environment.UserName;
          inv.UpdatedAt = System.DateTime.Now;
          inv.ProductType = this.ProductTypes.First(pt => pt.ID.Equals(DBProductTypeInfo.InvCalviVelID));
          return inv;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Company NewCompany(Guid id)
        {
          Company comp = new Company()
          {
            ID = id,
            CreatedAt = System.DateTime.Now,
            CreatedBy = System.Environment.UserName,
            UpdatedAt = System.DateTime.Now
          };
          return comp;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasProduct(Guid id)
        {
          var allProducts = from p in Products
                            where p.ID.Equals(id)
                            select p;

          List<Product> prodList = allProducts.Select(p => p).ToList<Product>();

          bool test = (prodList.Count() > 0);

          return test;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasCompany(Guid id)
        {
          var allComp = from c in Companies
                        where c.ID.Equals(id)
                        select c;

          List<Company> compList = allComp.Select(c => c).ToList<Company>();

          bool test = (compList.Count() > 0);

          return test;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EntFromXML20(XElement parentXML, ref PV_InvCalviVeln inv)
        {
          Guid guid = new Guid(parentXML.Element("Product").Element("ID").Value);
          bool isUserDefined = Convert.ToBoolean(parentXML.Element("Product").Element("IsUserDefined").Value);
          DateTime updatedAt = Convert.ToDateTime(parentXML.Element("Product").Element("UpdatedAt").Value, System.Globalization.CultureInfo.InvariantCulture);

          inv = new PV_InvCalviVeln();
          inv.ID = guid;
          inv.CreatedAt = System.DateTime.Now;
          inv.CreatedBy = System.Environment.UserName;
          inv.UpdatedAt = System.DateTime.Now;

          SetPropertiesFormXML(parentXML, ref inv);

          if (isUserDefined == true)
          {
            XElement xCom = parentXML.Element(typeof(Company).Name);
            guid = new Guid(xCom.Element("Product").Element("ID").Value);
            isUserDefined = Convert.ToBoolean(xCom.Element("Product").Element("IsUserDefined").Value);
            Company com = new Company();
            com.Name = xCom.Element("Product").Element("Name").Value;
            com.ID = guid;
            SetPropertiesFormXML(xCom, ref com);

            if (isUserDefined == false)
            {
              com.IsUserDefined = true;
            }

            inv.Company = com;
          }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EntFromXML20(XElement parentXML, ref PV_Module mod)
        {
          Guid guid = new Guid(parentXML.Element("Product").Element("ID").Value);
          bool isUserDefined = Convert.ToBoolean(parentXML.Element("Product").Element("IsUserDefined").Value);
          DateTime updatedAt = Convert.ToDateTime(parentXML.Element("Product").Element("UpdatedAt").Value, System.Globalization.CultureInfo.InvariantCulture);

          mod = new PV_Module();
          mod.ID = guid;
          mod.CreatedAt = System.DateTime.Now;
          mod.CreatedBy = System.Environment.UserName;
          mod.UpdatedAt = System.DateTime.Now;

          SetPropertiesFormXML(parentXML, ref mod);

          if (isUserDefined == true)
          {
            XElement xCom = parentXML.Element(typeof(Company).Name);
            guid = new Guid(xCom.Element("Product").Element("ID").Value);
            isUserDefined = Convert.ToBoolean(xCom.Element("Product").Element("IsUserDefined").Value);
            Company com = new Company();
            com.ID = guid;
            com.Name = xCom.Element("Product").Element("Name").Value;
            SetPropertiesFormXML(xCom, ref com);

            if (isUserDefined == false)
            {
              com.IsUserDefined = true;
            }

            mod.Company = com;

            PV_CellTyp cell = new PV_CellTyp();
            cell.ID = Convert.ToInt32(parentXML.Element("PV_Module").Element("PV_CellTyp").Element("ID").Value);
            mod.PV_CellTyp = cell;
          }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SetPropertiesFormXML<T>(XElement parentXML, ref T entityObject)
        {
          var properties = entityObject.GetType().GetProperties();
          XElement xElProd = parentXML.Element(typeof(Product).Name);
          foreach (var item in properties)
          {
            if (item.Name.Equals("Product"))
            {
              continue;
            }

            XElement e = xElProd.Elements().Where(el => el.Name.ToString().Equals(item.Name)).Select(el => el).FirstOrDefault();

            if (e != null)
            {
              item.SetValue(entityObject, EntityExtensions.ConvertTo(e.Value, item), null);
            }
          }
        }

        /// <summary>
        /// erstellt ein neues PV_InverterGrid aus dem uebergebenen XML und fuegt es zur Datenbank hinzu
        /// </summary>
        /// <param name="evth">wenn nicht null, wird auf vorhandensein einer Komponente</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EntFromXML(XElement parentXML, PV_InvCalviVeln inv, VES_EventHandlerWithConfirmation evth)
        {
          Guid guid = new Guid(parentXML.Element("Product").Element("ID").Value);
          bool isUserDefined = Convert.ToBoolean(parentXML.Element("Product").Element("IsUserDefined").Value);
          DateTime updatedAt = Convert.ToDateTime(parentXML.Element("Product").Element("UpdatedAt").Value, System.Globalization.CultureInfo.InvariantCulture);

          bool overWrite = true;

          try
          {
            inv = Products.OfType<PV_InvCalviVeln>().Where(p => p.ID.Equals(guid)).Select(i => i).FirstOrDefault();
          }
          catch (Exception e)
          {
            string s = e.Message;
          }

          if (inv == null)
          {
            inv = NewPV_InvCalviVeln(guid);
            SetPropertiesFormXML(parentXML, ref inv);

            if (isUserDefined == false)
            {
              inv.IsUserDefined = true;
            }
            AddToProducts(inv);
          }
          else
          {
            int ms = Convert.ToDateTime(inv.UpdatedAt).Millisecond;
            updatedAt = updatedAt.AddMilliseconds(ms);
            if ((evth != null) && (updatedAt.CompareTo(inv.UpdatedAt) < 0))
            {
              evth(null, new VES_EventArgs(new List<string>() { string.Format(Resource.RS_DieKomponenteIstInDerDatenbankVorhanden, inv.Description),
                     Resource.RS_IstInDerDatenbankBereitsVorhanden,
                     Resource.RS_MochchtenSieDieWerteAusDemProjektMitDerDatenbankAbgleichen,
                     Resource.RS_BeiAbbrechenWerdenDieWerteAusDerDatenbankVerwendet}), ref overWrite);

              if (overWrite == false)
              {
                SetPropertiesFormXML(parentXML, ref inv);

                SetPropertiesFormXML(parentXML, ref inv);
              }
            }
          }

          XElement xCom = parentXML.Element(typeof(Company).Name);
          guid = new Guid(xCom.Element("Product").Element("ID").Value);
          isUserDefined = Convert.ToBoolean(xCom.Element("Product").Element("IsUserDefined").Value);

          Company comp = Companies.Where(c => c.ID.Equals(guid)).Select(c => c).FirstOrDefault();

          if (comp == null)
          {
            comp = new Company();
            comp.ID = guid;
            SetPropertiesFormXML(xCom, ref comp);

            if (isUserDefined == false)
            {
              comp.IsUserDefined = true;
            }
          }
          inv.Company = comp;

          this.SaveChanges();
        }

        /// <summary>
        /// erstellt ein neues PV_Modul aus dem uebergebenen XML und fuegt es zur Datenbank hinzu
        /// </summary>
        /// <param name="evth">wenn nicht null, wird auf vorhandensein eines Moduls</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EntFromXML(XElement parentXML, PV_Module pvm, VES_EventHandlerWithConfirmation evth)
        {
          Guid guid = new Guid(parentXML.Element("Product").Element("ID").Value);
          bool isUserDefined = Convert.ToBoolean(parentXML.Element("Product").Element("IsUserDefined").Value);
          DateTime updatedAt = Convert.ToDateTime(parentXML.Element("Product").Element("UpdatedAt").Value, System.Globalization.CultureInfo.InvariantCulture);

          bool overWrite = true;

          int cellRef = 0;

          pvm = Products.OfType<PV_Module>().Where(p => p.ID.Equals(guid)).Select(i => i).FirstOrDefault();

          if (pvm == null)
          {
            pvm = NewPV_Module(guid);
            XElement xCell = parentXML.Element(typeof(PV_CellTyp).Name);
            SetPropertiesFormXML(parentXML, ref pvm);

            if (isUserDefined == false)
            {
              pvm.IsUserDefined = true;
            }

            cellRef = Convert.ToInt32(xCell.Element("Product").Element("ID").Value);
            pvm.PV_CellTyp = PV_CellTypes.FirstOrDefault(c => c.ID.Equals(cellRef));
            AddToProducts(pvm);
          }
          else
          {
            int ms = Convert.ToDateTime(pvm.UpdatedAt).Millisecond;
            updatedAt = updatedAt.AddMilliseconds(ms);
            if ((evth != null) && (updatedAt.CompareTo(pvm.UpdatedAt) < 0))
            {
              evth(null, new VES_EventArgs(new List<string>() { string.Format(Resource.RS_DasModulIstInDerDatenbankVorhanden, pvm.Description),
                     Resource.RS_IstInDerDatenbankBereitsVorhanden,
                     Resource.RS_MochchtenSieDieWerteAusDemProjektMitDerDatenbankAbgleichen,
                     Resource.RS_BeiAbbrechenWerdenDieWerteAusDerDatenbankVerwendet}), ref overWrite);

              if (overWrite == false)
              {
                SetPropertiesFormXML(parentXML, ref pvm);

                XElement xCell = parentXML.Element(typeof(PV_CellTyp).Name);
                SetPropertiesFormXML(parentXML, ref pvm);
                pvm.PV_CellTyp = PV_CellTypes.FirstOrDefault(c => c.ID.Equals(cellRef));
                cellRef = Convert.ToInt32(xCell.Element("Product").Element("ID").Value);
                pvm.PV_CellTyp = PV_CellTypes.FirstOrDefault(c => c.ID.Equals(cellRef));
              }
            }
          }

          XElement xCom = parentXML.Element(typeof(Company).Name);
          guid = new Guid(xCom.Element("Product").Element("ID").Value);
          isUserDefined = Convert.ToBoolean(xCom.Element("Product").Element("IsUserDefined").Value);

          Company comp = Companies.Where(c => c.ID.Equals(guid)).Select(c => c).FirstOrDefault();

          if (comp == null)
          {
            comp = new Company();
            comp.ID = guid;
            SetPropertiesFormXML(xCom, ref comp);

            if (isUserDefined == false)
            {
              comp.IsUserDefined = true;
            }
          }
          pvm.Company = comp;

          this.SaveChanges();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class, new()
        {
          IObjectSet<TEntity> retVal = base.CreateObjectSet<TEntity>();
          return retVal;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Company> Companies
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((_Companies == null))
                {
                    _Companies = base.CreateObjectSet<Company>("Companies");
                }
                return _Companies;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Product> Products
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ProductTyp> ProductTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((_ProductTypes == null))
                {
                    _ProductTypes = base.CreateObjectSet<ProductTyp>("ProductTypes");
                }
                return _ProductTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PV_CellTyp> PV_CellTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((_PV_CellTypes == null))
                {
                    _PV_CellTypes = base.CreateObjectSet<PV_CellTyp>("PV_CellTypes");
                }
                return _PV_CellTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PV_Version> PV_Version
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((_PV_Version == null))
                {
                    _PV_Version = base.CreateObjectSet<PV_Version>("PV_Version");
                }
                return _PV_Version;
            }
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Companies EntitySet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddToCompanies(Company company)
        {
            base.AddObject("Companies", company);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Products EntitySet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProductTypes EntitySet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddToProductTypes(ProductTyp productTyp)
        {
            base.AddObject("ProductTypes", productTyp);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PV_CellTypes EntitySet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddToPV_CellTypes(PV_CellTyp pV_CellTyp)
        {
            base.AddObject("PV_CellTypes", pV_CellTyp);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PV_Version EntitySet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddToPV_Version(PV_Version pV_Version)
        {
            base.AddObject("PV_Version", pV_Version);
        }
    }
}
