namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The KONE door (floor) edit dialog: the standard one's fields on a KONE controller.
    /// </summary>
    public interface IKoneAccessDoorEditView : IAccessDoorEditView
    {
    }
}
