using System.Collections.Generic;
using QuareTix.DB;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Source.Deklarationen
{
	// Token: 0x030000AC RID: 172
	public interface IAnschriftPresenter
	{
		// Token: 0x06000937 RID: 2359
		bool ShowDialog();

		// Token: 0x06000938 RID: 2360
		void WriteAddressText(string country);

		// Token: 0x06000939 RID: 2361
		string GetAdressFormat(string countryCode);

		// Token: 0x17000238 RID: 568
		// (get) Token: 0x0600093B RID: 2363
		string AdressFormat { get; }

		// Token: 0x17000239 RID: 569
		// (get) Token: 0x0600093D RID: 2365
		AdressFormate AdressFormatListe { get; }

		// Token: 0x1700023B RID: 571
		// (get) Token: 0x0600093F RID: 2367
		List<ICountry> Countries { get; }

		// Token: 0x1700023D RID: 573
		// (get) Token: 0x06000942 RID: 2370
		// (set) Token: 0x06000941 RID: 2369
		Adresse Data { get; set; }
	}
}
