/*
 * Dialog callbacks for confirming, cancelling and changing the selected export format, each taking
 * no parameters.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogExportViewEvents : IDialogEvents
    {
        void OnOKCommand();
        void OnCancelCommand();
        void OnFormatChanged();
    }
}
