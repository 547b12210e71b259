/*
 * Composes the door group list and the focused group's details into one master-details view.
 * Beyond the base composition it adds only a typed events handler, which casts the handler stored
 * in the base.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The door groups document: their list above the focused one's details.
    /// </summary>
    public class AccessDoorGroupMasterDetailsView : ComposedMasterDetailsView, IAccessDoorGroupMasterDetailsView
    {
        public AccessDoorGroupMasterDetailsView()
            : base(new AccessDoorGroupListView(), new AccessDoorGroupDetailsView())
        {
        }

        public new IAccessDoorGroupMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessDoorGroupMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
