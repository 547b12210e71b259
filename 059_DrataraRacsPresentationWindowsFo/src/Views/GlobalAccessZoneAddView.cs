// The plainest working form of the global access zone add dialog, which no file holds (see GlobalAccessZonePlainEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new global access zone.</summary>
    public class GlobalAccessZoneAddView : GlobalAccessZonePlainEditView, IGlobalAccessZoneAddView
    {
        public new IGlobalAccessZoneAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IGlobalAccessZoneAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(GlobalAccessZone globalAccessZone) => ShowZone(globalAccessZone);
    }
}
