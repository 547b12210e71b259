namespace Dratara.Domain.Common.Entities
{
    public class SpecialEventTimeValue
    {
    }
}
