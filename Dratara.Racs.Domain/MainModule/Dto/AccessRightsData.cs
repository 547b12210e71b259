/*
 * Names access rights with an indexable list of rules, an IsFunction flag and a function-group
 * name.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessRightsData
    {
        public IList<AccessRuleData> AccessRuleDataList { get; set; }

        public string FunctionGroupName { get; set; }

        public bool IsFunction { get; set; }

        public string Name { get; set; }
    }
}
