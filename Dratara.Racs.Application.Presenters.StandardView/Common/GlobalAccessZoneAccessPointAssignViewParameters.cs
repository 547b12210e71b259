using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Assigns access points of that kind to the global access zone of that id.
    /// </summary>
    public class GlobalAccessZoneAccessPointAssignViewParameters : AssignViewParameters
    {
        public GlobalAccessZoneAccessPointAssignViewParameters(GlobalAccessZonePointType pointType)
        {
            PointType = pointType;
        }

        public GlobalAccessZonePointType PointType { get; }
    }
}
