/*
 * Reads the value a property had when the entity was loaded. For Modified entities it finds the
 * ObjectContext through the entity's relationships and reads the original value from the state
 * entry; otherwise it reads the current value by reflection.
 */
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace QuareTix.DB
{
  public static class EntityObjectExtensions
  {
    internal static T GetOriginalValue<T>(this EntityObject entityObject, string propertyName)
    {
      T retVal;
      if (entityObject == null)
      {
        retVal = default(T);
      }
      else if (entityObject.EntityState == EntityState.Modified)
      {
        ObjectContext context = GetContext(entityObject);
        ObjectStateEntry stateEntry = null;
        if (context != null)
          context.ObjectStateManager.TryGetObjectStateEntry(entityObject, out stateEntry);
        if (stateEntry != null)
        {
          // For example, a price changed from 10 to 12 yields 10 here, while the reflection path
          // would yield 12.
          retVal = (T)stateEntry.OriginalValues.GetValue(stateEntry.OriginalValues.GetOrdinal(propertyName));
        }
        else
        {
          // With no context or no state entry, the current value is the only one available.
          retVal = (T)entityObject.GetType().GetProperty(propertyName).GetValue(entityObject, null);
        }
      }
      else
      {
        retVal = (T)entityObject.GetType().GetProperty(propertyName).GetValue(entityObject, null);
      }

      return retVal;
    }

    private static ObjectContext GetContext(EntityObject entityObject)
    {
      // The first related end whose source query is an ObjectQuery supplies the context; an entity
      // with no such related end gives null.
      foreach (IRelatedEnd relatedEnd in ((IEntityWithRelationships)entityObject).RelationshipManager.GetAllRelatedEnds())
      {
        ObjectQuery query = relatedEnd.CreateSourceQuery() as ObjectQuery;
        if (query != null)
        {
          return query.Context;
        }
      }
      return null;
    }
  }
}
