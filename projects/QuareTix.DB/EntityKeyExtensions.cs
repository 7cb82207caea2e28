/*
 * Reads and writes the first value of an entity key, falling back to default(T) when the key is
 * null or holds no values; with a single-column integer key of 42, GetFirstValue<int> yields 42.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Linq;

namespace QuareTix.DB
{
  internal static class EntityKeyExtensions
  {
    public static T GetFirstValue<T>(this EntityKey entityKey)
    {
      T retValue;

      // Make sure key is not null and has values
      if (entityKey != null
          && entityKey.EntityKeyValues != null
          && entityKey.EntityKeyValues.Length > 0)
      {
        retValue = (T)entityKey.EntityKeyValues.First().Value;
      }
      else
      {
        retValue = default(T);
      }

      return retValue;
    }

    public static bool HasFirstValue<T>(this EntityKey entityKey)
    {
      T value = entityKey.GetFirstValue<T>();
      // A value equal to default(T), such as 0 for int, counts as absent, so a key holding 0
      // reports no value.
      bool result = !value.Equals(default(T));
      return result;
    }

    public static void SetFirstValue<T>(this EntityKey entityKey, T value)
    {
      // Make sure key is not null and has values
      if (entityKey != null
          && entityKey.EntityKeyValues != null
          && entityKey.EntityKeyValues.Length > 0)
      {
        // A null or empty key leaves nothing to set, and the call does nothing.
        entityKey.EntityKeyValues.First().Value = value;
      }
    }
  }
}
