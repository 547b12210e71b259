namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Opens an edit dialog on the object with this ID.
    /// </summary>
    public class EditViewParameters
    {
        public int Id { get; set; }
    }
}
