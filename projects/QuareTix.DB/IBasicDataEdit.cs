/*
 * Contract for an editor with a settable, untyped view model and an Initialize call.
 */
namespace QuareTix.DB
{
    public interface IBasicDataEdit {
        object DataViewModel { get; set;}
        void Initialize();
    }
}
