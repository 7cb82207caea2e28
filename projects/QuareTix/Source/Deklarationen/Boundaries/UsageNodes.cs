using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Deklarationen.Entities;

namespace QuareTix.Source.Deklarationen.Boundaries
{
	// Token: 0x02000111 RID: 273
	internal static class UsageNodes
	{
		// Token: 0x04000500 RID: 1280
		public const string Name = "Name";

		// Token: 0x04000501 RID: 1281
		public const string Verbrauch = "Verbrauch";

		// Token: 0x04000502 RID: 1282
		public const string Verbraucher = "Verbraucher";

		// Token: 0x04000503 RID: 1283
		public const string Gesamtverbrauch = "Gesamtverbrauch";

		// Token: 0x04000504 RID: 1284
		public const string DelphiString = "DelphiString";

		// Token: 0x04000505 RID: 1285
		public const string Leistung = "Leistung";
	}
}
