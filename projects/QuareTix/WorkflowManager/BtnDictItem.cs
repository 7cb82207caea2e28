using Infragistics.Win.Misc;

namespace QuareTix.WorkflowManager
{
    /// <summary>
    /// A page button of the button panel and whether the panel lays it out.
    /// </summary>
    public class BtnDictItem
    {
        public UltraButton Button { get; set; }

        public bool Visible { get; set; }
    }
}
