/*
 * Credential flag turning fast blocking off (0) or on (1).
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public enum FastBlockingPrivileges
    {
        FAST_BLOCKING_DISABLED = 0,
        FAST_BLOCKING_ENABLED = 1
    }
}
