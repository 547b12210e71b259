namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A virtual controller's terminal with its last known online state, as the terminal status
    /// monitor reports it.
    /// </summary>
    public class VirtualControllerTerminalStatus
    {
        public VirtualTerminalData VirtualTerminalData { get; set; }
    }
}
