namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// A view that shows its texts in the current UI culture, again when the culture changes.
    /// </summary>
    public interface ICultureInfo
    {
        void UpdateResource();
    }
}
