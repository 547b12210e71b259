/*
 * Readable and writable caption for the type column of the rights grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsAssignViewLocalizableElements
	{
	    string GridColumnTypeCaption { get; set; }
	}
}
