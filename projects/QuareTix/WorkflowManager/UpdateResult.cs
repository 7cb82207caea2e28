using System;

namespace QuareTix.WorkflowManager
{
	// Token: 0x02000025 RID: 37
	[Serializable]
	public enum UpdateResult
	{
		// Token: 0x040000BD RID: 189
		OK = 1,
		// Token: 0x040000BE RID: 190
		Cancel,
		// Token: 0x040000BF RID: 191
		InDiff
	}
}
