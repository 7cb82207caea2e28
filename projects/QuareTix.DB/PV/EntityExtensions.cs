/*
 * Helpers that copy Entity Framework entities and turn them into XML. CloneWithSerializer and
 * SerializeToBinaryStream both copy an object by writing it to a memory stream and reading it
 * straight back, the first with DataContractSerializer and the second with BinaryFormatter.
 * GetProperties reads an attached entity's original values from the context's state manager into a
 * flat props element. The EntToXML overloads combine that output for an entity and the objects its
 * references point to. EntToXML_2 and EntFromXML_2 form a pair: the first appends a serialized
 * object as a child element, and the second reads the first child back. ConvertTo turns a string
 * into a property's type.
 */
namespace QuareTix.DB.PV {
  using System;
  using System.Data;
  using System.Data.Entity;
  using System.Data.Entity.Core;
  using System.Data.Entity.Core.EntityClient;
  using System.Data.Entity.Core.Objects;
  using System.Data.Entity.Core.Objects.DataClasses;
  using System.IO;
  using System.Runtime.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.Xml;
  using System.Xml.Linq;
  using System.Xml.Serialization;
  using System.Globalization;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.CompilerServices;

    public static partial class EntityExtensions {
    
    #region deep cloning
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T CloneWithSerializer<T>(T source) {
      // A null source returns default(T) without serializing anything.
      if (Object.ReferenceEquals(source, null))
        return default(T);

      DataContractSerializer dcs = new DataContractSerializer(typeof(T));
      using (Stream stream = new MemoryStream()) {
        dcs.WriteObject(stream, source);
        // Rewinding is required because after WriteObject the position is at the end, and
        // ReadObject would find no data.
        stream.Seek(0, SeekOrigin.Begin);
        // The result is a graph of new instances that is not attached to any ObjectContext.
        return (T)dcs.ReadObject(stream);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static XElement GetProperties(this EntityObject obj, ObjectContext context){
      XElement PropList = new XElement("props");
      var x = context.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged);
      ObjectStateEntry stateEntry = null;
      // Precondition: obj must be tracked by context, because the loop below reads
      // stateEntry.OriginalValues directly.
      context.ObjectStateManager.TryGetObjectStateEntry(obj, out stateEntry);

      // Adds one child per field, named after the field, such as ID and Name for a Company. The
      // values are the original values held by the state entry, not pending edits.
      for (int i = 0; i < stateEntry.OriginalValues.FieldCount; i++) {
        object value = stateEntry.OriginalValues.GetValue(i);
        // The invariant culture keeps numbers and dates in one format whatever the thread culture
        // is. A null value becomes an empty string, which gives an empty element.
        string s = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        XElement El = new XElement(stateEntry.OriginalValues.GetName(i), s);
        PropList.Add(El);
      }        
      return PropList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EntToXML(this ObjectContext context, PV_InvCalviVeln inv, XElement parentXML) {
      // Produces the props element of inv, followed by an element named after the company's
      // runtime type that wraps the company's props. CompanyReference.Value must already be loaded
      // and tracked by context.
      parentXML.Add(new XElement[]{
            GetProperties(inv, context),
            new XElement(inv.CompanyReference.Value.GetType().Name, GetProperties(inv.CompanyReference.Value, context))
        });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EntToXML(this ObjectContext context, PV_Module pvm, XElement parentXML) {
      // Same shape as the overload above with one more element for the cell type, in the order
      // entity, company, cell type.
      parentXML.Add(new XElement[]{
            GetProperties(pvm, context),
            new XElement(pvm.CompanyReference.Value.GetType().Name, GetProperties(pvm.CompanyReference.Value, context)),
            new XElement(pvm.PV_CellTypReference.Value.GetType().Name, GetProperties(pvm.PV_CellTypReference.Value, context))  
        });
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EntToXML_2(this ObjectContext context, object obj,XElement parentXML) {
      // The serializer is built for the runtime type of obj, so the element name and contents
      // follow that type's data contract.
      DataContractSerializer serializer = new DataContractSerializer(obj.GetType());
      using (Stream stream = new MemoryStream()) {
        serializer.WriteObject(stream, obj);
        // Resets the stream to the start so XmlReader reads what was just written.
        stream.Position = 0;
        XmlReader xreader = XmlReader.Create(stream);
        XElement xele = XElement.Load(xreader);
        parentXML.Add(xele);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T EntFromXML_2<T>(this ObjectContext context, XElement parentXML) {
      DataContractSerializer serializer = new DataContractSerializer(typeof(T));
      XmlWriter w = parentXML.CreateWriter();
      using (Stream stream = new MemoryStream()) {
        // Deserializes straight from the first child, the element EntToXML_2 adds, through its
        // reader; the writer and memory stream are not used.
        return (T)serializer.ReadObject(parentXML.Elements().First().CreateReader());
      }
    }   
    #endregion

    #region other stuff

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConvertTo(this string obj, PropertyInfo pi) {
      object retval = obj;
      double floatVal;      
      DateTime dt;
      if (pi.PropertyType.Equals(typeof(Guid)))
        retval = Converter.ChangeType<Guid>(obj);

      if (pi.PropertyType.Equals(typeof(double))) {
        // Parsing goes through double with the invariant culture, keeping full precision.
        bool isNumber = double.TryParse(obj, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out floatVal);
        // NumberStyles.Number accepts a sign, thousands separators and a decimal point but no
        // exponent. So "1,234.5" parses to 1234.5, while "1e3" fails and is passed to
        // Converter.ChangeType.
        if (isNumber)
          retval = (double)floatVal;
        else
          retval = Converter.ChangeType<double>(obj);
      }

      // Parses the same way as the double case. An empty or unparsable string goes to
      // Converter.ChangeType<Nullable<double>>.
      if (pi.PropertyType.Equals(typeof(Nullable<double>))) {

        bool isNumber = double.TryParse(obj, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out floatVal);
        if (isNumber)
          retval = (Nullable<double>)floatVal;
        else
          retval = Converter.ChangeType<Nullable<double>>(obj);

        
      }          

      if (pi.PropertyType.Equals(typeof(int)))
        retval = Converter.ChangeType<int>(obj);

      if (pi.PropertyType.Equals(typeof(Nullable<int>)))
        retval = Converter.ChangeType<Nullable<int>>(obj);

      if (pi.PropertyType.Equals(typeof(Nullable<bool>)))
        retval = Converter.ChangeType<Nullable<bool>>(obj);

      if (pi.PropertyType.Equals(typeof(bool)))
        retval = Converter.ChangeType<bool>(obj);

      if (pi.PropertyType.Equals(typeof(Nullable<DateTime>))) {
        // With AssumeLocal, a string without an offset is read as local time, and a string with an
        // offset is converted to local time.
        bool dtIsValid = DateTime.TryParse(obj, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out dt);
        if (dtIsValid)
          retval = (Nullable<DateTime>)dt;
        else
          retval = Converter.ChangeType<Nullable<DateTime>>(obj);
      }

      if (pi.PropertyType.Equals(typeof(DateTime))) {
        bool dtIsValid = DateTime.TryParse(obj, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out dt);
        // Boxing a Nullable<DateTime> that has a value yields a boxed DateTime, so the caller
        // still receives a plain DateTime for this property.
        if (dtIsValid)
          retval = (Nullable<DateTime>)dt;
        else
          retval = Converter.ChangeType<DateTime>(obj);
      }
      return retval;
    }
    #endregion

  #region serialization methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T SerializeToBinaryStream<T>(T source) {
      BinaryFormatter serializer = new BinaryFormatter();
      MemoryStream stream = new MemoryStream();
      serializer.Serialize(stream, source);
      stream.Seek(0, SeekOrigin.Begin);
      T result = (T)serializer.Deserialize(stream);
      return result;
    }

    #endregion
   
  }
}
