namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x020003F9 RID: 1017
	// (Invoke) Token: 0x06002614 RID: 9748
	public delegate void IsStarting();
}
