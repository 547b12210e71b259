/*
 * An access rule's parameter: its specifier, type and optional value, each settable without
 * checks.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRuleParameter
    {
        public byte ParameterSpecifier { get; set; }

        public short ParameterType { get; set; }

        public int? ParameterValue { get; set; }
    }
}
