/*
 * Presenter for the off-grid simulation that stores the view handed to its constructor in a
 * private property; that reference is its only state, and no member here calls into the view.
 */
using QuareTix.PVexpress.Deklarationen;
using System.Runtime.CompilerServices;

namespace QuareTix.PVexpress.Deklarationen
{
    public class SimulationOffGridPresenter : ISimulationOffGridPresenter
    {
        private ISimulationOffGridView view;
        private ISimulationOffGridView View
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return view;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                view = value;
            }
        }
        #region ctor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SimulationOffGridPresenter(ISimulationOffGridView View)
        {
            this.View = View;
        }
        #endregion
    }
}
