namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// The visitors assigned to an access user group: the group's persons list, for visitors.
	/// </summary>
	public interface IAccessUserGroupAccessUserVisitorAssignedListView : IAccessUserGroupAccessUserPersonAssignedListView
	{
	}
}
