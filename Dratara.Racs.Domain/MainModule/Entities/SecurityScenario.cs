namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SecurityScenario
    {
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
