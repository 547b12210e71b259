/*
 * Lists HTTP settings records in four columns, given to the base as property-name and caption
 * pairs. Filled arrays go unchanged to the base list's Fill.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The HTTP settings in their plainest form: name, server and API addresses, description.</summary>
    public class HttpSettingsListView : PlainEntityListView<HttpSettings>, IHttpSettingsListView
    {
        public HttpSettingsListView()
            : base("Name", "Name", "UrlServer", "Server URL", "UrlApi", "API URL", "Description", "Description")
        {
        }

        /// <summary>
        /// Wraps the base EventsHandler under a different name. Through the as cast, it reads null
        /// when the handler is not of the list events type.
        /// </summary>
        public IHttpSettingsListViewEvents EventHandler
        {
            get => EventsHandler as IHttpSettingsListViewEvents;
            set => EventsHandler = value;
        }

        public string GridColumnIpAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }

        public void FillControls(HttpSettings[] httpSettingss)
        {
            Fill(httpSettingss);
        }
    }
}
