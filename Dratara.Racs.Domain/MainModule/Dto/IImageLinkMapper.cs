using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an image link as imported into the object the importer stores.
    /// </summary>
    public interface IImageLinkMapper
    {
        ImageLink Map(ImageLinkData imageLinkData);
    }
}
