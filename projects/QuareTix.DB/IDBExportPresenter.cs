/*
 * Export presenter contract with a settable Directory string and an ExportFile call.
 */
namespace QuareTix.DB
{
    public interface IDBExportPresenter {
        string Directory { get; set;}
        void ExportFile();
    }
}
