/*
 * Holds one extra caption, gettable and settable, for a credential status grid column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessCredentialAssignedListViewLocalizableElements 
    {
        string GridColumnStatusCaption { get; set; }

    }
}
