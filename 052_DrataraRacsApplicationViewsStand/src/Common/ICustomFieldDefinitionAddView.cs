/*
 * Describes the form for adding a custom field definition. The caller fills the target object and
 * field type lists and seeds defaults from a CustomFieldDefinition, then reads each entered field
 * back through get-only properties.
 */
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common 
{
	public interface ICustomFieldDefinitionAddView : IAddView, ICustomFieldDefinitionAddViewLocalizableElements
	{
		ICustomFieldDefinitionAddViewEvents EventsHandler { get; set; }
		void FillTargetObjects(IList<ListItem> targetObjects);
		void FillFieldTypes(IList<ListItem> fieldTypes);
		void SetDefaultValues(CustomFieldDefinition customFieldDefinition);
		string CustomFieldDefinitionName { get; }
		/// <summary>
		/// Both choices come back as short codes rather than as ListItem objects.
		/// </summary>
		short TargetObjectCode { get; }
		short FieldType { get; }
		string ScreenLabel { get; }
		string ScreenToolTip { get; }
		bool IsRequired { get; }
		string DefaultValue { get; }
		string Description { get; }
	}
    public interface ICustomFieldDefinitionAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
	}
	
	/// <summary>
	/// Unlike the factor view text interfaces, this one extends IAddViewLocalizableElements, so it
	/// also carries the base add view captions.
	/// </summary>
	public interface ICustomFieldDefinitionAddViewLocalizableElements : IAddViewLocalizableElements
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
