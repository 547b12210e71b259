/*
 * Write-only texts of the filter details view: a general group header, labels for each filter
 * criterion, and an any text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterDetailsViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string LabelName { set; }
        string LabelLoggedOn { set; }
        string LabelResultLimit { set; }
        string LabelSeverities { set; }
        string LabelEvents { set; }
        string LabelActionStatuses { set; }
        string LabelCategories { set; }
        string LabelDetails { set; }
        string LabelCommunicationServers { set; }
        string LabelNetworks { set; }
        string LabelControllers { set; }
        string LabelVirtualControllers { set; }
        /// <summary>
        /// Unlike the defining control, which uses group headers for locations, sources and users,
        /// this view gives them labels. It also has separate LabelLocationPoints and
        /// LabelSourcePoints where the defining control has a single LabelPoints.
        /// </summary>
        string LabelLocations { set; }
        string LabelSources { set; }
        string LabelUsers { set; }
        string LabelLocationPoints { set; }
        string LabelSourcePoints { set; }
        string LabelDoors { set; }
        string LabelAccessZones { set; }
        string LabelAlarmZones { set; }
        string LabelAutomationPoints { set; }
        string LabelVirtualTerminals { set; }
        string LabelInputs { set; }
        string LabelFireProtectionSystemInputs { set; }
        string LabelAlarmSystemInputs { set; }
        string LabelFunctionKeys { set; }
        string LabelPersons { set; }
        string LabelAssets { set; }
        string LabelGroups { set; }
        /// <summary>
        /// There are no search, button or time range formatter texts here, although the defining
        /// control's text set has them.
        /// </summary>
        string AnyText { set; }
        string LabelNotifyLevels { set; }
    }
}
