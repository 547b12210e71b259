using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Edits the rule of that id and type.
    /// </summary>
    public class AccessRuleEditViewParameters : EditViewParameters
    {
        public AccessRuleEditViewParameters(AccessRuleType ruleType)
        {
            RuleType = ruleType;
        }

        public AccessRuleType RuleType { get; }
    }
}
