// The plainest working form of the dialog that gives an alarm zone one of its controller's outputs, which no file holds
// (see PlainOutputEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of an alarm zone: the output, its function and settings.</summary>
    public class AlarmZoneOutputAddView : PlainOutputEditView, IAlarmZoneOutputAddView
    {
        public new IAlarmZoneOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmZoneOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
    }
}
