namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A virtual controller service's process state as the list of virtual controllers shows it (stored as a byte in
    /// the controller's ServerState; active and inactive with the numbers of ServerWorkingState).
    /// </summary>
    public enum ProcessStates : byte
    {
        Active = (byte)ServerWorkingState.Active,
        Inactive = (byte)ServerWorkingState.InActive,
        Unknown = 2,
    }
}
