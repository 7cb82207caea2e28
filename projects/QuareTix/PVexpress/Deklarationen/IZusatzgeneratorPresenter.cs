namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x02000166 RID: 358
	public interface IZusatzgeneratorPresenter
	{
		// Token: 0x17000103 RID: 259
		// (get) Token: 0x06000CB5 RID: 3253
		double MinLeistung { get; }

		// Token: 0x17000104 RID: 260
		// (get) Token: 0x06000CB6 RID: 3254
		double MaxLeistung { get; }

		// Token: 0x17000105 RID: 261
		// (get) Token: 0x06000CB7 RID: 3255
		double MinEmpLeistung { get; }

		// Token: 0x17000106 RID: 262
		// (get) Token: 0x06000CB8 RID: 3256
		double MaxEmpLeistung { get; }

		// Token: 0x17000107 RID: 263
		// (get) Token: 0x06000CB9 RID: 3257
		double MinStrom { get; }

		// Token: 0x17000108 RID: 264
		// (get) Token: 0x06000CBA RID: 3258
		double MaxStrom { get; }
	}
}
