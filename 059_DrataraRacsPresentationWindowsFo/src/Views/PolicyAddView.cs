// The plainest working form of the policy step add dialog, which no file holds (see PolicyPlainEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new step, at most one after the policy's last.</summary>
    public class PolicyAddView : PolicyPlainEditView, IPolicyAddView
    {
        public new IPolicyAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IPolicyAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void DisablePolicyStepsButtons(int lastStepIndex)
        {
            index.Maximum = lastStepIndex + 1;
            index.Value = index.Maximum;
        }
    }
}
