/*
 * Describes the details panel for a custom field definition. The caller fills it with a definition
 * plus the target object and field type lists, and the interface offers no getters for reading
 * data back.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common 
{
	public interface ICustomFieldDefinitionDetailsView : IDetailsView, ICustomFieldDefinitionDetailsViewLocalizableElements
	{
		ICustomFieldDefinitionDetailsViewEvents EventsHandler { get; set; }
		void FillControls(CustomFieldDefinition customFieldDefinition);
		void FillTargetObjects(IList<ListItem> targetObjects);
		void FillFieldTypes(IList<ListItem> fieldTypes);
	}
    public interface ICustomFieldDefinitionDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
	}
	
	/// <summary>
	/// Setter-only captions on top of IDetailsViewLocalizableElements, using the same names as the
	/// add and edit forms.
	/// </summary>
	public interface ICustomFieldDefinitionDetailsViewLocalizableElements : IDetailsViewLocalizableElements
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
