/*
 * Query context contract that also exposes products as an Entity Framework object set.
 */
using System.Data.Entity.Core.Objects;

namespace QuareTix.DB.PV3
{
    public interface IMainModuleContext : IQueryableContext
    {
        ObjectSet<Product> Products { get; }
    }
}
