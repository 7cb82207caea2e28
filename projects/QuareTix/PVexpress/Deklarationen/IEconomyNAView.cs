using System.Data;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x0200012E RID: 302
	public interface IEconomyNAView
	{
		// Token: 0x17000096 RID: 150
		// (set) Token: 0x0600097A RID: 2426
		DataTable DiagrammCashFlowResults { set; }

		// Token: 0x17000097 RID: 151
		// (set) Token: 0x0600097B RID: 2427
		string Rendite { set; }

		// Token: 0x17000098 RID: 152
		// (set) Token: 0x0600097C RID: 2428
		string Amortisationsdauer { set; }

		// Token: 0x17000099 RID: 153
		// (set) Token: 0x0600097D RID: 2429
		string Kapitalwert { set; }

		// Token: 0x1700009A RID: 154
		// (set) Token: 0x0600097E RID: 2430
		DataTable DiagrammElectrityCosts { set; }
	}
}
