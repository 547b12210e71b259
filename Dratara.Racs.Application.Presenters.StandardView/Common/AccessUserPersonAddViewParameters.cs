namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the person add view for a group: the group the person joins, whether the view shows it
    /// chosen and whether it keeps it fixed.
    /// </summary>
    public class AccessUserPersonAddViewParameters
    {
        public AccessUserPersonAddViewParameters(int groupId, bool setGroup, bool lockGroup)
        {
            GroupId = groupId;
            SetGroup = setGroup;
            LockGroup = lockGroup;
        }

        public int GroupId { get; }

        public bool SetGroup { get; }

        public bool LockGroup { get; }
    }
}
