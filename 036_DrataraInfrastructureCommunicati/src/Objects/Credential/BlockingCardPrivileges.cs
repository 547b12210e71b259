/*
 * Credential flag turning the blocking-card privilege off (0) or on (1).
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public enum BlockingCardPrivileges
    {
        BLOCKING_CARD_DISABLED = 0,
        BLOCKING_CARD_ENABLED = 1
    }
}
