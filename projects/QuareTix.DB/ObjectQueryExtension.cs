using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using System.Data.Entity.Core.Objects;
using System.Runtime.CompilerServices;


namespace QuareTix.DB
{
    /// <summary>
    /// Builds Entity Framework include paths from typed property expressions instead of
    /// hand-written strings.
    /// </summary>
    internal static class ObjectQueryExtension
    {
        /// <summary>
        /// Extension to ObjectQuery: you're able to include relations using properties rather than strings.
        /// This method requires NO optimization due to lambda expression.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static ObjectQuery<T> Include<T>( this ObjectQuery<T> query, Expression<Func<T, object>> path )
        {
            List<PropertyInfo> result = new List<PropertyInfo>();
            EntityFrameworkHelper.CollectRelationalMembers( path, result );

            // Joins the collected members with dots, e.g. Customer then Orders gives
            // "Customer.Orders". An empty list gives an empty path.
            StringBuilder pathString = new StringBuilder();
            string delimeter = "";
            foreach ( MemberInfo member in result ) {
                pathString.Append( delimeter );
                pathString.Append( member.Name );

                // next will be delimeter
                delimeter = ".";
            }

            // ObjectQuery.Include returns a new query rather than changing the receiver, so
            // callers must use the returned value.
            ObjectQuery<T> newQuery = query.Include( pathString.ToString() );
            return newQuery;
        }
    }
}
