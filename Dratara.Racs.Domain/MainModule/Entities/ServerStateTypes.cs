namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A server's working states (stored as a byte in ServerState) under the name some presenters set
    /// them by: a disabled server is inactive (the same numbers as ServerWorkingState).
    /// </summary>
    public enum ServerStateTypes : byte
    {
        Active = (byte)ServerWorkingState.Active,
        Disabled = (byte)ServerWorkingState.InActive,
    }
}
