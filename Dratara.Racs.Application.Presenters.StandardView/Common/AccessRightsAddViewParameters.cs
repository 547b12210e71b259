using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds access rights to the rights group RightsGroupID.
    /// </summary>
    public class AccessRightsAddViewParameters : AddViewParameters
    {
        public int RightsGroupID { get; set; }
    }
}
