using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.TelriLor;
using QuareTix.WorkflowManager;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// The cable page of the workflow: shows the cable module's page (KabelWrapper) for the
    /// current design below the page header and writes its input back to the model when focus
    /// leaves the page (before the workflow simulates for a page change) and when it is disposed.
    /// </summary>
    public class ucKabel : ucBase
    {
        private readonly Control CableContent;

        public ucKabel(string anIdentifier, IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {
            KabelWrapper.Instance.UpdateStatus = obsStatus;
            CableContent = KabelWrapper.Instance.CableContent;
            CableContent.Dock = DockStyle.Fill;
            Controls.Add(CableContent);
            CableContent.BringToFront();
            Leave += delegate { KabelWrapper.Instance.WriteBack(); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                KabelWrapper.Instance.WriteBack();
            }
            base.Dispose(disposing);
        }
    }
}
