using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds a door group to the controller of that id (Id), under the group GroupID.
    /// </summary>
    public class AccessDoorGroupAddViewParameters : AddViewParameters
    {
        public int GroupID { get; set; }
    }
}
