/*
 * Access point logging options; Default, the only member, is 0.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum AccessPointLoggingOptionType
    {
        Default,
    }
}
