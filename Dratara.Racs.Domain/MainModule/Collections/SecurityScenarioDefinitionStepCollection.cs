using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of SecurityScenarioDefinitionStep objects.
    /// </summary>
    public class SecurityScenarioDefinitionStepCollection : BindingList<SecurityScenarioDefinitionStep>
    {
        public SecurityScenarioDefinitionStepCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public SecurityScenarioDefinitionStepCollection(IList<SecurityScenarioDefinitionStep> list)
            : base(list)
        {
        }
    }
}
