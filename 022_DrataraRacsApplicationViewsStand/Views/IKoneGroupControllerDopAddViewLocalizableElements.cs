namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone group controller dop add view that its presenter sets.
    /// </summary>
    public interface IKoneGroupControllerDopAddViewLocalizableElements
    {
    }
}
