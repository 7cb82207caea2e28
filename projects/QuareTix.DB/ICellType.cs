/*
 * Describes a cell type with an int ID, a position and a name.
 */
namespace QuareTix.DB
{
    public interface ICellType
    {
        int ID{get;set;}
        int Position{get;set;}
        string Name{get;set;}
    }
}
