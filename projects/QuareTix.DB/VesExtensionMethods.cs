using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;

namespace QuareTix
{
    /// <summary>
    /// Small helpers shared by the libraries and the program: names of members taken from lambdas
    /// (include paths, binding names) and culture-invariant number conversions.
    /// </summary>
    public static class VesExtensionMethods
    {
        /// <summary>
        /// The include path of a navigation member, e.g. x => x.InvMPP gives "InvMPP".
        /// </summary>
        public static string RefName<T>(Expression<Func<T, object>> expression)
        {
            return MemberPath(expression.Body);
        }

        /// <summary>
        /// The name of the property the lambda reads, e.g. vm.FieldName(x => x.Width) gives "Width".
        /// </summary>
        public static string FieldName<T, TValue>(this T obj, Expression<Func<T, TValue>> expression)
        {
            return MemberPath(expression.Body);
        }

        private static string MemberPath(Expression body)
        {
            List<string> names = new List<string>();
            while (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            while (body is MemberExpression)
            {
                MemberExpression member = (MemberExpression)body;
                names.Insert(0, member.Member.Name);
                body = member.Expression;
            }
            return string.Join(".", names);
        }

        /// <summary>
        /// Reads a number as float; strings are read with the invariant culture ("0.5"), null gives 0.
        /// </summary>
        public static float ToFloat(this object value)
        {
            return Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a number as double; strings with the invariant culture, null gives 0.
        /// </summary>
        public static double ToDouble(this object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes a value with the invariant culture, e.g. 0.5 as "0.5"; null gives "".
        /// </summary>
        public static string ToInvString(this object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a flag: "True"/"False" as ToInvString writes it, or a bool; null gives false.
        /// </summary>
        public static bool ToBool(this object value)
        {
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rounds a number to the nearest int.
        /// </summary>
        public static int ToInt(this object value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }
}
