/*
 * Gives an entity collection as a queryable, first loading it from the store when asked and when
 * the owning entity's state allows it.
 */
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;

namespace QuareTix.DB
{
  internal static class EntityCollectionExtensions
  {
    public static IQueryable<T> AsQueryable<T>(this EntityCollection<T> entityCollection, bool ensureLoaded, EntityObject entitySource) where T : class, IEntityWithRelationships
    {
      // Ensure we are loaded.
      if (ensureLoaded)
      {
        // Loading runs before AsQueryable so the query sees the stored related rows, not only
        // those already tracked.
        EnsureLoaded<T>(entityCollection, entitySource);
      }

      return entityCollection.AsQueryable();
    }

    public static void EnsureLoaded<T>(this EntityCollection<T> entityCollection, EntityObject entitySource) where T : class, IEntityWithRelationships
    {
      if (entitySource != null && entityCollection != null && !entityCollection.IsLoaded)
      {
        // Only sources that exist in the store (Modified or Unchanged) trigger a load; Added,
        // Deleted or Detached sources leave the collection unloaded.
        if (entitySource.EntityState == EntityState.Modified ||
             entitySource.EntityState == EntityState.Unchanged)
        {
          entityCollection.Load();
        }
      }
    }
  }
}
