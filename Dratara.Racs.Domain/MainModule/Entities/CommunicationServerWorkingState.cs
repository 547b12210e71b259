namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A communication server's working states (stored as a byte in ServerState) under the name some
    /// presenters set them by: while the program tries to connect, the state is not known (the same
    /// numbers as ServerWorkingState).
    /// </summary>
    public enum CommunicationServerWorkingState : byte
    {
        Active = (byte)ServerWorkingState.Active,
        InActive = (byte)ServerWorkingState.InActive,
        TryForConnecting = (byte)ServerWorkingState.THCommunicationLost,
    }
}
