/*
 * Adds write-only column captions for the custom field definition list on top of the general list
 * captions.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Every member is set-only, so the list view receives these texts and cannot report them back.
	/// </summary>
	public interface ICustomFieldDefinitionListViewLocalizableElements : IListViewLocalizableElements
	{

		#region Column Captions
		string GridColumnTargetObjectCaption { set; }
		/// <summary>
		/// A field type caption sits here but not in the concurrency view's caption set.
		/// </summary>
		string GridColumnFieldTypeCaption { set; }
		string GridColumnScreenLabelCaption { set; }
		string GridColumnScreenToolTipCaption { set; }
		string GridColumnIsRequiredCaption { set; }
		string GridColumnDefaultValueCaption { set; }
		#endregion

		#region Others

		#endregion

	} //  end of interface ICustomFieldDefinitionListViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
