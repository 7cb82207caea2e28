/*
 * Import dialog view; its Filter is write-only, while the presenter's Filter is read-only.
 */
namespace QuareTix.DB
{
    public interface IDBImportView {
        string InitialDirectory { get; set;}
    	string Filter {set;}
        void ShowError(string errorMsg);
    	void ShowMessage(string errorMsg);
        void ShowDialog(); 
    }
}
