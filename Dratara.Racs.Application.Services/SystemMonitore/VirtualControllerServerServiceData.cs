namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// A virtual controller server as its monitor sees it: its ID, name and working state.
    /// </summary>
    public class VirtualControllerServerServiceData
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public byte WorkingState { get; set; }
    }
}
