using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.TelriLor;
using QuareTix.WorkflowManager;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x02000147 RID: 327
	public interface IMainView
	{
		// Token: 0x06000A3D RID: 2621
		void AddUC(Control c);

		// Token: 0x06000A3E RID: 2622
		void SetMainFormText();

		// Token: 0x170000B6 RID: 182
		// (get) Token: 0x06000A3F RID: 2623
		// (set) Token: 0x06000A40 RID: 2624
		Control M_CurrentView { get; set; }

		// Token: 0x170000B7 RID: 183
		// (get) Token: 0x06000A41 RID: 2625
		// (set) Token: 0x06000A42 RID: 2626
		IUpdateStatus StatusObserver { get; set; }

		// Token: 0x170000B8 RID: 184
		// (get) Token: 0x06000A43 RID: 2627
		ISubject subject { get; }

		// Token: 0x170000B9 RID: 185
		// (get) Token: 0x06000A44 RID: 2628
		// (set) Token: 0x06000A45 RID: 2629
		IConstraintManager iConstraintManager { get; set; }
	}
}
