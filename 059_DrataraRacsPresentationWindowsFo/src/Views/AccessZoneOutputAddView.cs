// The plainest working form of the dialog that gives an access zone one of its controller's outputs, which no file holds
// (see PlainOutputEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of an access zone: the output, its function and settings.</summary>
    public class AccessZoneOutputAddView : PlainOutputEditView, IAccessZoneOutputAddView
    {
        public new IAccessZoneOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessZoneOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
    }
}
