namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Opens an add dialog; Id is the object the new one belongs to (0 when none).
    /// </summary>
    public class AddViewParameters
    {
        public int Id { get; set; }
    }
}
