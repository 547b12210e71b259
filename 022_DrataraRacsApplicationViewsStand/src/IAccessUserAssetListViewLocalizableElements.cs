/*
 * Captions and null texts for the asset list grid's columns, plus captions for its extra buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetListViewLocalizableElements 
    {
        /// <summary>
        /// Column texts have both a getter and a setter, so code holding the view can read them
        /// back. NoneText and the button captions below are set-only.
        /// </summary>
        string GridColumnSerialNumberCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnRepositoryColumnNameCaption { get; set; }
        string GridColumnGroupNullText { get; set; }
        string GridColumnPersonNullText { get; set; }

        string GridColumnTypeCaption { get; set; }
        string GridColumnTypeNullText { get; set; }

        string GridColumnHireStatusCaption { get; set; }
        string GridColumnHiredByCaption { get; set; }
        string GridColumnReturnedByCaption { get; set; }
        string GridColumnLastHireStatusChangeDateTimeCaption { get; set; }
        /// <summary>
        /// The null texts are what the last status change time and last terminal columns show when
        /// a row has no value.
        /// </summary>
        string GridColumnLastHireStatusChangeDateTimeNullText { get; set; }
        string GridColumnLastHireVirtualTerminalCaption { get; set; }
        string GridColumnLastHireVirtualTerminalNullText { get; set; }
        string NoneText { set; }

        string AuthorizedUsersBtnCaption { set; }
        string SynchronizeBtnCaption { set; }
        string FindUsersBtnCaption { set; }
        string EditHireDetialsBtnCaption { set; }
    }
}
