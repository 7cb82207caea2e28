/*
 * Has the same members as IBasicDataEdit: a settable untyped view model and Initialize.
 */
namespace QuareTix.DB
{
    public interface IDBEditView {
        object DataViewModel { get; set;}
        void Initialize();
    }
}
