using System.Xml.Serialization;

namespace QuareTix.PVSOL
{
}
