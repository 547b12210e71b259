/*
 * Credential flag turning the office-card privilege off (0) or on (1).
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public enum OfficeCardPrivileges
    {
        OFFICE_CARD_DISABLED = 0,
        OFFICE_CARD_ENABLED = 1
    }
}
