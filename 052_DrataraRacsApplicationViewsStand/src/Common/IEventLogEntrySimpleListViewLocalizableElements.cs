/*
 * Lists the readable and writable texts of the simple entry list view: seven grid column captions,
 * four unknown-value texts and a search text. Apart from SearchText, every name here also appears
 * in the full entry list view's localizable elements.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntrySimpleListViewLocalizableElements
    {
        string GridColumnAlarmCaption { get; set; }
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnEventNameCaption { get; set; }
        string GridColumnControllerCaption { get; set; }
        string GridColumnLocationCaption { get; set; }
        string GridColumnSourceCaption { get; set; }
        string GridColumnPersonCaption { get; set; }
        string TextUnknownLocalization { get; set; }
        string TextUnknownSource { get; set; }
        string TextUnknownController { get; set; }
        string TextUnknownPerson { get; set; }
        string SearchText { get; set; }
    }
}
