/*
 * Names six kinds of credential template, numbered 0 to 5 in declared order.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public enum CredentialTemplateTypes
    {
        Credential,
        HID125KhzCredential,
        HID13MhzCredential,
        MifareFormatACredential,
        MifareFormatBCredential,
        PCCredential,
    }
}
