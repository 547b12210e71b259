namespace Dratara.Domain.Core.Entities
{
    public class SynchronizationProcesUpdateDTO
    {
        public string Guid { get; set; }

        public string CurrentOperationDescription { get; set; }

        public bool Enable { get; set; }

        public object Progress { get; set; }

        public object Status { get; set; }
    }
}
