// The plainest working form of the list of an access controller's inputs, which no file holds.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain list of the inputs assigned to an access controller (ID and name), on the plain assigned list base.</summary>
    public class AccessControllerInputAssignedListView : PlainOrganizationAssignedListView<Input>, IAccessControllerInputAssignedListView
    {
        protected override string ObjectIdField => nameof(Input.ID);

        protected override string ObjectNameField => nameof(Input.Name);

        public new IAccessControllerInputAssignedListViewEvents EventsHandler
        {
            get { return (IAccessControllerInputAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
