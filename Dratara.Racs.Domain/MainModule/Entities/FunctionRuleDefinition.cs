/*
 * A rule's Name and its RuleType, a plain byte.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FunctionRuleDefinition
    {
        public string Name { get; set; }

        public byte RuleType { get; set; }
    }
}
