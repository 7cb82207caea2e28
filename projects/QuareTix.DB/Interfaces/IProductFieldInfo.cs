/*
 * Read-only metadata of a product field: name, description, mask, a System.Type and an untyped
 * default value.
 */
using System;
namespace QuareTix.Interfaces
{
    public interface IProductFieldInfo
    {
        string FieldMask { get; }
        Type FieldType { get; }
        object FieldDefault { get; }
        string FieldDescription{ get; }
        string FieldName{ get; }
    }
}
