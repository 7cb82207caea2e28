using System.Windows.Forms;
using QuareTix.TelriLor;

namespace QuareTix.Common
{
	// Token: 0x02000036 RID: 54
	public interface IFormUpdateDialog
	{
		// Token: 0x06000248 RID: 584
		DialogResult ShowDialog();

		// Token: 0x17000011 RID: 17
		// (set) Token: 0x06000249 RID: 585
		string UpdateTypeMessage { set; }

		// Token: 0x17000012 RID: 18
		// (get) Token: 0x0600024A RID: 586
		// (set) Token: 0x0600024B RID: 587
		Ves_ShowHelp OnShowHelp { get; set; }
	}
}
