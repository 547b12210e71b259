/*
 * Adds a status column caption, with both getter and setter, for a list of assigned access
 * credentials.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserPersonAccessCredentialAssignedListViewLocalizableElements
    {
        string GridColumnStatusCaption { get; set; }
    }
}
