/*
 * Readable and writable caption for this grid's type column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAssignAccessUserViewLocalizableElements
	{
	    string GridColumnTypeCaption { get; set; }
	}
}
