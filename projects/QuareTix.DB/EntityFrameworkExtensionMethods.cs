using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.CompilerServices;

namespace QuareTix.DB
{
    /// <summary>
    /// Name lookups against the model's conceptual (CSpace) metadata for queries, entities and
    /// entity collections.
    /// </summary>
    public static class EntityFrameworkExtensionMethods
    {
        /// <summary>
        /// Retrieves the <see cref="ObjectQuery"/>'s entity set name using its metadata.
        /// </summary>
        /// <param name="query">The <see cref="ObjectQuery"/> to act upon.</param>
        /// <param name="context">The context.</param>
        /// <returns>The entity set name.</returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntitySetName( this ObjectQuery objectQuery, ObjectContext context )
        {
            // Resolution goes through the type name, so the result depends on the set-by-type
            // lookup below.
            string entityTypeName = objectQuery.GetEntityTypeName();
            string entitySetName = GetEntitySetName( entityTypeName, context );
            return entitySetName;
        }

        /// <summary>
        /// Retrieves the query's result type using its metadata.
        /// </summary>
        /// <param name="query">The <see cref="ObjectQuery"/> to act upon.</param>
        /// <returns>The entity type name.</returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntityTypeName( this ObjectQuery objectQuery )
        {
            // Takes the EDM name of the query's element type, not the CLR type name.
            string entityTypeName = objectQuery.GetResultType().EdmType.Name;
            return entityTypeName;
        }

        /// <summary>
        /// Retrieves the entity set name by a specific entity type name.
        /// </summary>
        /// <param name="entityTypeName">Name of th entity type.</param>
        /// <param name="context">The context.</param>
        /// <returns>
        /// The entity set name. Empty string if none was found.
        /// </returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntitySetName( string entityTypeName, ObjectContext context )
        {
            // A missing context yields an empty string instead of a lookup, so callers test for
            // empty, never null.
            if ( context == null ) {
                return "";
            }

            // Only the context's default container is searched; sets in any other container are
            // never found.
            EntityContainer container = context.MetadataWorkspace.GetEntityContainer( context.DefaultContainerName, DataSpace.CSpace );

            // Matching is on the bare type name only, so when several sets share one element type,
            // the first in metadata order wins.
            string entitySetName = ( from meta in container.BaseEntitySets
                                     where meta.ElementType.Name == entityTypeName
                                     select meta.Name ).FirstOrDefault();

            // No matching set is reported as an empty string, the same result as a null context.
            return entitySetName ?? "";
        }

        /// <summary>
        /// Retrieves the entity's set name using its metadata.
        /// </summary>
        /// <param name="entityObject">The entity object.</param>
        /// <param name="conetxt">The conetxt.</param>
        /// <returns>Retrieves the entity's set name.</returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntitySetName( this EntityObject entityObject, ObjectContext context )
        {
            // An attached or keyed entity already carries its set name, which avoids the metadata
            // search and its ambiguity.
            if ( entityObject.EntityKey != null ) {
                return entityObject.EntityKey.EntitySetName;
            }

            // Without a key, the CLR type name is matched against EDM type names, so the two must
            // agree for a set to be found.
            string entityTypeName = entityObject.GetEntityTypeName();
            string entitySetName = GetEntitySetName( entityTypeName, context );
            return entitySetName;
        }

        /// <summary>
        /// Retrieves the entity's type name using its metadata.
        /// </summary>
        /// <param name="entityObject">The entity object.</param>
        /// <returns>The entity type name.</returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntityTypeName( this EntityObject entityObject )
        {
            // Uses the runtime type, so a derived entity class reports its own name rather than
            // the base type's.
            string entityTypeName = entityObject.GetType().Name;
            return entityTypeName;
        }

        /// <summary>
        /// Retrieves the entity set by its type.
        /// </summary>
        /// <param name="entityObject">The entity object to act upon.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static ObjectQuery<T> GetEntitySet<T>( this T entityObject, ObjectContext context ) where T : EntityObject
        {
            // Returns null when there is no context, while the name lookups return an empty
            // string.
            if ( context == null ) {
                return null;
            }

            string entitySetName = entityObject.GetEntitySetName( context );
            string containerName = context.DefaultContainerName;

            // An empty set name or container name would give a qualified name such as ".Set", so
            // null is returned instead.
            if ( string.IsNullOrEmpty( entitySetName ) || string.IsNullOrEmpty( containerName ) ) {
                return null;
            }

            // Entity SQL needs the container-qualified form, e.g. container "Entities" and set
            // "Module" give "Entities.Module".
            string entitySetQualifiedName = string.Format( "{0}.{1}", containerName, entitySetName );
            return context.CreateQuery<T>( entitySetQualifiedName );
        }

        /// <summary>
        /// Retrieves the <see cref="EntityCollection&lt;TEntity"/>&gt;'s entity set name using its metadata.
        /// </summary>
        /// <param name="entityCollection">The <see cref="EntityObject"/> to act upon.</param>
        /// <param name="context">The context.</param>
        /// <returns>Retrieves the collection's entity set name.</returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntitySetName<TEntity>( this EntityCollection<TEntity> entityCollection, ObjectContext context ) where TEntity : class, IEntityWithRelationships
        {
            // The set is resolved from the collection's generic element type, so the collection
            // may be empty or not yet loaded.
            string entityTypeName = entityCollection.GetEntityTypeName();
            string entitySetName = GetEntitySetName( entityTypeName, context );
            return entitySetName;
        }

        /// <summary>
        /// Retrieves the <see cref="EntityCollection&lt;TEntity"/>&gt;'s entity type name using its metadata.
        /// </summary>
        /// <param name="entityCollection">The <see cref="EntityObject"/> to act upon.</param>
        /// <returns>Retrieves the collection's entity type name.</returns>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetEntityTypeName<TEntity>( this EntityCollection<TEntity> entityCollection ) where TEntity : class, IEntityWithRelationships
        {
            // Based on the static type argument, so a collection of a base type reports the base
            // name even when it holds derived items.
            string entityTypeName = typeof( TEntity ).Name;
            return entityTypeName;
        }
    }
}
