// The plainest working form of the event log view layout add dialog, which no file holds: the layout's name.
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new named layout of the event log view.</summary>
    public class EventLogViewLayoutAddView : PlainFieldsEditView, IEventLogViewLayoutAddView
    {
        private readonly TextBox name;

        public EventLogViewLayoutAddView()
        {
            Height = 140;
            name = TextField("LabelName", "Name");
        }

        public new IEventLogViewLayoutAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogViewLayoutAddViewEvents;
            set => base.EventsHandler = value;
        }

        public string EventLogViewName => name.Text;
        public string LabelName { set => SetLabel("LabelName", value); }
    }
}
