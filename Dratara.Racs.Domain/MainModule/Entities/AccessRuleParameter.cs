namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRuleParameter
    {
        public object ParameterSpecifier { get; set; }

        public object ParameterType { get; set; }

        public int? ParameterValue { get; set; }
    }
}
