/*
 * How a device is reached; each ConnectionParameters subclass sets its own.
 */
namespace Dratara.Infrastructure.Device
{
    public enum CommunicationChannelType
    {
        Demo,
        Lan,
        Rs485
    }
}
