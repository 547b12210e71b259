namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the access user visitor deleted visitors view tells its presenter: the deleted persons list's commands.
    /// </summary>
    public interface IAccessUserVisitorDeletedVisitorsViewEvents : IAccessUserPersonDeletedPersonsViewEvents
    {
    }
}
