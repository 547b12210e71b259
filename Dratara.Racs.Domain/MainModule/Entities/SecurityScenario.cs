using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A security scenario as it runs for an alarm: who opened and closed it and when, the operator's remarks and
    /// note, and the steps confirmed.
    /// </summary>
    public class SecurityScenario : EntityBase
    {
        public int AlarmID { get; set; }

        public int ScenarioDefinitionID { get; set; }

        /// <summary>
        /// The IDs of the definition's steps confirmed or carried out.
        /// </summary>
        public List<int> ConfirmedStepIDs { get; set; }

        public string ClosedByName { get; set; }

        public string ClosedDateTimeDisplayText { get; set; }

        public string OpenedByName { get; set; }

        public string OpenedDateTimeDisplayText { get; set; }

        public string PostScenarioNote { get; set; }

        public string Remarks { get; set; }

        public SecurityScenarioDefinition ScenarioDefinition { get; set; }

        public Alarm Alarm { get; set; }
    }
}
