namespace Dratara.Presentation.Utils.Images
{
    /// <summary>
    /// The size an image is asked in.
    /// </summary>
    public enum ImageSize : short
    {
        Small,

        Large
    }
}
