namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device that tells of the messages it exchanges, for a communication monitor.
    /// </summary>
    public interface IMessageNotifier
    {
        event MessageNotifiedEventHandler MessageNotified;
    }
}
