// The plainest working form of the dialog that gives an automation point one of its controller's outputs, which no file holds
// (see PlainOutputEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of an automation point: the output, its function and settings.</summary>
    public class AutomationPointOutputAddView : PlainOutputEditView, IAutomationPointOutputAddView
    {
        public new IAutomationPointOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAutomationPointOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
    }
}
