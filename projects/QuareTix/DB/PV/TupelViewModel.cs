/*
 * A settable pair of values of two independent types.
 */
namespace QuareTix.DB.PV
{
    public class TupelViewModel <T1,T2>
    {
        public T1 Value1 { get; set; }
        public T2 Value2 { get; set; }

        public TupelViewModel()
        {
            
        }
    }
}
