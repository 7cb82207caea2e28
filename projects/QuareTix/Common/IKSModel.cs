using System.Collections.Generic;

namespace QuareTix.Common
{
	// Token: 0x02000020 RID: 32
	public interface IKSModel
	{
		// Token: 0x06000152 RID: 338
		void ShowRegDialog();

		// Token: 0x06000153 RID: 339
		List<string> RegInfo();

		// Token: 0x17000007 RID: 7
		// (get) Token: 0x06000155 RID: 341
		bool IsRegistered { get; }
	}
}
