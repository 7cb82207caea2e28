/*
 * Has the same members as IDBEditView: a settable untyped view model and Initialize.
 */
namespace QuareTix.DB
{
	public interface IDBProductEditView	{
		void Initialize();
		object DataViewModel { get; set; }
	}
}
