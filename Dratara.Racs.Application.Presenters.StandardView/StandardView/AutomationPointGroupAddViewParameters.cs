using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an automation point group to the controller of that id (Id), under the group GroupID.
    /// </summary>
    public class AutomationPointGroupAddViewParameters : AddViewParameters
    {
        public int GroupID { get; set; }
    }
}
