/*
 * Mail sender view that adds a bar code type selection and a code value to the shared mail sender
 * view.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBarCodeMailMessageSenderView : IMailMessageSenderView, IBarCodeMailMessageSenderViewLocalizableElements
    {

        int SelectedBarCodeType { get; }

        void SetCodeType(int codeType);

        void SetDefaultCodeType(OperatorViewSetting setting);

        void SetCodeValue(string value);
    }
}
