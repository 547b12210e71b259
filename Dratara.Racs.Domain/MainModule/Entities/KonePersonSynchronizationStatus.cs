/*
 * Two outcomes: CorrectlySynchronized is 0 and Error is 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum KonePersonSynchronizationStatus
    {
        CorrectlySynchronized,
        Error,
    }
}
