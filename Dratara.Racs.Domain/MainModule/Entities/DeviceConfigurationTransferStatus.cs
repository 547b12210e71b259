/*
 * Five statuses numbered 0 to 4 in declaration order, so reordering them changes their values.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DeviceConfigurationTransferStatus
    {
        Configuration,
        Confirmed,
        NotConfirmed,
        NotSent,
        Sent,
    }
}
