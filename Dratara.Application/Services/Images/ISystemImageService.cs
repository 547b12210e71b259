using System.Drawing;

namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The images of the system's objects, commands and states.
    /// </summary>
    public interface ISystemImageService
    {
        /// <summary>The raster image of a system object (16x16), or null.</summary>
        Image GetRasterSystemObjectImage(short systemObjectCode);
    }
}
