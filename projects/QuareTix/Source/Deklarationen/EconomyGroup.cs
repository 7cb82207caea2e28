/*
 * Wraps a single DataTable as an economy group; the constructor stores the given table by
 * reference, and the Grid property returns it unchanged or replaces it.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace QuareTix.Source.Deklarationen
{
    public class EconomyGroup
    {
        private DataTable grid;
        public DataTable Grid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return grid;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                grid = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EconomyGroup(DataTable Grid)
        {
            this.Grid = Grid;
        }
    }
}
