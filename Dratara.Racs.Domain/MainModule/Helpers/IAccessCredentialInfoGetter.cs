/*
 * Declares one name lookup that takes an untyped value and a string and returns a string.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public interface IAccessCredentialInfoGetter
    {
        string GetLastActivityAccessPointName(object value1, string value2);
    }
}
