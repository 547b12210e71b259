/*
 * Collects the texts of the filter-defining control: group headers, labels for the filter
 * criteria, time range formatter patterns, an any text, a search text, select-all and unselect-all
 * buttons, and a question title and text. Every member is set-only, so the control receives these
 * texts but cannot give them back through this interface.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterDefiningControlLocalizableElements
    {
        string GroupGeneralText { set; }
        string GroupLocationsText { set; }
        string GroupSourcesText { set; }
        string GroupUsersText { set; }
        /// <summary>
        /// The labels follow the criteria properties of IEventLogFilterDefiningControl. Locations,
        /// Sources and Users get the group headers above instead of labels.
        /// </summary>
        string LabelName { set; }
        string LabelLoggedOn { set; }
        string LabelEvents { set; }
        string LabelActionStatuses { set; }
        string LabelSeverities { set; }
        string LabelCategories { set; }
        string LabelPoints { set; }
        string LabelDoors { set; }
        string LabelAccessZones { set; }
        string LabelAlarmZones { set; }
        string LabelAutomationPoints { set; }
        string LabelVirtualTerminals { set; }
        string LabelInputs { set; }
        string LabelFireProtectionSystemInputs { set; }
        string LabelAlarmSystemInputs { set; }
        string LabelFunctionKeys { set; }
        string LabelCommunicationServers { set; }
        string LabelNetworks { set; }
        string LabelControllers { set; }
        string LabelVirtualControllers { set; }
        string LabelPersons { set; }
        string LabelAssets { set; }
        string LabelGroups { set; }
        string LabelDetails { set; }
        string LabelResultLimit { set; }
        string LabelNotifyLevels { set; }
        /// <summary>
        /// Four separate TimeRangeFormater texts cover the all, any time, from-to-last and from-to
        /// cases.
        /// </summary>
        string TimeRangeFormaterAllToText { set; }
        string TimeRangeFormaterAnyTimeText { set; }
        string TimeRangeFormaterFromToLastText { set; }
        string TimeRangeFormaterFromToText { set; }
        string AnyText { set; }
        string SearchText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }

        string QuestionSwitchToAnyFilterTitleText { set; }
        string QuestionSwitchToAnyText { set; }
    }
}
