/*
 * Defines an image service built on the base system image service, sharing its look-and-feel
 * dependency.
 */
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;

namespace Dratara.Racs.Application.Services.Images;

public partial class VisoImageService : BaseSystemImageService
{
    /// <summary>
    /// Does no setup of its own and passes the look-and-feel service to the base constructor.
    /// </summary>
    public VisoImageService(ILookAndFeelService lookAndFeelService)
        : base(lookAndFeelService)
    {
    }
}
