using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a group under the group GroupID, or to the organization of that id.
    /// </summary>
    public class AccessUserGroupAddViewParameters : AddViewParameters
    {
        public AccessUserGroupAddViewParameters()
        {
        }

        public AccessUserGroupAddViewParameters(int organizationId)
        {
            OrganizationID = organizationId;
        }

        public int GroupID { get; set; }

        public int OrganizationID { get; }
    }
}
