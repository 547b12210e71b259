namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The value lists kept in the database; a list item names its list by this value.
    /// </summary>
    public enum ListType
    {
        AlarmSources,
        AlarmTypeListSvg,
        SecurityScenarioDefinitionStep,
        SecurityScenarioDefinitionStepAction,
        SecurityScenarioDefinitionStepActionTypes,
        SecurityScenarioDefinitionStepType,
        StateBackColorMode,
        StateTextColorMode,
        VirtualControllerSystem,
        AutoRelock,
        ElevatorSide,
        KeypadShortcut,
        PassbackMode,
        OccupancyLimit,
        AccessDirection,
        AuthorizationMode,
        RelinquishTime,
        FailedAttemptsTime,
        CardNumberExportFormat,

        /// <summary>The virtual controller systems' list under the name 051's image service gives it.</summary>
        VirtualControllers = VirtualControllerSystem
    }
}
