namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Shows where the users of those ids are.
    /// </summary>
    public class AccessUsersLocationViewParameters
    {
        public int[] UsersIds { get; set; }
    }
}
