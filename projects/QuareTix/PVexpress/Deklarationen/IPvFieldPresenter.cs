using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x02000159 RID: 345
	public interface IPvFieldPresenter
	{
		// Token: 0x06000B66 RID: 2918
		int Solaredeckungsrate(int Auslegungsfenster, out string Meldung);

		// Token: 0x06000B67 RID: 2919
		List<string> GetZeitRaeume();
	}
}
