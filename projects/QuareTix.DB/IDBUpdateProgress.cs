/*
 * Progress dialog contract: receives lists of update messages and a termination call; its
 * visibility is settable.
 */
namespace QuareTix.DB
{
    public interface IDBUpdateProgress
    {
        bool IsDialogVisible { get; set; }
        void AddUpdateInfos(System.Collections.Generic.List<string> list);
        void UpdateTerminated();
        void _ShowDialog();
    }
}
