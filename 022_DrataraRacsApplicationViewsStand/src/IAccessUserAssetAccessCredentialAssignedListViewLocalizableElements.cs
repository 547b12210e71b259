/*
 * Caption for the credential status column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessCredentialAssignedListViewLocalizableElements
    {
        string GridColumnStatusCaption { get; set; }
    }
}
