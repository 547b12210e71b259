/*
 * Implements IWaitForSystemReadyEvent, an interface that declares no members.
 */
namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    public class WaitForSystemReadyEvent : IWaitForSystemReadyEvent
    {
    }
}
