namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Opens an assign dialog for the object with this ID, optionally within an organization or a
    /// group.
    /// </summary>
    public class AssignViewParameters
    {
        public int Id { get; set; }

        public int OrganizationId { get; set; }

        public int GroupId { get; set; }
    }
}
