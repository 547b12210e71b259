// The plainest working form of the HTTP settings edit dialog, which no file holds; Test sends a request as the add dialog's does.
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>HTTP settings' name, server and API addresses and description, one row each.</summary>
    public class HttpSettingsEditView : PlainFieldsEditView, IHttpSettingsEditView
    {
        /// <summary>
        /// The four boxes are created in the constructor. The getters below read their live text,
        /// so the presenter gets whatever is typed at the moment it asks.
        /// </summary>
        private readonly TextBox name, urlServer, urlApi, description;

        /// <summary>
        /// Each TextField call takes a row key and a default caption. The Label setters pass the
        /// same keys to SetLabel, so a renamed key must change in both places.
        /// </summary>
        public HttpSettingsEditView()
        {
            name = TextField("LabelName", "Name");
            urlServer = TextField("LabelUrlServer", "Server URL");
            urlApi = TextField("LabelUrlApi", "API URL");
            description = TextField("LabelDescription", "Description");
            // The Test button sits on its own row with an empty caption. A click reaches
            // OnSendFrameTestCommand through ?., so it does nothing while no handler of the HTTP
            // edit type is set.
            var test = new Button { Text = "Test", AutoSize = true };
            test.Click += (s, e) => EventsHandler?.OnSendFrameTestCommand();
            AddRow("btnTest", "", test);
        }

        public new IHttpSettingsEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IHttpSettingsEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Copies all four entity fields into the boxes; the entity must not be null.
        /// </summary>
        public void SetEditValues(HttpSettings httpSettings)
        {
            name.Text = httpSettings.Name;
            urlServer.Text = httpSettings.UrlServer;
            urlApi.Text = httpSettings.UrlApi;
            description.Text = httpSettings.Description;
        }

        public string ObjectName => name.Text;
        public string Description => description.Text;
        public string UrlServer => urlServer.Text;
        public string UrlApi => urlApi.Text;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        /// <summary>
        /// This layout has no group box, so the caption is dropped.
        /// </summary>
        public string LabelGroupGeneral { set { } }
        public string LabelUrlServer { set => SetLabel("LabelUrlServer", value); }
        public string LabelUrlApi { set => SetLabel("LabelUrlApi", value); }
    }
}
