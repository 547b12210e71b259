/*
 * Defines three constants numbered 0 to 2; an unset value equals NotActive.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum AccessControllerImageVersion
    {
        NotActive,
        NotSynchronized,
        NotActiveNotSynchronized,
    }
}
