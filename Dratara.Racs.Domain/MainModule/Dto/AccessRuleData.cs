namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessRuleData
    {
        public string ParameterObjectName { get; set; }

        public byte ParameterSpecifier { get; set; }

        public short ParameterType { get; set; }

        public int? ParameterValue { get; set; }

        public string ScheduleName { get; set; }
    }
}
