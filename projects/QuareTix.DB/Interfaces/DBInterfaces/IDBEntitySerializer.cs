/*
 * Serializer contract; its one method takes a LINQ to XML XElement and returns nothing.
 */
using System.Xml.Linq;
using QuareTix.Interfaces;
namespace QuareTix.Interfaces.DBInterfaces
{
    public interface IDBEntitySerializer 
    {
        void Products_PVModuleFromXML(XElement parentXML);
    }
}
