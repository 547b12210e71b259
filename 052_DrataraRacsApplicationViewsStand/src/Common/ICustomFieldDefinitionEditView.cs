/*
 * Describes the form for changing an existing custom field definition. FillControls loads the
 * definition and the two lists supply its choices, after which the same get-only properties as on
 * the add form return the edited values.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common 
{
	public interface ICustomFieldDefinitionEditView : IEditView, ICustomFieldDefinitionEditViewLocalizableElements
	{
		ICustomFieldDefinitionEditViewEvents EventsHandler { get; set; }
		void FillControls(CustomFieldDefinition customFieldDefinition);
		void FillFieldTypes(IList<ListItem> fieldTypes);
		void FillTargetObjects(IList<ListItem> targetObjects);
		string CustomFieldDefinitionName { get; }
		/// <summary>
		/// As on the add form, target object and field type come back as short codes.
		/// </summary>
		short TargetObjectCode { get; }
		short FieldType { get; }
		string ScreenLabel { get; }
		string ScreenToolTip { get; }
		bool IsRequired { get; }
		string DefaultValue { get; }
		string Description { get; }
	}
    public interface ICustomFieldDefinitionEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
	}
	
	/// <summary>
	/// Extends IEditViewLocalizableElements, so the base edit form captions come along with these
	/// field labels.
	/// </summary>
	public interface ICustomFieldDefinitionEditViewLocalizableElements : IEditViewLocalizableElements
	{
		string LabelCustomFieldDefinitionName { set; } 
		string LabelTargetObjectCode { set; } 
		string LabelFieldType { set; } 
		string LabelScreenLabel { set; } 
		string LabelScreenToolTip { set; } 
		string LabelIsRequired { set; } 
		string LabelDefaultValue { set; } 
		string LabelDescription { set; } 
		string GroupGeneralText { set; } 
	}
}
