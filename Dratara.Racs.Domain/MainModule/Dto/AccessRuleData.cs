namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessRuleData
    {
        public string ParameterObjectName { get; set; }

        public byte ParameterSpecifier { get; set; }

        public short ParameterType { get; set; }

        public int? ParameterValue { get; set; }

        public string ScheduleName { get; set; }

        /// <summary>
        /// The rule's kind, target and time range specifier, which the import compares a stored rule
        /// with (the rule mapper copies them by name).
        /// </summary>
        public byte Type { get; set; }

        public byte Target { get; set; }

        public byte TimeRangeSpecifier { get; set; }
    }
}
