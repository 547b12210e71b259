using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a remote authorization request in their plainest form: controller, access point, user, status,
    /// when it was requested and answered, by whom, and the comment.
    /// </summary>
    public class RemoteAuthorizationDetailsView : TextDetailsView, IRemoteAuthorizationDetailsView
    {
        public new IRemoteAuthorizationDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IRemoteAuthorizationDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelAccessController { set { } }
        public string LabelAccessPoint { set { } }
        public string LabelAccessUser { set { } }
        public string LabelStatus { set { } }
        public string LabelRequestedAt { set { } }
        public string LabelRespondedAt { set { } }
        public string LabelRespondedBy { set { } }
        public string LabelComment { set { } }
        public string GroupGeneralText { set { } }
        public string GroupUserText { set { } }

        /// <summary>The status is shown as the view data names it.</summary>
        public void FillStatuses(IList<ListItem> statuses)
        {
        }

        public void FillControls(RemoteAuthorizationViewData viewData)
        {
            ShowLines("Controller: " + viewData.ControllerName, "Access point: " + viewData.PointName, "User: " + viewData.UserName,
                "Status: " + viewData.StatusDisplayText, "Requested at: " + viewData.Timestamp, "Responded at: " + viewData.RespondedAt,
                "Responded by: " + viewData.RespondedBy, "Comment: " + viewData.Comment);
        }
    }
}
