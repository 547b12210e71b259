namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A virtual controller service's working states (stored as a byte in ServerState) under the name
    /// some presenters set them by: a service not started is inactive (the same numbers as ServerWorkingState).
    /// </summary>
    public enum VirtualControllerServiceWorkingState : byte
    {
        Active = (byte)ServerWorkingState.Active,
        NotStarted = (byte)ServerWorkingState.InActive,
    }
}
