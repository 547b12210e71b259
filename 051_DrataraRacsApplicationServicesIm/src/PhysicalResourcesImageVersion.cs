/*
 * Defines three constants numbered 0 to 2; an unset value equals Device.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum PhysicalResourcesImageVersion
    {
        Device,
        Resources,
        ResourcesConflicted,
    }
}
