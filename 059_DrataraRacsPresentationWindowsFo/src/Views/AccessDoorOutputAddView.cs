// The plainest working form of the dialog that gives an access door one of its controller's outputs, which no file holds
// (see PlainOutputEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of an access door: the output, its function and settings.</summary>
    public class AccessDoorOutputAddView : PlainOutputEditView, IAccessDoorOutputAddView
    {
        public new IAccessDoorOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessDoorOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
    }
}
