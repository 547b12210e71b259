// The plainest working form of the access controller's input assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns inputs to an access controller.</summary>
    public class AccessControllerInputAssignView : PlainEntityAssignView<Input>, IAccessControllerInputAssignView
    {
        public AccessControllerInputAssignView()
            : base()
        {
        }

        public new IAccessControllerInputAssignViewEvents EventsHandler
        {
            get { return (IAccessControllerInputAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Input[] items)
        {
            Fill(items);
        }
    }
}
