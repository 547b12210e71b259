/*
 * Shows a port template as three captioned text lines through the base view's ShowLines. The label
 * and group captions sent through the setters are discarded, so only the fixed English prefixes
 * appear.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a port template in their plainest form: name, port name, description.</summary>
    public class PortTemplateDetailsView : TextDetailsView, IPortTemplateDetailsView
    {
        public new IPortTemplateDetailsViewEvents EventsHandler
        {
            // Null when the stored handler does not implement the port template details events.
            get => base.EventsHandler as IPortTemplateDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelPortName { set { } }
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string GroupGeneralText { set { } }

        public void FillControls(PortTemplate PortTemplate)
        {
            // A null field leaves only its caption, as in "Description: ". A null PortTemplate
            // throws before anything is shown.
            ShowLines("Name: " + PortTemplate.Name, "Port name: " + PortTemplate.PortName, "Description: " + PortTemplate.Description);
        }
    }
}
