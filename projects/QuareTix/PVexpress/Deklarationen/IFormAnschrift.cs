using QuareTix.Source.Deklarationen;

namespace QuareTix.PVexpress.Deklarationen
{
	// Token: 0x0200012F RID: 303
	internal interface IFormAnschrift
	{
		// Token: 0x0600097F RID: 2431
		void LoadData(IAnschriftPresenter presenter);

		/// <summary>
		/// LoadData receives a presenter, which can differ from the one held here.
		/// </summary>
		IAnschriftPresenter Presenter { get; set; }
	}
}
