/*
 * Shows TCP settings as labelled text lines through the base class and keeps their name and
 * description for the properties to return.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of TCP settings in their plainest form: name, IP address, port, description.</summary>
    public class TcpSettingsDetailsView : TextDetailsView, ITcpSettingsDetailsView
    {
        public new ITcpSettingsDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ITcpSettingsDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Set only by FillControls, and null until the first fill.
        /// </summary>
        public string ObjectName { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// The captions are fixed in the text lines, so these setters keep nothing.
        /// </summary>
        public string LabelName { set { } }
        public string LabelDescription { set { } }

        public void FillControls(TcpSettings TcpSettings)
        {
            ObjectName = TcpSettings.Name;
            Description = TcpSettings.Description;
            // Each line is a caption followed by its value; for example, a port of 502 shows as
            // "Port: 502".
            ShowLines("Name: " + ObjectName, "IP address: " + TcpSettings.IpAddress, "Port: " + TcpSettings.Port, "Description: " + Description);
        }
    }
}
