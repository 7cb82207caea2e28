using System;

namespace QuareTix.WorkflowManager
{
	// Token: 0x02000022 RID: 34
	public interface IObserver
	{
		// Token: 0x06000158 RID: 344
		void Update(string anAspectSymbol, object[] Parameters, object From);
	}
}
