/*
 * Version checks on database files identified by file name, plus a settable int version.
 */
namespace QuareTix.DB
{
    public interface IDBVersionChecker {
        int Version { get; set;}
        int GetVersionSqlCe(string fileName);
    	bool DbHasSameVersion(string fileName);
    	bool DBHasAllowedVersion(string fileName);
    }
}
