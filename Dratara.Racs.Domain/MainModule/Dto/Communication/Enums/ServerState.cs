/*
 * Server state; default(ServerState) is Active, since Active has value 0.
 */
namespace Dratara.Racs.Domain.MainModule.Dto.Communication.Enums
{
    public enum ServerState
    {
        Active,
        Inactive,
        Unknown,
    }
}
