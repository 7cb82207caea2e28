/*
 * Export dialog view; OverrideConfirmation returns an int answer for a file name.
 */
namespace QuareTix.DB 
{ 
  public interface IDBExportView {
    int OverrideConfirmation(string filename);
    void ShowError();
    void ShowMessage(string message);
    void ShowDialog();
  }
}
