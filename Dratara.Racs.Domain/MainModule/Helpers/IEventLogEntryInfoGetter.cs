/*
 * Declares fifteen lookups. Ten take an untyped value and a string: nine of them return a string
 * and GetPersonExternalIdentifier returns an object. Four take a single untyped value and return a
 * string. IsPersonExists takes an integer and returns a bool.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public interface IEventLogEntryInfoGetter
    {
        string GetAssetName(object value1, string value2);

        string GetCommunicationServerName(object value1, string value2);

        string GetControllerName(object value1, string value2);

        string GetCredentialName(object value1, string value2);

        string GetDetailsDisplayText(object value);

        string GetFactorName(object value);

        string GetFactorValue(object value);

        string GetGroupName(object value1, string value2);

        string GetLocationName(object value1, string value2);

        string GetNetworkName(object value1, string value2);

        string GetOptionName(object value);

        object GetPersonExternalIdentifier(object value1, string value2);

        string GetPersonName(object value1, string value2);

        string GetSourceName(object value1, string value2);

        bool IsPersonExists(int value);
    }
}
