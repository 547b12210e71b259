namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    public class SmsGateParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
