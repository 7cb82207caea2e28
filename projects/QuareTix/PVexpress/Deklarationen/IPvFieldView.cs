using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x0200015A RID: 346
	public interface IPvFieldView
	{
		// Token: 0x06000B68 RID: 2920
		void RefreshData();

		// Token: 0x06000B69 RID: 2921
		void SetInformationText();
	}
}
