/*
 * Credential choice between the default (0) and extended (1) unlock time.
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public enum UnlockTime
    {
        UNLOCK_TIME_DEFAULT = 0,
        UNLOCK_TIME_EXTENDED = 1
    }
}
