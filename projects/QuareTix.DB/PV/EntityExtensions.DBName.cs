namespace QuareTix.DB.PV {
  using System;
  using System.Data.Entity.Core.Objects.DataClasses;

  public static partial class EntityExtensions {
    /// <summary>
    /// The name of the entity type T in the model (its EdmEntityType name), e.g. "PV_Module".
    /// </summary>
    public static string DBName<T>() {
      EdmEntityTypeAttribute attribute = (EdmEntityTypeAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(EdmEntityTypeAttribute));
      return attribute == null ? typeof(T).Name : attribute.Name;
    }
  }
}
