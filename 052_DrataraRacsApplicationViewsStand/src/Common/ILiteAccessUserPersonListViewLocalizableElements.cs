/*
 * Captions for the person list grid and its buttons. Most grid captions have both a getter and a
 * setter, while the four button texts are set-only and can't be read back.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonListViewLocalizableElements
    {
        #region GridControl

        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnEmailCaption { get; set; }
        string GridColumnPhoneCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        /// <summary>
        /// NullText members give the text a cell shows when the person has no group; the department
        /// and position versions follow further down.
        /// </summary>
        string GridColumnGroupNullText { get; set; }
        string GridColumnExternalIdentifierCaption { get; set; }
        /// <summary>
        /// Repository captions are separate from the column captions, so the lookup editor inside a
        /// column can carry its own text.
        /// </summary>
        string GridColumnGroupRepositoryCaption { get; set; }
        string GridColumnInformationReferenceCaption { get; set; }
        string PrintUserCardBtnCaption { get; set; }
        /// <summary>
        /// Button texts are write-only, unlike the readable grid captions around them.
        /// </summary>
        string ButtonDeletePermanentlyText { set; }
        string ProvideMobileFactorDataBarItemCaption { set; }
        string ButtonFindUsersText { set; }
        string ButtonSynchronizeText { set; }
        string GridColumnDepartmentRepositoryCaption { get; set; }
        string GridColumnPositionRepositoryCaption { get; set; }
        string GridColumnDepartmentNullText { get; set; }
        string GridColumnPositionNullText { get; set; }
        string GridColumnDepartmentCaption { get; set; }
        string GridColumnPositionCaption { get; set; }
        #endregion
    }
}
