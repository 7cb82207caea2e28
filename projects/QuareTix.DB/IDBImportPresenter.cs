/*
 * Import presenter: file name and default directory are settable, and Filter is read-only.
 */
namespace QuareTix.DB
{
    public interface IDBImportPresenter {
        string DefaultDir { get; set;}
        string Filter { get;}
        string FileName { get; set;}
        void ImportFile();
    }
}
