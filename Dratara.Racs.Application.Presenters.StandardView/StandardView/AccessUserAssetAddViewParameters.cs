using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an asset to the group of that id.
    /// </summary>
    public class AccessUserAssetAddViewParameters : AddViewParameters
    {
        public AccessUserAssetAddViewParameters()
        {
        }

        public AccessUserAssetAddViewParameters(int groupId)
        {
            GroupID = groupId;
        }

        public int GroupID { get; set; }
    }
}
