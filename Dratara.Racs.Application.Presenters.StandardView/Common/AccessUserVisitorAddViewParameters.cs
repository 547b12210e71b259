namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds a visitor to the group of that id; the external organization box takes that group when
    /// SetExternalOrgranizationComboBoxAccessUserGroupId.
    /// </summary>
    public class AccessUserVisitorAddViewParameters
    {
        public AccessUserVisitorAddViewParameters(int groupId, bool setExternalOrgranizationComboBoxAccessUserGroupId)
        {
            GroupId = groupId;
            SetExternalOrgranizationComboBoxAccessUserGroupId = setExternalOrgranizationComboBoxAccessUserGroupId;
        }

        public int GroupId { get; }

        public bool SetExternalOrgranizationComboBoxAccessUserGroupId { get; }
    }
}
