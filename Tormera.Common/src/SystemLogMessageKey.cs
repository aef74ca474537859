/*
 * The key of a system log message's row, read as Key (VerifyDatabaseCommand logs it when a message
 * cannot be deleted); SystemLogMessage holds it as Id.
 */
namespace Tormera.Common
{
    public static class SystemLogMessageKey
    {
        extension(ISystemLogMessage message)
        {
            public int Key => message is SystemLogMessage stored ? stored.Id : 0;
        }
    }
}
