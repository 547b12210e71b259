namespace Dratara.Domain.Common.Entities
{
    public enum DeviceState
    {
        Deleted,
        DeviceObjectNotExistOnPhysicalSide,
    }
}
