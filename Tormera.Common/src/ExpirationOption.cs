/*
 * Whether a scheduled task stops running at its expiry time.
 */
namespace Tormera.Common
{
    public enum ExpirationOption
    {
        Never,
        OnDate
    }
}
