namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x02000151 RID: 337
	public interface IProjektView
	{
		// Token: 0x170000C7 RID: 199
		// (get) Token: 0x06000AEE RID: 2798
		// (set) Token: 0x06000AEF RID: 2799
		ProjectdataModel Data { get; set; }

		// Token: 0x170000C8 RID: 200
		// (get) Token: 0x06000AF0 RID: 2800
		// (set) Token: 0x06000AF1 RID: 2801
		string TbKlimadatenText { get; set; }
	}
}
