using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Diagnostics;
using QuareTix.Interfaces.DBInterfaces;
using QuareTix.TelriLor;
using QuareTix.DB.PV3;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// Serializes (de/-) a product from/to an XML structure.
    /// </summary>
    public partial class DBEntitySerializer3 : IDBEntitySerializer, IDisposable
    {
        /// <summary>
        /// The context is supplied from outside and must be set before any import or export, which
        /// throw without it.
        /// </summary>
        private PVDB3Context pvdb3Context;
        public PVDB3Context context
        {
            get
            {
                return pvdb3Context;
            }
            set
            {
                pvdb3Context = value;
            }
        }
                            
        private VES_EventHandlerWithConfirmation updateConfirmation = null;

        public VES_EventHandlerWithConfirmation UpdateConfirmation
        {
            get { return updateConfirmation; }
            set
            {
                updateConfirmation = value;
            }
        }

        private void CopyValues(Products_PVInvCalviVeln source, Products_PVInvCalviVeln dest)
        {
            // copy InvMPP values
            InvMPP[] myInvMPP = source.InvMPP.ToArray<InvMPP>();
            // Both collections on dest are loaded first so the ID checks below compare against the
            // stored rows and not just what is in memory.
            dest.InvMPP.Load();
            dest.InvEfficiencyPoints.Load();
            foreach (InvMPP imp in myInvMPP)
            {
                // The target collection is matched by ID, so a point whose ID is already present
                // on dest is skipped rather than added twice.
                var sels = dest.InvMPP.Where(c => c.ID.Equals(imp.ID)).Select(c => c).ToArray<InvMPP>();
                if (sels.Count() == 0)
                    dest.InvMPP.Add(imp);
            }

            // copy InvEfficiencyPoint values
            InvEfficiencyPoint[] myInvEffPts = source.InvEfficiencyPoints.ToArray<InvEfficiencyPoint>();
            foreach (InvEfficiencyPoint imp in myInvEffPts)
            {
                var sels = dest.InvEfficiencyPoints.Where(c => c.ID.Equals(imp.ID)).Select(c => c).ToArray<InvEfficiencyPoint>();
                if (sels.Count() == 0)
                    dest.InvEfficiencyPoints.Add(imp);
            }


        }

        /// <summary>
        /// Serializes a Products.PVModule object from an XML structure.
        /// </summary>
        /// <param name="parentXML">The XML element that contains the ProductBase and Product objects.</param>
        public void Products_PVModuleFromXML(XElement parentXML)
        {
            int ticks = Environment.TickCount;
            if (context == null)
                throw new System.Exception("No connection to the database!");

            //check for Product object
            XElement objectXML = parentXML.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("Products_PVModule"));
            // If no Product_PVModule element exists, a null element reaches the reader and the
            // import throws.
            Products_PVModule anObj = SerializeEntitiyObjectFromXML<Products_PVModule>(objectXML);

            // Set product base values
            ProductFromXML(anObj, parentXML);

            // Adding to the context happens after the base values are set, so the company, names,
            // certificates and availability rows are in the graph when it is added.
            AddProductToContext<Products_PVModule>(anObj);

            // TickCount is in milliseconds and wraps after about 24.9 days, so the measured
            // difference is only a rough timing for debug output.
            ticks = Environment.TickCount - ticks;
            Debug.WriteLine("Module Serialisierung nach XML: " + ticks);
        }

        /// <summary>
        /// Serializes a Products.Generator object from an XML structure.
        /// </summary>
        /// <param name="parentXML">The XML element that contains the ProductBase and Product objects.</param>
        public void Products_GeneratorFromXML(XElement parentXML)
        {
            int ticks = Environment.TickCount;
            if (context == null)
                throw new System.Exception("No connection to the database!");

            //check for Product object
            XElement objectXML = parentXML.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("Products_Generator"));
            Products_Generator anObj = this.SerializeEntitiyObjectFromXML<Products_Generator>(objectXML);

            // Load optional values


            IEnumerable<XElement> oList1 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("GeneratorFuelConsumptions")).Select(x => x);

            foreach (XElement obj in oList1)
            {
                // Elements yields no null entries, so this check never skips anything.
                if (obj != null)
                {
                    GeneratorFuelConsumptions gfc = SerializeEntitiyObjectFromXML<GeneratorFuelConsumptions>(obj);
                    anObj.GeneratorFuelConsumptions.Add(gfc);
                }
            }

            // Set product base values
            ProductFromXML(anObj, parentXML);

            AddProductToContext<Products_Generator>(anObj);

            ticks = Environment.TickCount - ticks;
            Debug.WriteLine("Generator Serialisierung nach XML: " + ticks);
        }

        /// <summary>
        /// Serializes a Products.PVBattery object from an XML structure.
        /// </summary>
        /// <param name="parentXML">The XML element that contains the ProductBase and Product objects.</param>
        public void Products_PVBatterieFromXML(XElement parentXML)
        {
            int ticks = Environment.TickCount;
            if (context == null)
                throw new System.Exception("No connection to the database!");

            //check for Product object
            XElement objectXML = parentXML.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("Products_PVBattery"));
            Products_PVBattery anObj = SerializeEntitiyObjectFromXML<Products_PVBattery>(objectXML);

            // Load optional values
            IEnumerable<XElement> oList1 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("BatterieCapacityCurrentPoints")).Select(x => x);

            foreach (XElement obj in oList1)
            {
                if (obj != null)
                {
                    BatterieCapacityCurrentPoints p = SerializeEntitiyObjectFromXML<BatterieCapacityCurrentPoints>(obj);
                    anObj.BatterieCapacityCurrentPoints.Add(p);
                }
            }

            // Set product base values
            ProductFromXML(anObj, parentXML);

            AddProductToContext<Products_PVBattery>(anObj);

            ticks = Environment.TickCount - ticks;
            Debug.WriteLine("Generator Serialisierung nach XML: " + ticks);
        }

        /// <summary>
        /// Serializes a Products.PVInvBidirectional object from an XML structure.
        /// </summary>
        /// <param name="parentXML">The XML element that contains the ProductBase and Product objects.</param>
        public void Products_PVInvBidirectionalFromXML(XElement parentXML)
        {
            if (context == null)
                throw new System.Exception("No connection to the database!");

            //check for Product object
            XElement objectXML = parentXML.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("Products_PVInvBidirectional"));
            Products_PVInvBidirectional anObj = SerializeEntitiyObjectFromXML<Products_PVInvBidirectional>(objectXML);

            // Load optional values
            foreach (XElement obj in parentXML.Elements().Where(x => x.Name.LocalName.Equals("InvBiDirectEfficiencyPoints")))
            {
                anObj.InvBiDirectEfficiencyPoints.Add(SerializeEntitiyObjectFromXML<InvBiDirectEfficiencyPoints>(obj));
            }

            // Set product base values
            ProductFromXML(anObj, parentXML);

            AddProductToContext<Products_PVInvBidirectional>(anObj);
        }

        /// <summary>
        /// Serializes a Products.PVInvCalviVeln object from an XML structure.
        /// </summary>
        /// <param name="parentXML">The XML element that contains the ProductBase and Product objects.</param>
        public void Products_PVInvCalviVelnFromXML(XElement parentXML)
        {
            int ticks = Environment.TickCount;
            if (context == null)
                throw new System.Exception("No connection to the database!");

            //check for Product object
            XElement objectXML = parentXML.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("Products_PVInvCalviVeln"));
            Products_PVInvCalviVeln anObj = SerializeEntitiyObjectFromXML<Products_PVInvCalviVeln>(objectXML);

            // Load optional values
            IEnumerable<XElement> oList1 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("InvMPP")).Select(x => x);

            foreach (XElement obj in oList1)
            {
                if (obj != null)
                {
                    InvMPP p = SerializeEntitiyObjectFromXML<InvMPP>(obj);
                    anObj.InvMPP.Add(p);
                }
            }

            IEnumerable<XElement> oList2 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("InvEfficiencyPoint")).Select(x => x);

            foreach (XElement obj in oList2)
            {
                if (obj != null)
                {
                    InvEfficiencyPoint p = SerializeEntitiyObjectFromXML<InvEfficiencyPoint>(obj);
                    anObj.InvEfficiencyPoints.Add(p);
                }
            }

            // Set product base values
            ProductFromXML(anObj, parentXML);

            AddProductToContext<Products_PVInvCalviVeln>(anObj);

            ticks = Environment.TickCount - ticks;
            Debug.WriteLine("Module Serialisierung nach XML: " + ticks);
        }

        /// <summary>
        /// Serializes a Products object from an XML structure.
        /// </summary>
        /// <param name="anObj">The product that receives the base values.</param>
        /// <param name="parentXML">The XML element that contains the ProductBase and Product objects.</param>
        private void ProductFromXML(PV3.Product anObj, XElement parentXML)
        {
            // 1.1 Load and save optional properties values.
            XElement objectXML = parentXML.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("Company"));
            // A missing company element passes null to the reader, which throws, so every product
            // import needs a company element.
            PV3.Company comp = this.SerializeEntitiyObjectFromXML<PV3.Company>(objectXML);

            //check whether this company already exists in the target database
            PV3.Company existing = (from o in context.CompanySet
                         where o.ID.Equals(comp.ID)
                         select o).FirstOrDefault<PV3.Company>();
            // An existing company is not attached to the product here, so the product's Company is
            // set only when the company is new to the database.
            if (existing == null)
            {
                // if not add object
                context.AddToCompanySet(comp);

                anObj.Company = comp;
            }

            IEnumerable<XElement> oList1 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("LocalizedCompanyName")).Select(x => x);

            //itereate over all givin objects
            foreach(XElement element in oList1)
            {
                    LocalizedCompanyName xObj = this.SerializeEntitiyObjectFromXML<LocalizedCompanyName>(element);
                    // Localized names go onto the deserialized company even when an equal company
                    // already exists in the database.
                    comp.LocalizedCompanyNames.Add(xObj);
            }

            // NotAvailableProduct
            // 1.2 Load and save optional properties values.
            IEnumerable<XElement> oList2 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("NotAvailableProduct")).Select(x => x);

            foreach (XElement obj in oList2)
            {
                if (obj != null)
                {
                    NotAvailableProduct p = SerializeEntitiyObjectFromXML<NotAvailableProduct>(obj);
                    anObj.NotAvailableProducts.Add(p);
                }
            }

            // 1.2 Load and save optional properties values.
            // ProductCertificate
            IEnumerable<XElement> oList3 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("ProductCertificate")).Select(x => x);

            foreach (XElement obj in oList3)
            {
                if (obj != null)
                {
                    ProductCertificate p = SerializeEntitiyObjectFromXML<ProductCertificate>(obj);
                    anObj.ProductCertificates.Add(p);
                }
            }

            // 1.2 Load and save optional properties values.
            // Exclusive available product
            IEnumerable<XElement> oList4 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("ExclusiveAvailableProduct")).Select(x => x);

            foreach (XElement obj in oList4)
            {
                if (obj != null)
                {
                    ExclusiveAvailableProduct p = SerializeEntitiyObjectFromXML<ExclusiveAvailableProduct>(obj);
                    anObj.ExclusiveAvailableProducts.Add(p);
                }
            }

            // 1.2 Load and save optional properties values.
            IEnumerable<XElement> oList5 = parentXML.Elements().Where(x => x.Name.LocalName.Equals("LocalizedProductName")).Select(x => x);

            foreach (XElement obj in oList5)
            {
                if (obj != null)
                {
                    LocalizedProductName p = SerializeEntitiyObjectFromXML<LocalizedProductName>(obj);
                    anObj.LocalizedProductNames.Add(p);
                }
            }

        }

        /// <summary>
        /// Serializes a Products.PVModule object to an XML structure.
        /// </summary>
        /// <param name="anObj">Product.PVModule object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        public void Products_PVModuleToXML(Products_PVModule anObj, XElement parentXML)
        {
            int ticks = Environment.TickCount;
            // Related records are written before the product element itself, so the product always
            // comes last under the parent.
            ProductEntityToXML(anObj, parentXML);

            //serialize module
            SerializeEntitiyObjectToXML(anObj, parentXML);

            ticks = Environment.TickCount - ticks;
            Debug.WriteLine("Module Serialisierung nach XML: " + ticks);
        }

        /// <summary>
        /// Serializes a Products.PVInvBidirectional object to an XML structure.
        /// </summary>
        /// <param name="anObj">Product.PVInvBidirectional object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        public void Products_PVInvBidirectionalToXML(Products_PVInvBidirectional anObj, XElement parentXML)
        {
            // Related rows are loaded before export, because an unloaded collection would write no
            // points.
            if (!anObj.InvBiDirectEfficiencyPoints.IsLoaded)
                anObj.InvBiDirectEfficiencyPoints.Load();

            ProductEntityToXML(anObj, parentXML);
            
            //serialize InvBiDirectEfficiencyPoints
            foreach (InvBiDirectEfficiencyPoints e in anObj.InvBiDirectEfficiencyPoints.ToArray())
                SerializeEntitiyObjectToXML(e, parentXML);

            //serialize Inverter
            SerializeEntitiyObjectToXML(anObj, parentXML);
        }

        /// <summary>
        /// Serializes a Products.Generator object to an XML structure.
        /// </summary>
        /// <param name="anObj">Product.Generator object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        public void Products_GeneratorToXML(Products_Generator anObj, XElement parentXML)
        {
            if (!anObj.GeneratorFuelConsumptions.IsLoaded)
                anObj.GeneratorFuelConsumptions.Load();

            ProductEntityToXML(anObj, parentXML);

            //serialize GeneratorFuelConsumptions points
            foreach (GeneratorFuelConsumptions e in anObj.GeneratorFuelConsumptions.ToArray())
                SerializeEntitiyObjectToXML(e, parentXML);

            //serialize generator
            SerializeEntitiyObjectToXML(anObj, parentXML);
        }

        /// <summary>
        /// Serializes a Products.PVBattery object to an XML structure.
        /// </summary>
        /// <param name="anObj">Product.PVBattery object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        public void Products_PVBatteryToXML(Products_PVBattery anObj, XElement parentXML)
        {
            if (!anObj.BatterieCapacityCurrentPoints.IsLoaded)
                anObj.BatterieCapacityCurrentPoints.Load();

            ProductEntityToXML(anObj, parentXML);

            //serialize BatterieCapacityCurrentPoints
            foreach (BatterieCapacityCurrentPoints e in anObj.BatterieCapacityCurrentPoints.ToArray())
                SerializeEntitiyObjectToXML(e, parentXML);

            //serialize PVBattery
            SerializeEntitiyObjectToXML(anObj, parentXML);
        }

        /// <summary>
        /// Serializes a Products.PVInvBidirectional object to an XML structure.
        /// </summary>
        /// <param name="anObj">Product.PVInvBidirectional object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        public void Products_PVInvBidirectional_ToXML(Products_PVInvBidirectional anObj, XElement parentXML)
        {
            // Unlike the other exporter for this type, this one does not load the efficiency
            // points first, so only points already in memory are written.
            ProductEntityToXML(anObj, parentXML);

            
            //serialize InvBiDirectEfficiencyPoints
            foreach (InvBiDirectEfficiencyPoints e in anObj.InvBiDirectEfficiencyPoints.ToArray())
                SerializeEntitiyObjectToXML(e, parentXML);

            //serialize Inverter
            SerializeEntitiyObjectToXML(anObj, parentXML);
        }

        /// <summary>
        /// Serializes a Products.PVInvCalviVeln object to an XML structure.
        /// </summary>
        /// <param name="anObj">Product.PVInvCalviVeln object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        public void Products_PVInvCalviVelnToXML(Products_PVInvCalviVeln anObj, XElement parentXML)
        {
            int ticks = Environment.TickCount;
            ProductEntityToXML(anObj, parentXML);

            //serialize InvMPP
            List<InvMPP> ll = new List<InvMPP>();
            // The collection is copied to a list before serializing, because each item is detached
            // and reattached inside the loop.
            anObj.InvMPP.ToList<InvMPP>().ForEach(x => ll.Add(x));
            foreach (InvMPP e in ll)
                SerializeEntitiyObjectToXML(e, parentXML);

            //serialize InvEfficiencyPoint
            List<InvEfficiencyPoint> epll = new List<InvEfficiencyPoint>();
            anObj.InvEfficiencyPoints.ToList<InvEfficiencyPoint>().ForEach(x => epll.Add(x));
            foreach (InvEfficiencyPoint e in epll)
                SerializeEntitiyObjectToXML(e, parentXML);

            //serialize Inverter
            SerializeEntitiyObjectToXML(anObj, parentXML);

            ticks = Environment.TickCount - ticks;
            Debug.WriteLine("InvCalviVeln Serialisierung nach XML: " + ticks);
        }
        
        /// <summary>
        /// Serializes the base values of a Products object to XML.
        /// </summary>
        /// <param name="anObj">Products object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        private void ProductEntityToXML(PV3.Product anObj, XElement parentXML)
        {
            //Company
            List<LocalizedCompanyName> lcn = new List<LocalizedCompanyName>();
            // The company's localized names are written before the company, in the same parent
            // element as the product records.
            anObj.Company.LocalizedCompanyNames.ToList<LocalizedCompanyName>().ForEach(x => lcn.Add(x));
            foreach (LocalizedCompanyName l in lcn)
                SerializeEntitiyObjectToXML(l, parentXML);

            // Every product writes its company, so exporting several products from one maker
            // repeats the company element.
            SerializeEntitiyObjectToXML(anObj.Company, parentXML);


            // 1. Serialize property values of the Products base class
            //exclusive available products
            List<ExclusiveAvailableProduct> eapl = new List<ExclusiveAvailableProduct>();
            anObj.ExclusiveAvailableProducts.ToList<ExclusiveAvailableProduct>().ForEach(x => eapl.Add(x));
            foreach (ExclusiveAvailableProduct eap in eapl)
                SerializeEntitiyObjectToXML(eap, parentXML);

            //localized product names
            List<LocalizedProductName> lpnl = new List<LocalizedProductName>();
            anObj.LocalizedProductNames.ToList<LocalizedProductName>().ForEach(x => lpnl.Add(x));
            foreach (LocalizedProductName lpn in lpnl)
                SerializeEntitiyObjectToXML(lpn, parentXML);

            //not available products
            List<NotAvailableProduct> napl = new List<NotAvailableProduct>();
            anObj.NotAvailableProducts.ToList<NotAvailableProduct>().ForEach(x => napl.Add(x));
            foreach (NotAvailableProduct nap in napl)
                SerializeEntitiyObjectToXML(nap, parentXML);

            //product certificates
            List<ProductCertificate> pcl = new List<ProductCertificate>();
            anObj.ProductCertificates.ToList<ProductCertificate>().ForEach(x => pcl.Add(x));
            foreach (ProductCertificate nap in pcl)
                SerializeEntitiyObjectToXML(nap, parentXML);
        }
        
        /// <summary>
        /// Serializes an entity object to XML.
        /// </summary>
        /// <param name="obj">Entity object to serialize.</param>
        /// <param name="parentXML">Parent XML element.</param>
        private void SerializeEntitiyObjectToXML(object obj, XElement parentXML)
        {
            // A null entity, such as a product without a company, writes nothing.
            if (obj == null)
                return;

            DataContractSerializer queryExpressionSerializer = new DataContractSerializer(obj.GetType());

            using (MemoryStream queryExpressionStream = new MemoryStream())
            {
                // Serialization needs the context to detach and reattach the entity, so there is
                // no fallback without one.
                if (context == null)
                    throw new System.Exception("Context == null");

                //detach context and serialize object
                context.Detach(obj);
                    // The entity is detached before writing so the DataContractSerializer sees it
                    // without its context tracking, then reattached so the caller can keep using
                    // it; if WriteObject throws, the entity stays detached.
                    queryExpressionSerializer.WriteObject(queryExpressionStream, obj);
                // The cast yields null for an object that is not an EntityObject, so only entity
                // types can pass through here.
                context.Attach(obj as EntityObject);

                // Load the stream content as an XML element
                queryExpressionStream.Position = 0;
                var reader = System.Xml.XmlReader.Create(queryExpressionStream);
                XElement element = XElement.Load(reader);

                parentXML.Add(element);
            }
        }

        /// <summary>
        /// Serializes an entity object from XML.
        /// </summary>
        /// <param name="parentXML">XML element that holds the entity object.</param>
        public T SerializeEntitiyObjectFromXML<T>(XElement parentXML)
        {
            // The element is read as type T; the element name and namespace must match the data
            // contract of T or ReadObject throws.
            DataContractSerializer queryExpressionSerializer = new DataContractSerializer(typeof(T));

                return (T) queryExpressionSerializer.ReadObject(parentXML.CreateReader());
        }

        /// <summary>
        /// The serializer holds no resources of its own; the context set through the property is
        /// not disposed here.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
