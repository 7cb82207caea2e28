using System.IO;
using System.Runtime.Serialization;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// Copies of data-contract objects, made by writing and reading them back.
    /// </summary>
    public static class ObjectSerializer
    {
        public static T CopyObjectWithDataContracts<T>(T anObject)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, anObject);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
