/*
 * Shows a visit zone as two text lines, its name and its description, through the inherited
 * ShowLines; the label setters drop their text because the labels are fixed in those lines.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a visit zone in their plainest form: name and description.</summary>
    public class VisitZoneDetailsView : TextDetailsView, IVisitZoneDetailsView
    {
        public new IVisitZoneDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IVisitZoneDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string GroupGeneralText { set { } }
        public string LabelName { set { } }
        public string LabelDescription { set { } }

        public void FillControls(VisitZone visitZone)
        {
            // A null Name or Description leaves only its label, such as "Name: ".
            ShowLines("Name: " + visitZone.Name, "Description: " + visitZone.Description);
        }
    }
}
