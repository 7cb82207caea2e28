namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x020003F8 RID: 1016
	// (Invoke) Token: 0x0600260E RID: 9742
	public delegate bool SetLabel(int Value);
}
