using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds a door to the controller of that id (Id), in the door group GroupID.
    /// </summary>
    public class AccessDoorAddViewParameters : AddViewParameters
    {
        public int GroupID { get; set; }
    }
}
