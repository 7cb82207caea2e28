namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x020003F5 RID: 1013
	// (Invoke) Token: 0x06002600 RID: 9728
	public delegate void IsFiltering();
}
