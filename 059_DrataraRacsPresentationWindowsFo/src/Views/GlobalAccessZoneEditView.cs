// The plainest working form of the global access zone edit dialog, which no file holds (see GlobalAccessZonePlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing global access zone.</summary>
    public class GlobalAccessZoneEditView : GlobalAccessZonePlainEditView, IGlobalAccessZoneEditView
    {
        public new IGlobalAccessZoneEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IGlobalAccessZoneEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(GlobalAccessZone globalAccessZone, IList<ListItem> passbackModes)
        {
            FillControls(passbackModes);
            ShowZone(globalAccessZone);
        }
    }
}
