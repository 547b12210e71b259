/*
 * Seven members valued 0 to 6 in listed order, Active first and Yes last.
 */
namespace Dratara.Domain.Core.Enumerations
{
    public enum BooleanObjectState
    {
        Active,
        False,
        Off,
        On,
        True,
        Unknown,
        Yes,
    }
}
