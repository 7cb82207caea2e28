/*
 * Unit of work: commit, commit and refresh, or roll back changes.
 */
namespace QuareTix.DB
{
    public interface IUnitOfWork
    {
        void Commit();
        void CommitAndRefreshChanges();
        void RollbackChanges();
    }
}
