/*
 * Callbacks for the security scenario view, extending IEditViewEvents. The two map navigation
 * callbacks return a Task so they can be awaited, while the others are void.
 */
using System.Threading.Tasks;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface ISecurityScenarioExecutionViewEvents : IEditViewEvents
    {
        void OnCloseSecurityScenarioCommand();

        void OnReportCommand();

        void OnShowCctvPreviewCommand();

        void OnShowCctvPlaybackCommand();

        Task OnGoToMapClicked();

        Task OnGoToSpecifiedMapClicked();

        void OnFireProtectionSystemAlarmAcknowledgeCommand();

        void OnStepConfirmCommand();

        void OnStepActionButtonClicked();
    }
}
