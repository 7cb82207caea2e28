using System.Collections.Generic;
using System.Windows.Forms;
using QuareTix.PVSOL.Entities;
using QuareTix.Source.Deklarationen.Entities;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x02000132 RID: 306
	public interface IClustersPresenter
	{
		// Token: 0x0600099F RID: 2463
		void LeaveDialog(ClusterkonfigurationModel Verschaltung, int SelItem, List<List<Cluster>> Wirings, int aTo, int aFrom);

		// Token: 0x060009A1 RID: 2465
		ClusterModel CopyCluster(ClusterModel SelectedCluster);

		// Token: 0x060009A2 RID: 2466
		List<List<Cluster>> GetVerschaltung(Cursor aCursor, double AutonomieZeit, out int WiringCount, List<PVSOL.Entities.BatterieDb2Calc> Batlist);

		// Token: 0x060009A4 RID: 2468
		void InitNumbers(int Num, int VS_ProSeite, int WiringCount, out int aTo, out int aFrom);

		// Token: 0x060009A5 RID: 2469
		List<List<Cluster>> GetPagewirings(int aFrom, int aTop, List<List<Cluster>> Wirings);

		// Token: 0x060009A6 RID: 2470
		List<ClusterkonfigurationModel> GetVerschaltungen();

		// Token: 0x170000AB RID: 171
		// (get) Token: 0x060009A7 RID: 2471
		int CountVerschaltungen { get; }

		// Token: 0x170000AC RID: 172
		// (get) Token: 0x060009A8 RID: 2472
		double IstAutonomieZeit { get; }
	}
}
