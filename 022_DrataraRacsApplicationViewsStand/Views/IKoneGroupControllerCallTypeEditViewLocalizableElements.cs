namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone group controller call type edit view that its presenter sets.
    /// </summary>
    public interface IKoneGroupControllerCallTypeEditViewLocalizableElements
    {
    }
}
