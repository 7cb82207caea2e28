using System;

namespace QuareTix.WorkflowManager
{
	// Token: 0x02000023 RID: 35
	public interface ISubject
	{
		// Token: 0x06000159 RID: 345
		void AddDependent(IObserver observer);

		// Token: 0x0600015A RID: 346
		void RemoveDependent(IObserver observer);

		// Token: 0x0600015B RID: 347
		void Changed(string anAspectSymbol, params object[] with);
	}
}
