using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported image link's values onto a new image link.
    /// </summary>
    public class ImageLinkMapper : DataMapper<ImageLinkData, ImageLink>, IImageLinkMapper
    {
    }
}
