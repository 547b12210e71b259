/*
 * Builds the HTTP settings document by handing a new list view and a new details view to the
 * composed base. It narrows the events handler to the master-details type.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The HTTP settings document: their list above the focused one's details.
    /// </summary>
    public class HttpSettingsMasterDetailsView : ComposedMasterDetailsView, IHttpSettingsMasterDetailsView
    {
        public HttpSettingsMasterDetailsView()
            : base(new HttpSettingsListView(), new HttpSettingsDetailsView())
        {
        }

        /// <summary>
        /// The as cast gives null for a handler of any other type.
        /// </summary>
        public new IHttpSettingsMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IHttpSettingsMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The composed parts show fixed captions, so these label setters discard their value.
        /// </summary>
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelGroupGeneral { set { } }
        public string LabelUrlServer { set { } }
        public string LabelUrlApi { set { } }
    }
}
