using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.MainPages
{
	// Token: 0x02000062 RID: 98
	public interface IErgebnisView
	{
		// Token: 0x1700003F RID: 63
		// (set) Token: 0x06000611 RID: 1553
		Diagramm DiagrammResults { set; }

		// Token: 0x17000040 RID: 64
		// (set) Token: 0x06000612 RID: 1554
		string JaehrlicheNetzeinspeisung { set; }

		// Token: 0x17000041 RID: 65
		// (set) Token: 0x06000613 RID: 1555
		string SpezJahresErtrag { set; }

		// Token: 0x17000042 RID: 66
		// (set) Token: 0x06000614 RID: 1556
		string PerfomanceRatio { set; }
	}
}
