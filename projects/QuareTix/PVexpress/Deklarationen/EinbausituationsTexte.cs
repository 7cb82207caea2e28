/*
 * Maps the installation-situation indices 0 to 3 to their localized display texts, for callers
 * that need either one text by index or all texts in key order.
 */
using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    public static class EinbausituationsTexte
    {
        /// <summary>
        /// Each read builds a new dictionary, so a caller's changes are not kept, and an index
        /// outside 0 to 3 throws KeyNotFoundException.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, string> Mapper
        {
            get
            {
                var mapper = new System.Collections.Generic.Dictionary<int, string>();
                mapper.Add(0, QuareTix.Properties.Resources.RS_Dachparallel);
                mapper.Add(1, QuareTix.Properties.Resources.RS_DachintegriertHinterlueftet);
                mapper.Add(2, QuareTix.Properties.Resources.RS_DachintegriertNichtHinterlueftet);
                mapper.Add(3, QuareTix.Properties.Resources.RS_Aufgestaendert);

                System.Collections.Generic.Dictionary<int, string> result = mapper;
                return result;
            }
        }
    }
}
