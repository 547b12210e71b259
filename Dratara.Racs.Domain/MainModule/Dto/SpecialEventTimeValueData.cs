namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class SpecialEventTimeValueData
    {
        public string Value { get; set; }
    }
}
