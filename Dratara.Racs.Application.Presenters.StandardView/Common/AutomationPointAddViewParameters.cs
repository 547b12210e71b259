using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds an automation point to the controller of that id (Id), in the group GroupID.
    /// </summary>
    public class AutomationPointAddViewParameters : AddViewParameters
    {
        public int GroupID { get; set; }
    }
}
