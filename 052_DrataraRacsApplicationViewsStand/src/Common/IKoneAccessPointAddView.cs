namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The KONE access point add dialog: the standard one's fields on a KONE controller.
    /// </summary>
    public interface IKoneAccessPointAddView : IAccessPointAddView
    {
    }
}
