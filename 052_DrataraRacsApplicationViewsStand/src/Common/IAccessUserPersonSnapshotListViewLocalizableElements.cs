/*
 * Declares the column header captions for the grid that lists person snapshots. Each caption is a
 * read-write string, so localization code can assign a header and other code can read the current
 * one back. The person snapshot list view inherits these members, so any view implementing it must
 * supply all fifteen captions.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Интерфейс локализации для представления, выводящего список объектов AccessUserPerson в графическом интерфейсе пользователя.
    /// </summary>
    public interface IAccessUserPersonSnapshotListViewLocalizableElements
    {
        #region Локализация текста для колонок

        /// <summary>
        /// Name and contact columns come first, then reference, group and modification columns,
        /// then address columns, with data processing permission, accessible-for and credit last.
        /// </summary>
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnEmailCaption { get; set; }
        string GridColumnPhoneCaption { get; set; }
        string GridColumnExternalIdentifierCaption { get; set; }
        string GridColumnInformationReferenceCaption { get; set; }
        string GridColumnGroupNameCaption { get; set; }
        string GridColumnModifiedByCaption { get; set; }
        string GridColumnModificationDateCaption { get; set; }
        string GridColumnAddressCaption { get; set; }
        string GridColumnPostalCodeCaption { get; set; }
        string GridColumnCityCaption { get; set; }
        string GridColumnDataProcessingPermissionCaption { get; set; }
        string GridColumnAccessibleForCaption{ get; set; }
        string GridColumnCreditCaption { get; set; }
        #endregion
    }
}
