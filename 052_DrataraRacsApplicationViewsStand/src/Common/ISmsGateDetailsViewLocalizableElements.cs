/*
 * Caption setters for the name, provider and description labels of the SMS gate details view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateDetailsViewLocalizableElements
	{
		string LabelName { set; }

		string LabelProvider { set; }

		string LabelDescription { set; }
	}
}
