/*
 * Defines CredentialDataInput as 0 and Keyborad as 1; unset values equal CredentialDataInput.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum DeviceObjectImageVersion
    {
        CredentialDataInput,
        Keyborad,
    }
}
