namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The KONE door (floor) add dialog: the standard one's fields on a KONE controller.
    /// </summary>
    public interface IKoneAccessDoorAddView : IAccessDoorAddView
    {
    }
}
