using System;
using System.ComponentModel;
using System.Globalization;

namespace QuareTix.DB
{
    /// <summary>
    /// Converts the values read from import files into the property types of the entities.
    /// Empty text and DBNull give the type's default (null for nullable types); text is read with
    /// the invariant culture.
    /// </summary>
    public static class Converter
    {
        public static T ChangeType<T>(object value)
        {
            Type type = typeof(T);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0))
                return default(T);
            if (target.IsInstanceOfType(value))
                return (T)value;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (value is string && converter.CanConvertFrom(typeof(string)))
                return (T)converter.ConvertFrom(null, CultureInfo.InvariantCulture, ((string)value).Trim());
            return (T)System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Registers the TypeConverter that ChangeType uses for T.
        /// </summary>
        public static void RegisterTypeConverter<T, TC>() where TC : TypeConverter
        {
            TypeDescriptor.AddAttributes(typeof(T), new TypeConverterAttribute(typeof(TC)));
        }
    }
}
