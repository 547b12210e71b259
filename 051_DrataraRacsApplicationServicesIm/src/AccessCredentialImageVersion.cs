/*
 * Defines one constant, FreeCredential, numbered 0, which is also the default.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum AccessCredentialImageVersion
    {
        FreeCredential,
    }
}
