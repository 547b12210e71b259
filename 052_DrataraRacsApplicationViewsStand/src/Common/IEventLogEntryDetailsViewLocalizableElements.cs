/*
 * Write-only captions for the entry details view: labels for time, event, category, severity and
 * comment, for where the entry came from and who caused it, headers for those groups, and
 * placeholder texts for an empty category and a missing user photo.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryDetailsViewLocalizableElements
    {
        string LabelLoggedOn { set; }
        /// <summary>
        /// A separate label for the UTC timestamp, next to the local LoggedOn label.
        /// </summary>
        string LabelLoggedOnUtc { set; }
        string LabelEvent { set; }
        string LabelDetails { set; }
        string LabelCategory { set; }
        string CategoryNullText { set; }
        string LabelActionStatus { set; }
        string LabelEventId { set; }
        string LabelLocalId { set; }
        string LabelEventTag { set; }
        string LabelSeverity { set; }
        string LabelComment { set; }
        string LabelLocation { set; }
        string LabelSource { set; }
        string LabelSourceType { set; }
        string LabelCommunicationServer { set; }
        string LabelNetwork { set; }
        string LabelController { set; }
        string LabelUser { set; }
        string LabelUserExternalIdentifier { set; }
        string LabelUserType { set; }
        string LabelGroup { set; }
        string LabelFunction { set; }
        string LabelOption { set; }
        string LabelCredential { set; }
        string GroupAdditionalInfoText { set; }
        string GroupGeneralText { set; }
        string GroupWhereText { set; }
        string GroupWhoText { set; }
        string LabelNotifyLevel { set; }
        string UserPhotoNoneText { set; }
    }
}
