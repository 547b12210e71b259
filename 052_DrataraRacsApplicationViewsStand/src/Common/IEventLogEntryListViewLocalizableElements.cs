/*
 * Lists the localizable texts of the event log entry list view as string properties, so
 * localization code can push translated text into grid column captions, popup menu items, buttons,
 * labels, a combo box, a check box and tooltips without touching the controls. Members with a
 * getter can also be read back through this interface. Set-only members can only be written.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryListViewLocalizableElements
    {
        string GridColumnAlarmCaption { get; set; }
        string GridColumnIconCaption { get; set; }
        string GridColumnEventIdCaption { get; set; }
        string GridColumnLocalIdCaption { get; set; }
        string GridColumnEventSeverityCaption { get; set; }
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnLoggedOnUtcCaption { get; set; }
        string GridColumnEventNameCaption { get; set; }
        string GridColumnEventCodeCaption { get; set; }
        string GridColumnEventDescriptionCaption { get; set; }
        string GridColumnCommunicationServerCaption { get; set; }
        string GridColumnNetworkCaption { get; set; }
        string GridColumnControllerCaption { get; set; }
        string GridColumnLocationCaption { get; set; }
        string GridColumnSourceCaption { get; set; }
        string GridColumnSourceTypeCaption { get; set; }
        string GridColumnPersonCaption { get; set; }
        string GridColumnAssetCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnDetailsCaption { get; set; }
        string GridColumnEventTagCaption { get; set; }
        string GridColumnCommentCaption { get; set; }
        string GridColumnCategoryCaption { get; set; }
        string GridColumnAccessCredentialCaption { get; set; }
        string GridColumnFactorCaption { get; set; }
        string GridColumnFactorValueCaption { get; set; }
        string GridColumnOptionCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
        string GridColumnActionStatusCaption { get; set; }
        string GridColumnTimeAttendanceModeCaption { get; set; }
        string GridColumnNotifyLevelCaption { get; set; }
        /// <summary>
        /// These seven FilterColumnName captions are separate from the plain Location, Source,
        /// Network, Controller, Person, Asset and Group captions above, so each of those seven
        /// columns has two caption slots that must both be filled.
        /// </summary>
        string GridColumnLocationFilterColumnNameCaption { get; set; }
        string GridColumnSourceFilterColumnNameCaption { get; set; }
        string GridColumnNetworkFilterColumnNameCaption { get; set; }
        string GridColumnControllerFilterColumnNameCaption { get; set; }
        string GridColumnPersonFilterColumnNameCaption { get; set; }
        string GridColumnAssetFilterColumnNameCaption { get; set; }
        string GridColumnGroupFilterColumnNameCaption { get; set; }
        /// <summary>
        /// GridColumnSourceNullText is the only grid member that is not a caption; like the
        /// captions, it can be read as well as written.
        /// </summary>
        string GridColumnSourceNullText { get; set; }
        /// <summary>
        /// PopupMenuItemSetCategoryText is set-only while the other three popup menu texts also
        /// have getters, so only those three can be read back through this interface.
        /// </summary>
        string PopupMenuItemSetCategoryText { set; }
        string PopupMenuItemSetFlagText { get; set; }
        string PopupMenuItemClearCategoryText { get; set; }
        string PopupMenuItemClearFlagText { get; set; }
        /// <summary>
        /// The eight TextUnknown texts cover Localization, Source, CommunicationServer, Network,
        /// Controller, Person, Asset and Group, and each of them is both readable and writable.
        /// </summary>
        string TextUnknownLocalization { get; set; }
        string TextUnknownSource { get; set; }
        string TextUnknownCommunicationServer { get; set; }
        string TextUnknownNetwork { get; set; }
        string TextUnknownController { get; set; }
        string TextUnknownPerson { get; set; }
        string TextUnknownAsset { get; set; }
        string TextUnknownGroup { get; set; }
        /// <summary>
        /// Every member from here through CheckMoveToEndOnNewEventText is set-only, so callers can
        /// assign these button, label, combo box and check box texts but cannot read them back
        /// through this interface.
        /// </summary>
        string ButtonExportText { set; }
        string ButtonClearText { set; }
        string ButtonViewLayoutManagementText { set; }
        string ButtonAddViewLayoutText { set; }
        string ButtonSaveViewLayoutText { set; }
        string ButtonDeleteViewLayoutText { set; }
        string ButtonShowAllColumnsText { set; }
        string ButtonShowColumnChooserText { set; }
        string LabelSelectViewLayout { set; }
        string LabelSelectFilter { set; }
        string ComboBoxViewLayoutNullText { set; }
        string CheckMoveToEndOnNewEventText { set; }
        /// <summary>
        /// Unlike the texts just above, both tooltip texts have getters, so they can be read back
        /// through this interface after they are assigned.
        /// </summary>
        string ToolTipClickToSetFlagText { get; set; }
        string ToolTipClickToClearFlagText { get; set; }
    }
}
