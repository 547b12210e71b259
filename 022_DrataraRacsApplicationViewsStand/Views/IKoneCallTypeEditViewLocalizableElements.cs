namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone call type edit view that its presenter sets.
    /// </summary>
    public interface IKoneCallTypeEditViewLocalizableElements
    {
    }
}
