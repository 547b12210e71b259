namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// Base of the classes holding the keys of the image collection that screens look images up
    /// by; a product adds its own keys in a class derived from it.
    /// </summary>
    public class CommonSystemImageKeys
    {
    }
}
