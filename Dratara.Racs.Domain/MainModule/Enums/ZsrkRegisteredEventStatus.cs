namespace Dratara.Racs.Domain.MainModule.Enums
{
    /// <summary>
    /// The export states of an event a ZSRK terminal registered.
    /// </summary>
    public enum ZsrkRegisteredEventStatus : byte
    {
        Waiting = Entities.ZsrkVirtualTerminalRegisteredEvent.Status.Waiting,
    }
}
