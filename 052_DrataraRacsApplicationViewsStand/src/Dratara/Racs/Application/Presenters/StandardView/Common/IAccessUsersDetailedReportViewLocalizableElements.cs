/*
 * Lists the texts a presenter pushes into the access users detailed report view. They cover column
 * captions for the user, access rights and type and time grids, plus the toolbar, layout and
 * export button captions. Every member is set-only, so the view takes in these texts but exposes
 * none of them to be read back.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IAccessUsersDetailedReportViewLocalizableElements
    {
        /// <summary>
        /// Caption for the dialog's close button.
        /// </summary>
        string CloseBtnCaption { set; }
        string GridColumnNameCaption { set; }
        string GridColumnDescriptionCaption { set; }
        string GridColumnFirstNameCaption { set; }
        string GridColumnLastNameCaption { set; }
        string GridColumnGroupCaption { set; }
        string GridColumnEmailCaption { set; }
        string GridColumnPhoneCaption { set; }
        string GridColumnExternalIdentifierCaption { set; }
        string GridColumnInformationReferenceCaption { set; }
        /// <summary>
        /// These person columns drop the Caption suffix of their neighbours but are set in the same
        /// write-only way.
        /// </summary>
        string GridColumnPersonPostalCode { set; }
        string GridColumnPersonCity { set; }
        string GridColumnPersonAddress { set; }
        string GridColumnPersonCredit { set; }
        string GridColumnPersonOperator { set; }
        string GridColumnPersonDefaultCredential { set; }
        string GridColumnDataProcessingAgreement { set; }
        string GridColumnDataAccessibleFor { set; }

        /// <summary>
        /// Captions for the access rights grid, including the columns that name the object type and
        /// the object a right was inherited from.
        /// </summary>
        string GridColumnAccessRightsNameCaption { set; }
        string GridColumnEnableCaption { set; }
        string GridColumnInheritedFromObjectTypeCaption { set; }
        string GridColumnInheritedFromObjectNameCaption { set; }
        string OwnRightCaption { set; }

        /// <summary>
        /// Captions for the type, activation time and expiry time columns.
        /// </summary>
        string GridColumnTypeCaption { set; }
        string GridColumnActivationTimeCaption { set; }
        string GridColumnExpiryTimeCaption { set; }

        string ButtonPrintPreviewText { set; }
        string ButtonSaveLayoutText { set; }
        string ButtonRestoreDefaultLayoutText { set; }
        string ButtonChooseColumnsText { set; }
        string ButtonExpandAllText { set; }
        string ButtonCollapseAllText { set; }
        /// <summary>
        /// Caption of the export entry; the four members below name its PDF, XLSX, TXT and DOCX
        /// choices.
        /// </summary>
        string ButtonExportToText { set; }
        string ButtonExportToPdfText { set; }
        string ButtonExportToXlsxText { set; }
        string ButtonExportToTxtText { set; }
        string ButtonExportToDocxText { set; }
    }
}
