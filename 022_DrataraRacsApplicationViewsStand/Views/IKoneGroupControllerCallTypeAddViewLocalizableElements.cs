namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone group controller call type add view that its presenter sets.
    /// </summary>
    public interface IKoneGroupControllerCallTypeAddViewLocalizableElements
    {
    }
}
