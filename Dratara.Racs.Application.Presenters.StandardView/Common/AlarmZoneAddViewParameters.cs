using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds an alarm zone to the controller of that id (Id), under the zone ParentID.
    /// </summary>
    public class AlarmZoneAddViewParameters : AddViewParameters
    {
        public int ParentID { get; set; }
    }
}
