/*
 * Looks up per-property text for an entity object through attributes on its type, and exposes
 * fixed message strings from the Resource class as static properties. An instance wraps one
 * entity. GetDescription and GetUnit each read a class-level attribute from the entity's runtime
 * type and take that attribute's field info list. Each then returns the entry whose FieldName
 * matches the requested property. Neither lookup changes any state, so calls can come in any
 * order.
 */
namespace QuareTix.PVSOL
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using QuareTix.PVSOL.Properties;
    using QuareTix.Interfaces;

    public class Errorstrings
    {
        /// <summary>
        /// The object whose runtime type is inspected on every lookup; set once in the constructor
        /// and never replaced.
        /// </summary>
        private readonly object entity;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Errorstrings(object entity)
        {
            this.entity = entity;
        }

        /// <summary>
        /// Returns the FieldDescription of the first field info entry whose FieldName equals the
        /// property's name, or an empty string when the entity's type lacks Ves_Product3Attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDescription(string propertyname)
        {
            var v3Attribute = Attribute.GetCustomAttribute(entity.GetType(), typeof(Ves_Product3Attribute)) as Ves_Product3Attribute;
            if (v3Attribute == null)
            {
                return string.Empty;
            }

            // GetProperty returns null for an unknown name, and when the list has entries, pi.Name
            // inside the filter then throws NullReferenceException; a name with no matching entry
            // makes First throw InvalidOperationException.
            var pi = entity.GetType().GetProperty(propertyname);
            var lItm = v3Attribute.GetFieldInfo();
            return lItm.Where(p => p.FieldName.Equals(pi.Name)).Select(p => p).First().FieldDescription;
        }

        /// <summary>
        /// Same lookup as GetDescription, but it reads Ves_ProductAttribute and returns FieldUnit,
        /// with an empty string when that attribute is absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUnit(string propertyname)
        {
            var v3Attribute = Attribute.GetCustomAttribute(entity.GetType(), typeof(Ves_ProductAttribute)) as Ves_ProductAttribute;
            if (v3Attribute == null)
            {
                return string.Empty;
            }

            var lItm = v3Attribute.GetFieldInfo();
            var pi = entity.GetType().GetProperty(propertyname);
            return lItm.Where(p => p.FieldName.Equals(pi.Name)).Select(p => p).First().FieldUnit;
        }

        /// <summary>
        /// Each static property below returns one Resource string unchanged and needs no instance.
        /// </summary>
        public static string FuellFaktor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_Fuellfaktor;
            }
        }

        public static string TeilFuellFaktor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_Fuellfaktor_bei_Teillast;
            }
        }

        public static string Teillastwerte
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_Teillastwerte_Aus_den_STC_Werten;
            }
        }

        public static string UeberprufenEuro
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_UeberprufenEuro;
            }
        }

        public static string UeberprufenMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_UeberprufenMax;
            }
        }

        public static string UeberprufenMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_UeberprufenMin;
            }
        }

        public static string UeberprufenMinMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Resource.RS_UeberprufenMinMax;
            }
        }
    }
}
