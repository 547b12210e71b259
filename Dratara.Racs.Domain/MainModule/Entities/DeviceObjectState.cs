/*
 * Two device object states with implicit values: the first 0, Normal 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DeviceObjectState
    {
        DeviceObjectNotExistOnPhysicalSide,
        Normal,
    }
}
