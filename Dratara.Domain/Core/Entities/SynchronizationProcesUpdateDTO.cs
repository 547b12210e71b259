/*
 * Carries five of SynchronizationProcesDTO's properties under the same names and types: Guid,
 * operation text, Enable, Progress and Status.
 */
namespace Dratara.Domain.Core.Entities
{
    public class SynchronizationProcesUpdateDTO
    {
        public System.Guid Guid { get; set; }

        public string CurrentOperationDescription { get; set; }

        public bool Enable { get; set; }

        public int Progress { get; set; }

        public SynchronizationStatuses Status { get; set; }
    }
}
