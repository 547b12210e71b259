namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessPointOutput: the access-control object of the same name.
    /// </summary>
    public class AccessPointOutput : Dratara.Racs.Domain.MainModule.Entities.AccessPointOutput
    {
        public string NumberOfCyclesDisplay { get; set; }

        public string OutputTimerTimeUnitDisplay { get; set; }

        public string ParameterTypeDisplayText { get; set; }

        public string ParameterValueDisplayText { get; set; }

        public string SwitchingFrequencyDisplay { get; set; }

        public string TriggeringModeDisplay { get; set; }
    }
}
