/*
 * Captions for the concurrency grid's columns: first and last name, email, phone, external
 * identifier and information reference. Each can be read and written.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonOptimisticConcurrencyViewLocalizableElements
    {
        #region Columns

        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnEmailCaption { get; set; }
        string GridColumnPhoneCaption { get; set; }
        string GridColumnExternalIdentifierCaption { get; set; }
        string GridColumnInformationReferenceCaption { get; set; }

        #endregion
    }
}
