using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// A bindable list of SecurityScenarioDefinitionEvent objects.
    /// </summary>
    public class SecurityScenarioDefinitionEventCollection : BindingList<SecurityScenarioDefinitionEvent>
    {
        public SecurityScenarioDefinitionEventCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public SecurityScenarioDefinitionEventCollection(IList<SecurityScenarioDefinitionEvent> list)
            : base(list)
        {
        }

        public void AddRange(IEnumerable<SecurityScenarioDefinitionEvent> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
