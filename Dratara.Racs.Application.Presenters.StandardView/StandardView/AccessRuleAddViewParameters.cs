using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a rule of that type to the access rights of that id.
    /// </summary>
    public class AccessRuleAddViewParameters : AddViewParameters
    {
        public AccessRuleAddViewParameters(AccessRuleType ruleType)
        {
            RuleType = ruleType;
        }

        public AccessRuleType RuleType { get; }
    }
}
