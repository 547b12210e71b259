namespace Dratara.Domain.Core.Entities
{
    public class SynchronizationProcesUpdateDTO
    {
        public string Guid { get; set; }

        public string CurrentOperationDescription { get; set; }

        public bool Enable { get; set; }

        public int Progress { get; set; }

        public byte Status { get; set; }
    }
}
