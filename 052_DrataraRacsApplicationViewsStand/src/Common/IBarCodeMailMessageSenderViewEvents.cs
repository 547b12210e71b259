/*
 * Mail sender events plus a notice raised when the selected bar code type changes.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBarCodeMailMessageSenderViewEvents : IMailMessageSenderViewEvents
    {
        void OnCodeTypeChanged();
    }
}
