namespace QuareTix.PVexpress.Deklarationen
{
/// <summary>
/// Members carry implicit values 0 to 4, so inserting or reordering shifts stored values.
/// </summary>
public enum Construction_Devices
{
	// Token: 0x04000003 RID: 3
	Solarwechselrichter,
	// Token: 0x04000004 RID: 4
	Batteriewechselrichter,
	// Token: 0x04000005 RID: 5
	Batterie,
	// Token: 0x04000006 RID: 6
	Zusatzgenerator,
	// Token: 0x04000007 RID: 7
	PVModule
}
}
