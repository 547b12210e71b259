/*
 * Two states, Offline (0) and Online (1), numbered by declaration order.
 */
namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    public enum OnlineStates
    {
        Offline,
        Online,
    }
}
