namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The KONE access point edit dialog: the standard one's fields on a KONE controller.
    /// </summary>
    public interface IKoneAccessPointEditView : IAccessPointEditView
    {
    }
}
