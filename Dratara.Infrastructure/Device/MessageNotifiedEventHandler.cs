/*
 * The handler of IMessageNotifier.MessageNotified; message is the exchanged message's text.
 */
namespace Dratara.Infrastructure.Device
{
    public delegate void MessageNotifiedEventHandler(object sender, string message);
}
