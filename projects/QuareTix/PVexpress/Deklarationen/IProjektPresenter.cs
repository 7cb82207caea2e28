using System.Windows.Forms;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x02000150 RID: 336
	public interface IProjektPresenter
	{
		// Token: 0x06000AEB RID: 2795
		void Load();

		// Token: 0x06000AEC RID: 2796
		void Leave();

		// Token: 0x06000AED RID: 2797
		void MeteoAuswahl();
	}
}
