/*
 * Loads the target of an entity reference on demand and reads its integer key. A source already in
 * the store loads the reference through the relationship, while an Added source looks the target
 * up by key, first among entities the shared context tracks and then in the database.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace QuareTix.DB
{
  internal static class EntityReferenceExtensions
  {
    public static void EnsureLoaded<T>(this EntityReference<T> entityReference, EntityObject entitySource) where T : class, IEntityWithRelationships
    {
      if (entitySource != null
          && entityReference != null
          && !entityReference.IsLoaded
          && entityReference.EntityKey != null)
      {
        // An Added source uses the key lookup instead of Load, and only when no value is set yet,
        // so an assigned target is kept.
        if (entitySource.EntityState == EntityState.Added)
        {
          if (entityReference.Value == null)
          {
            entityReference.Value = LoadByKey<T>(entityReference.EntityKey);
          }
        }
        else if (entitySource.EntityState == EntityState.Modified ||
                 entitySource.EntityState == EntityState.Unchanged)
        {
          entityReference.Load();
        }
      }
    }

    public static int GetEntityKeyFirstValue<T>(this EntityReference<T> entityReference) where T : class, IEntityWithRelationships
    {
      int result;
      if (entityReference != null)
      {
        // A null EntityKey also yields 0, since GetFirstValue returns default for it.
        result = entityReference.EntityKey.GetFirstValue<int>();
      }
      else
      {
        result = 0;
      }
      return result;
    }

    public static bool HasEntityKeyFirstValue<T>(this EntityReference<T> entityReference) where T : class, IEntityWithRelationships
    {
      // A key value of 0 counts as no value, matching HasFirstValue.
      bool result = entityReference != null && entityReference.EntityKey.HasFirstValue<int>();
      return result;
    }

    private static T LoadByKey<T>(object entityKey)
    {
      if (entityKey == null)
      {
        throw new ArgumentNullException("entityKey");
      }

      ObjectContext context = PV3.EntitiesAdapter.Instance().Context;
      T retEntity;

      // -- Try to get from local context first--
      EntityKey key = (EntityKey)entityKey;
      ObjectStateEntry stateEntry;
      // A tracked entry supplies the instance already in the context, with its pending changes;
      // otherwise GetObjectByKey fetches it and throws ObjectNotFoundException if no row matches.
      if (context.ObjectStateManager.TryGetObjectStateEntry(entityKey, out stateEntry) && (stateEntry.Entity != null))
      {
        retEntity = (T)stateEntry.Entity;
      }
      else
      {
        // -- If that fails get it from the database --
        retEntity = (T)context.GetObjectByKey(key);
      }

      return retEntity;
    }
  }
}
