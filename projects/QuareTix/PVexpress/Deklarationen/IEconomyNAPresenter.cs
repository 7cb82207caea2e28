
namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x0200012B RID: 299
	public interface IEconomyNAPresenter
	{
		// Token: 0x0600096C RID: 2412
		void ShowCalculatedValues(double solarErtrag);
	}
}
