using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// Favoriten einer Firma
    /// </summary>
    public class CompanyFavorites
    {
        public Guid CompanyGuid { get; set; }

        /// <summary>
        /// Readonly list created in the constructor, so it is never null, though its contents
        /// change.
        /// </summary>
        readonly List<Guid> Products;

        /// <summary>
        /// Fügt ein Produkt hinzu, welche noch nicht in der Produktliste ist
        /// </summary>
        /// <param name="ProdGuid"></param>
        public void AddProduct(Guid ProdGuid)
        {
            // Keeps each product at most once; IndexOf is a linear search.
            if (Products.IndexOf(ProdGuid) == -1)
            {
                Products.Add(ProdGuid);
            }
        }

        /// <summary>
        /// Fügt die Liste der Produkte hinzu, welche noch nicht in der Produktliste sind
        /// </summary>
        /// <param name="ProdGuidList"></param>
        public void AddRangeProducts(List<Guid> ProdGuidList)
        {
            foreach (Guid prodGuid in ProdGuidList)
            {
                AddProduct(prodGuid);
            }
        }

        /// <summary>
        /// Lädt den Favoriten aus einem XML Knoten
        /// </summary>
        /// <param name="parentNode"></param>
        public void FromXML(XElement parentNode)
        {
            // Throws if the CompanyGuid attribute is missing or not a valid GUID.
            CompanyGuid = new Guid(parentNode.Attribute("CompanyGuid").Value);

            // Every child element must carry ProductGuid. Items are added without the duplicate
            // check, and the existing list is not cleared, so loading twice doubles the entries.
            foreach (var item in parentNode.Elements())
            {
                Products.Add(new Guid(item.Attribute("ProductGuid").Value));
            }
        }

        /// <summary>
        /// Entfernt das Produkt mit der entsprechenden GUID aus der Favoritenliste
        /// </summary>
        /// <param name="ProdGuid"></param>
        public void RemoveProduct(Guid ProdGuid)
        {
            // Remove takes out only the first match and does nothing if the GUID is absent.
            Products.Remove(ProdGuid);
        }

        /// <summary>
        /// Entfernt die Produkte, welche in einer GUID Liste stehen, aus der 
        /// Favoritenliste
        /// </summary>
        /// <param name="ProdGuidList"></param>
        public void RemoveRangeProducts(List<Guid> ProdGuidList)
        {
            foreach (Guid g in ProdGuidList)
            {
                Products.Remove(g);
            }
        }

        /// <summary>
        /// Gibt den Favoriten in einem XML Knoten aus
        /// </summary>
        /// <returns></returns>
        public XElement ToXML()
        {
            // Element and attribute names must match what FromXML reads.
            XElement ele = new XElement("CompanyFavorites",
                new XAttribute("CompanyGuid", CompanyGuid.ToString()));
            foreach (var item in Products)
            {
                ele.Add(new XElement("Favorite", new XAttribute("ProductGuid", item.ToString())));
            }

            return ele;
        }

        /// <summary>
        /// Gibt alle Favoriten GUIDs auf dieser Firmenfavoritenliste aus
        /// </summary>
        /// <returns></returns>
        public List<Guid> GetAllProductGuids()
        {
            // Returns the internal list itself, so callers' changes affect these favourites.
            return Products;
        }
        public CompanyFavorites()
        {
            Products = new List<Guid>();
        }

    }
}
