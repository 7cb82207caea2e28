/*
 * Defines the integer result codes that the updater's DoUpdate and its helpers return, plus the
 * temp file name for the downloaded status document and two default web addresses.
 */
namespace QuareTix.Common
{
    public class Ves_UpdateResult
    {
        public const int UD_ABORT = 0;
        public const int UD_CANCEL = 1;
        public const int UD_DATABASE_IS_UPTODATE = 0;
        public const int UD_INSTALL = 2;
        public const int UD_NoInternetConnection = 3;
        public const int UD_NoServerConnection = 4;
        public const string XMLFileName = "status3.xml";
        public const string XMLStatusURL = "http://www.pv-updates.example/update/update.php";
        public const string DefaultWebProxyURI = "http://www.pv-updates.example";
    }
}
