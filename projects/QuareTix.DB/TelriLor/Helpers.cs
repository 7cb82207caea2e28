/*
 * Lets TypeConverter-based code turn text into System.Version and back, and reads the version of
 * the running program; the two classes share no state and need no call order.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace QuareTix.TelriLor.Helpers
{
    /// <summary>
    /// Reads and writes System.Version as text ("3.0.1").
    /// </summary>
    public class VersionConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Version's string constructor needs two to four dot-separated numbers, so "3.0.1"
            // gives Major 3, Minor 0 and Build 1, while "3" or "x.1" throws instead of returning a
            // value.
            if (value is string)
                return new Version((string)value);
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Version)
                return value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Facts about the running program.
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// The version of the program that runs (the entry assembly), e.g. "3.2.1.0".
        /// </summary>
        public static string ThisProgramVersionStrN()
        {
            // GetEntryAssembly can return null, for example when called from unmanaged code, so
            // the assembly of this library is used then.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly;
            return assembly.GetName().Version.ToString();
        }
    }
}
