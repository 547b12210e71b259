/*
 * Shows one HTTP settings record as four labelled text lines. FillControls keeps the record's name
 * and description so they can be read back afterwards. The label setters take a value but do
 * nothing with it, because the captions are fixed in the line text.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of HTTP settings in their plainest form: name, server and API addresses, description.</summary>
    public class HttpSettingsDetailsView : TextDetailsView, IHttpSettingsDetailsView
    {
        /// <summary>
        /// Hides the base handler behind the HTTP details type; because the getter uses an as cast,
        /// a handler of any other type reads back as null.
        /// </summary>
        public new IHttpSettingsDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IHttpSettingsDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Set only by FillControls, so it is null until the first fill.
        /// </summary>
        public string ObjectName { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// The captions are built into the line text, so these setters discard their value.
        /// </summary>
        public string LabelName { set { } }
        public string LabelDescription { set { } }

        /// <summary>
        /// The argument must not be null. A null field still yields its caption, since
        /// concatenating null adds nothing: a Name of "Main" with a null Description gives "Name:
        /// Main" and "Description: ".
        /// </summary>
        public void FillControls(HttpSettings HttpSettings)
        {
            ObjectName = HttpSettings.Name;
            Description = HttpSettings.Description;
            ShowLines("Name: " + ObjectName, "Server URL: " + HttpSettings.UrlServer, "API URL: " + HttpSettings.UrlApi, "Description: " + Description);
        }
    }
}
